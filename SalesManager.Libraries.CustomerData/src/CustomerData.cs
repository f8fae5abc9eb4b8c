/*
 * Holds one customer's name, address and telephone number as a value type.
 */
namespace SalesManager.Libraries.CustomerData
{
    public struct CustomerData
	{
		public string Name;
		public string Address;
		public string TelNumber;
	}
}
