/*
 * Stores attachment-exclusion options, marked Serializable so they can be saved in binary form.
 * ExcludeAll and ExcludeSpecific are independent flags, and the setters do not stop both from
 * being true. ExtToExclude holds the extension list as one string, and its separator format is not
 * checked here.
 */
using System;


namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Class to save the exclude extention list in binary form
    /// </summary>
    [Serializable]
    public class AttachFilterOptions
    {
        //property m_ExcludeAll
        private bool m_ExcludeAll;
        public bool ExcludeAll
        {
            get
            {
                return m_ExcludeAll;
            }
            set
            {
                m_ExcludeAll = value;
            }
        }

        //property m_ExcludeSpecific
        private bool m_ExcludeSpecific;
        public bool ExcludeSpecific
        {
            get
            {
                return m_ExcludeSpecific;
            }
            set
            {
                m_ExcludeSpecific = value;
            }
        }

        //property m_ExtToExclude
        private string m_ExtToExclude;
        public string ExtToExclude
        {
            get
            {
                return m_ExtToExclude;
            }
            set
            {
                m_ExtToExclude = value;
            }
        }

        //constructor
        public AttachFilterOptions()
        {

            // The field is first set to null and later reassigned, so the constructor ends with an
            // empty string, never null.
            m_ExtToExclude = null;
            m_ExcludeAll = false;
            m_ExcludeSpecific = false;
            m_ExtToExclude = string.Empty;
        }

    }
}
