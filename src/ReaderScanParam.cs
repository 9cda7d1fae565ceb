/*
 * Holds reader settings that are kept apart from the scan parameters: a main file path, a
 * deserialize path, a reader type string and a list of extra paths. Each property reads and writes
 * its backing field directly, with no checks.
 */
using System.Linq;
using System.Collections;

namespace TORTEZA.MailExaminerCommon
{
    //Class to hold params required for readers apart from ScanParams 
    //e.g. File path configurations required by PST,EDB,OLM readers
    public class ReaderScanParam
    {
        private string m_FILE_PATH;
        public string FILE_PATH
        {
            get { return m_FILE_PATH; }
            set { m_FILE_PATH = value; }
        }

        private string m_DESERIALIZE_FILE_PATH;
        public string DESERIALIZE_FILE_PATH
        {
            get { return m_DESERIALIZE_FILE_PATH; }
            set { m_DESERIALIZE_FILE_PATH = value; }
        }

        private string m_READER_TYPE;
        public string READER_TYPE
        {
            get { return m_READER_TYPE; }
            set { m_READER_TYPE = value; }
        }

        /// <summary>
        /// Only the paths are reset in the constructor; READER_TYPE and this list stay null.
        /// Callers must assign an ArrayList before adding to it and must cast its items, since
        /// ArrayList stores object.
        /// </summary>
        private ArrayList m_EXTRA_FILE_PATH;
        public ArrayList EXTRA_FILE_PATH
        {
            get { return m_EXTRA_FILE_PATH; }
            set { m_EXTRA_FILE_PATH = value; }
        }

        //constructor
        public ReaderScanParam()
        {
            m_FILE_PATH = null;
            m_DESERIALIZE_FILE_PATH = null;
        }

    }
}
