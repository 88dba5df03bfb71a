/*
 * Plain data record for one SCR entry: identifier, external reference, author, date, change text
 * and three test fields, each exposed as an unchecked get/set property. [Serializable] lets
 * BinaryFormatter write it inside a .dat document.
 */
using System;
namespace XMLInfoBase.Data
{
    [Serializable()]
    public class SCRInfo
    {
        string m_scrIdentifier;
        string m_externalReference;
        string m_author;
        DateTime m_date;
        string m_changes;
        string m_testPreparation;
        string m_testExecution;
        string m_testResults;

        /// <summary>
        /// Leaves every string null and Date at DateTime.MinValue; the setters fill it afterwards.
        /// </summary>
        public SCRInfo()
        {
        }

        /// <summary>
        /// externalReference is the last argument although it is the second field, so positional
        /// calls must put it at the end.
        /// </summary>
        public SCRInfo(string scrIdentifier, string author, 
            DateTime date, string changes, string testPreparation, string testExecution, 
            string testResults, string externalReference)
        {
            m_scrIdentifier = scrIdentifier;
            m_author = author;
            m_date = date;
            m_changes = changes;
            m_testPreparation = testPreparation;
            m_testExecution = testExecution;
            m_testResults = testResults;
            m_externalReference = externalReference;
        }

        public string ScrIdentifier
        {
            get { return m_scrIdentifier; }
            set { m_scrIdentifier = value; }
        }

        public string ExternalReference
        {
            get { return m_externalReference; }
            set { m_externalReference = value; }
        }

        public string Author
        {
            get { return m_author; }
            set { m_author = value; }
        }

        public DateTime Date
        {
            get { return m_date; }
            set { m_date = value; }
        }

        public string Changes
        {
            get { return m_changes; }
            set { m_changes = value; }
        }

        public string TestPreparation
        {
            get { return m_testPreparation; }
            set { m_testPreparation = value; }
        }

        public string TestExecution
        {
            get { return m_testExecution; }
            set { m_testExecution = value; }
        }

        public string TestResults
        {
            get { return m_testResults; }
            set { m_testResults = value; }
        }
    }
}
