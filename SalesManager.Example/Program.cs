using System;
using System.Collections;
using SalesManager.Libraries.CustomerData;

namespace SalesManager.Example
{
	/// <summary>
	/// Lists the customer store; given a name, an address and a telephone number, first adds
	/// that customer and saves the list.
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			CustomerDataManager customerDataManager = new CustomerDataManager();

			if (args.Length == 3) {
				ArrayList customerList = customerDataManager.GetCustomerList();
				CustomerData customerData = new CustomerData();
				customerData.Name = args[0];
				customerData.Address = args[1];
				customerData.TelNumber = args[2];
				customerList.Add(customerData);
				customerDataManager.SaveCustomerList(customerList);
			}

			foreach (CustomerData eachCustomer in customerDataManager.GetCustomerList()) {
				Console.WriteLine(eachCustomer.Name + ", " + eachCustomer.Address + ", " + eachCustomer.TelNumber);
			}
		}
	}
}
