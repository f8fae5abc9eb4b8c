/*
 * Checks that reading the shared test XML file gives exactly three customers, in file order, with
 * the expected name, address and telephone number for each.
 */
using System;
using System.Collections;
using NUnit.Framework;
using SalesManager.Libraries.CustomerData;

namespace SalesManager.Libraries.Test
{
    using CustomerData = SalesManager.Libraries.CustomerData.CustomerData;

    /// <summary>
    /// Tests for the CustomerDataReader class
    /// </summary>
    [TestFixture]
    public class CustomerDataReaderTest
    {
        /// <summary>
        /// Tests the ReadAll method
        /// </summary>
        [Test]
        public void TestGetList()
        {  
            ArrayList customerList;
            CustomerDataReader reader = new CustomerDataReader();

            // The relative path climbs two folders from the working directory to reach the test
            // file that CustomerDataWriterTest also rewrites and then restores in its TearDown.
            customerList = reader.ReadAll(@"..\..\SalesManager.Libraries.CustomerData\customerstest.xml");
            // If the count assertion fails it throws, so the indexed reads below never run on a
            // shorter list.
            Assertion.AssertEquals(3, customerList.Count);

            // The ArrayList holds objects, so each element is cast back to CustomerData before its
            // fields are read.
            Assertion.AssertEquals(@"Customer1", ((CustomerData)customerList[0]).Name);
            Assertion.AssertEquals(@"Address1", ((CustomerData)customerList[0]).Address);
            Assertion.AssertEquals(@"111-111-1111", ((CustomerData)customerList[0]).TelNumber);

            Assertion.AssertEquals(@"Customer2", ((CustomerData)customerList[1]).Name);
            Assertion.AssertEquals(@"Address2", ((CustomerData)customerList[1]).Address);
            Assertion.AssertEquals(@"222-222-2222", ((CustomerData)customerList[1]).TelNumber);

            Assertion.AssertEquals(@"Customer3", ((CustomerData)customerList[2]).Name);
            Assertion.AssertEquals(@"Address3", ((CustomerData)customerList[2]).Address);
            Assertion.AssertEquals(@"333-333-3333", ((CustomerData)customerList[2]).TelNumber);
        }
    }
}
