/*
 * Builds a Customers root holding one Customer element per list entry, with Name, Address and
 * TelNumber children, then saves it to the given file.
 */
using Microsoft.VisualBasic;
using System.Collections;
using System.Xml;

namespace SalesManager.Libraries.CustomerData
{
	public class CustomerDataWriter
	{

		public CustomerDataWriter()
		{
		}

		public void WriteAll(ArrayList customerList, string fileName)
		{
			XmlNode customersNode;
			XmlDocument customerDataDocument = new XmlDocument();
			customersNode = customerDataDocument.CreateElement("Customers");

			// For a null list nothing is saved, so any existing file stays as it was.
			if (!Information.IsNothing(customerList)) {
			
				// Each item is cast to CustomerData, so an item of any other type throws
				// InvalidCastException.
				foreach (CustomerData eachCustomer in customerList) {
					var customerNode = customerDataDocument.CreateElement("Customer");
					customerNode.AppendChild(customerDataDocument.CreateElement("Name"));
					customerNode.AppendChild(customerDataDocument.CreateElement("Address"));
					customerNode.AppendChild(customerDataDocument.CreateElement("TelNumber"));
					customerNode["Name"].InnerText = eachCustomer.Name;
					customerNode["Address"].InnerText = eachCustomer.Address;
					customerNode["TelNumber"].InnerText = eachCustomer.TelNumber;
					customersNode.AppendChild(customerNode);
				}
				
				// An empty list still saves a file with an empty Customers element.
				customerDataDocument.AppendChild(customersNode);
				customerDataDocument.Save(fileName);
			}
		}
	}
}
