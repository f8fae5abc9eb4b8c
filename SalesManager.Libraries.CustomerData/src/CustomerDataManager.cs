/*
 * Loads and saves the customer list by creating a new reader or writer on each call, both using
 * the same relative XML file path.
 */
using System.Collections;

namespace SalesManager.Libraries.CustomerData
{
	public class CustomerDataManager
	{

		/// <summary>
		/// A relative path is resolved against the process's current working directory.
		/// </summary>
		public const string XmlFileName = @"..\..\SalesManager.Libraries.CustomerData\customers.xml";

		public CustomerDataManager(){
			
		}

		public ArrayList GetCustomerList(){
			CustomerDataReader customerDataReader = new CustomerDataReader();
			return customerDataReader.ReadAll(XmlFileName);
		}

		public void SaveCustomerList(ArrayList customerList){
			CustomerDataWriter customerDataWriter = new CustomerDataWriter();
			customerDataWriter.WriteAll(customerList, XmlFileName);
		}

	}
}
