/*
 * Runs CustomerDataManager against its real stored list. SetUp takes a snapshot of the current
 * list before each test. TestSave saves a one-entry list and reads it back, and TearDown saves the
 * snapshot again so later tests and runs see the earlier data. Each test gets a new manager, so no
 * state carries over between tests.
 */
using System;
using System.Collections;
using NUnit.Framework;
using SalesManager.Libraries.CustomerData;

namespace SalesManager.Libraries.Test
{
    using CustomerData = SalesManager.Libraries.CustomerData.CustomerData;

    /// <summary>
    /// Tests for the SalesManager CustomerData component
    /// </summary>
    [TestFixture]
    public class CustomerDataTest
    {
        private CustomerDataManager _CustomerDataComponent;
        /// <summary>
        /// Read before any test changes the store; TearDown writes this list back.
        /// </summary>
        private ArrayList _OriginalCustomerList;

        /// <summary>
        /// Sets up for the test
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            _CustomerDataComponent = new CustomerDataManager();
            _OriginalCustomerList = _CustomerDataComponent.GetCustomerList();
        }   
        
        /// <summary>
        /// Tests the GetCustomerList method
        /// </summary>
        [Test]
        public void TestGetList()
        {
            ArrayList customerList = _CustomerDataComponent.GetCustomerList();
            Assertion.AssertNotNull(customerList);
            // This passes only if the store already holds at least one customer.
            Assertion.Assert(customerList.Count > 0); 
        }

        /// <summary>
        /// Tests the SaveCustomerList method
        /// </summary>
        [Test]
        public void TestSave()
        {
            ArrayList testList;
            CustomerData testData;
            string testName;
            string testAddress;
            string testTelNumber;

            // Save a new list
            testName = "テスト名前" + Guid.NewGuid().ToString();
            testAddress = "テスト住所";
            testTelNumber ="テスト電話番号";
            testList = new ArrayList();

            // The name has a GUID suffix, so a matching entry after the save can only come from
            // this run. The fields are set one by one on an unconstructed local, which compiles
            // only for a struct, and all three must be set before Add boxes a copy.
            testData.Name = testName;
            testData.Address = testAddress;
            testData.TelNumber = testTelNumber;
            testList.Add(testData);

            // Whether this replaces or extends the stored list, the check below only needs the new
            // entry to appear.
            _CustomerDataComponent.SaveCustomerList(testList);

            // Check the saved list
            ArrayList savedList = _CustomerDataComponent.GetCustomerList();

            bool success = false;

            // Every entry is scanned, and the address and telephone checks run only on the entry
            // whose name matches.
            foreach(CustomerData data in savedList)
            {
                if(data.Name.Equals(testName))
                {
                    success = true;
                    Assertion.AssertEquals(testAddress, data.Address);
                    Assertion.AssertEquals(testTelNumber, data.TelNumber);
                }
            }
            
            // Check if the customer has been found
            Assertion.Assert(success);
        }
        
        /// <summary>
        /// Restores the data
        /// </summary>
        [TearDown]
        public void TearDown()
        {
            // Without this restore, each run would leave its test entry in the store and change
            // what the next run reads.
            _CustomerDataComponent.SaveCustomerList(_OriginalCustomerList);
            _CustomerDataComponent = null;
        }
    }
}
