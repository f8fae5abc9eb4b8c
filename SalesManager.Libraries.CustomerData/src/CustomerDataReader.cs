/*
 * Parses the customers XML file into an ArrayList of CustomerData values, one for each child of
 * the root element, in document order.
 */
using System.Collections;
using System.Xml;

namespace SalesManager.Libraries.CustomerData
{
	public class CustomerDataReader
	{
		
		public CustomerDataReader()
		{
		}

		public ArrayList ReadAll(string fileName)
		{

			ArrayList customersArrayList = new ArrayList();
			XmlDocument customerDataDocument = new XmlDocument();
			// With no resolver set, external DTDs and entities are not fetched while loading.
			customerDataDocument.XmlResolver = null;
			customerDataDocument.Load(fileName);
			
			foreach (XmlNode customerNode in customerDataDocument.DocumentElement.ChildNodes) {
				CustomerData customerData = new CustomerData();
				// If a customer element lacks Name, Address or TelNumber, the indexer returns null
				// and this line throws.
				customerData.Name = customerNode["Name"].InnerText;
				customerData.Address = customerNode["Address"].InnerText;
				customerData.TelNumber = customerNode["TelNumber"].InnerText;
				customersArrayList.Add(customerData);
			}
			
			return customersArrayList;
			
		}
	}
}
