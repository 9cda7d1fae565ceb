/*
 * Serializable contact record for a custodian: four string properties, each reading and writing
 * its own private field. The constructor sets all four to empty strings, so they read as empty,
 * not null, until a caller assigns null.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
    [Serializable]
	public class CustodianDetails
	{
		private string m_Name;
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		private string m_Address;
		public string Address
		{
			get { return m_Address; }
			set { m_Address = value; }
		}

		private string m_EmailAddress;
		public string EmailAddress
		{
			get { return m_EmailAddress; }
			set { m_EmailAddress = value; }
		}

		private string m_PhoneNumber;
		public string PhoneNumber
		{
			get { return m_PhoneNumber; }
			set { m_PhoneNumber = value; }
		}

        public CustodianDetails()
        {
            m_Name = string.Empty;
            m_Address = string.Empty;
            m_EmailAddress = string.Empty;
            m_PhoneNumber = string.Empty;
        }
	}
}
