/*
 * Tests CustomerDataWriter on the shared test XML file and on a temporary file. SetUp reads the
 * shared file's current customers, TestWriteList overwrites the file with three entries in
 * Japanese text, and TearDown writes the saved customers back so that CustomerDataReaderTest still
 * finds its expected records. A second test uses a throwaway file to check how null and empty
 * lists are handled.
 */
using System.Collections;
using System.IO;
using System.Xml;
using NUnit.Framework;
using SalesManager.Libraries.CustomerData;

namespace SalesManager.Libraries.Test
{
    using CustomerData = SalesManager.Libraries.CustomerData.CustomerData;

    /// <summary>
    /// Tests for the CustomerDataWriter class
    /// </summary>
    [TestFixture]
    public class CustomerDataWriterTest
    {
        /// <summary>
        /// The shared file's contents before each test runs, used to restore it afterwards.
        /// </summary>
        private ArrayList _OriginalData;

        /// <summary>
        /// Sets up the test
        /// </summary>
        [SetUp]
        public void SetUp()
        {   
            CustomerDataReader reader = new CustomerDataReader();
            _OriginalData = reader.ReadAll(@"..\..\SalesManager.Libraries.CustomerData\customerstest.xml");
        }

        /// <summary>
        /// Tests the WriteAll method
        /// </summary>
        [Test]
        public void TestWriteList()
        {  
            CustomerDataWriter writer = new CustomerDataWriter();

            ArrayList testList = new ArrayList();
            CustomerData customer1;
            // Each struct field is set on its own before the value is boxed into the list.
            customer1.Name = "顧客1";
            customer1.Address = "住所1";
            customer1.TelNumber = "電話1";
            testList.Add(customer1);

            CustomerData customer2;
            customer2.Name = "顧客2";
            customer2.Address = "住所2";
            customer2.TelNumber = "電話2";
            testList.Add(customer2);

            CustomerData customer3;
            customer3.Name = "顧客3";
            customer3.Address = "住所3";
            customer3.TelNumber = "電話3";
            testList.Add(customer3);

            // Nothing is asserted here, so the test passes whenever the write throws no exception.
            writer.WriteAll(testList, @"..\..\SalesManager.Libraries.CustomerData\customerstest.xml");
        }

        /// <summary>
        /// Tests that WriteAll leaves the file untouched for a null list and saves a bare
        /// Customers root for an empty one
        /// </summary>
        [Test]
        public void TestWriteNullAndEmptyList()
        {
            CustomerDataWriter writer = new CustomerDataWriter();
            string fileName = Path.GetTempFileName();
            // The temporary file is created empty, so a marker text shows whether a later call
            // writes to it at all.
            File.WriteAllText(fileName, "untouched");

            // A null list must leave the marker text unchanged.
            writer.WriteAll(null, fileName);
            Assertion.AssertEquals("untouched", File.ReadAllText(fileName));

            // An empty list must give a bare Customers root element with no child nodes.
            writer.WriteAll(new ArrayList(), fileName);
            XmlDocument savedDocument = new XmlDocument();
            savedDocument.Load(fileName);
            // The file is deleted once it has been loaded, so it is gone before the assertions can
            // fail.
            File.Delete(fileName);
            Assertion.AssertEquals("Customers", savedDocument.DocumentElement.Name);
            Assertion.AssertEquals(0, savedDocument.DocumentElement.ChildNodes.Count);
        }

        /// <summary>
        /// Puts the data back in the test XML file
        /// </summary>
        [TearDown]
        public void TearDown()
        {
            CustomerDataWriter writer = new CustomerDataWriter(); 
            // Writes back the customers that SetUp read, undoing TestWriteList's overwrite of the
            // shared file.
            writer.WriteAll(_OriginalData, @"..\..\SalesManager.Libraries.CustomerData\customerstest.xml");
        }
    }
}
