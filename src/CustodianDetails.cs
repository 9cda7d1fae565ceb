using System;
using System.Runtime.CompilerServices;

namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Custodian contact details. Every property starts as an empty string rather than null.
    /// </summary>
    [Serializable]
	public class CustodianDetails
	{
		/// <summary>
		/// Plain backing fields with pass-through accessors; setting null is not prevented.
		/// </summary>
		private string m_Name;
		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_Name; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_Name = value; }
		}

		private string m_Address;
		public string Address
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_Address; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_Address = value; }
		}

		private string m_EmailAddress;
		public string EmailAddress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_EmailAddress; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_EmailAddress = value; }
		}

		private string m_PhoneNumber;
		public string PhoneNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_PhoneNumber; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_PhoneNumber = value; }
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustodianDetails()
        {
            m_Name = string.Empty;
            m_Address = string.Empty;
            m_EmailAddress = string.Empty;
            m_PhoneNumber = string.Empty;
        }
	}
}
