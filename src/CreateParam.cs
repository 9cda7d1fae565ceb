/*
 * Serializable parameter objects that bundle the settings for one operation. CreateParam carries
 * source and destination paths, a file type, a deserialise path, an optional session, a user name,
 * extra file paths, a file object, a demo flag, a parent id and a password. Its constructors fill
 * longer and longer prefixes of these fields and always set the demo flag to false.
 * EDBCreateParam, O365CreateParams and NSFCreateParam add fields for their own sources, and
 * CreateUserManagementParams holds no data.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace TORTEZA.MailExaminerCommon
{
    [Serializable]
    public class CreateParam
    {
        /// <summary>
        /// Every constructor except the parameterless one sets this field and the next three
        /// together; the parameterless one leaves all four null.
        /// </summary>
        public string m_strSourcePath;
        public string m_strDestinationPath;
        public string m_strFileType;
        public string m_strDeSerialiseFilePath;
        /// <summary>
        /// Typed as object, so readers must cast it back to whatever session type the caller
        /// stored.
        /// </summary>
        public object m_objSession;
        public string UserName;
        /// <summary>
        /// Untyped list of extra paths; it stays null unless the six- or seven-argument constructor
        /// supplies it.
        /// </summary>
        public ArrayList m_ExtraFilesPath;
        public object m_objFileObject;
        public bool m_IsDemoVersion;
        /// <summary>
        /// No constructor here sets this, so it holds the default Guid until a caller assigns it.
        /// </summary>
        public Guid m_ParentWrapperReaderID;
        /// <summary>
        /// This also stays null until a caller sets it, since no constructor takes a password.
        /// </summary>
        public string m_strPassword;

        public CreateParam()
        {
            m_IsDemoVersion = false;
        }

        public CreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath)
        {
            m_IsDemoVersion = false;
            m_strSourcePath = p_strSourcePath;
            m_strDestinationPath = p_strDestinationPath;
            m_strFileType = p_strFileType;
            m_strDeSerialiseFilePath = p_strDeSerialiseFilePath;
        }

        /// <summary>
        /// A string fifth argument, or a bare null, binds to the user-name overload below instead,
        /// because string is the more specific parameter type; the session has to be passed typed
        /// as object to reach this overload.
        /// </summary>
        public CreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, object p_objSession)
        {
            m_IsDemoVersion = false;
            m_strSourcePath = p_strSourcePath;
            m_strDestinationPath = p_strDestinationPath;
            m_strFileType = p_strFileType;
            m_strDeSerialiseFilePath = p_strDeSerialiseFilePath;
            m_objSession = p_objSession;
        }

        public CreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, string p_sUserName)
        {
            m_IsDemoVersion = false;
            m_strSourcePath = p_strSourcePath;
            m_strDestinationPath = p_strDestinationPath;
            m_strFileType = p_strFileType;
            m_strDeSerialiseFilePath = p_strDeSerialiseFilePath;
            UserName = p_sUserName;
        }

        /// <summary>
        /// Each longer constructor repeats the shorter one's assignments and adds one field: extra
        /// paths here, then the file object.
        /// </summary>
        public CreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, string p_sUserName, ArrayList p_ExtraFilePath)
        {
            m_IsDemoVersion = false;
            m_strSourcePath = p_strSourcePath;
            m_strDestinationPath = p_strDestinationPath;
            m_strFileType = p_strFileType;
            m_strDeSerialiseFilePath = p_strDeSerialiseFilePath;
            UserName = p_sUserName;
            m_ExtraFilesPath = p_ExtraFilePath;
        }

        public CreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, string p_sUserName, ArrayList p_ExtraFilePath, object p_objFileObject)
        {
            m_IsDemoVersion = false;
            m_strSourcePath = p_strSourcePath;
            m_strDestinationPath = p_strDestinationPath;
            m_strFileType = p_strFileType;
            m_strDeSerialiseFilePath = p_strDeSerialiseFilePath;
            UserName = p_sUserName;
            m_ExtraFilesPath = p_ExtraFilePath;
            m_objFileObject = p_objFileObject;
        }
    }

    /// <summary>
    /// Adds m_stmFilePath, which none of its constructors set; each constructor passes its
    /// arguments to the CreateParam overload of the same shape.
    /// </summary>
    public class EDBCreateParam : CreateParam
    {
        public string m_stmFilePath;

        public EDBCreateParam()
        {
        }

        public EDBCreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath)
            : base(p_strSourcePath, p_strDestinationPath, p_strFileType, p_strDeSerialiseFilePath)
        {
        }

        public EDBCreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, object p_objSession)
            : base(p_strSourcePath, p_strDestinationPath, p_strFileType, p_strDeSerialiseFilePath, p_objSession)
        {
        }

        public EDBCreateParam(string p_strSourcePath, string p_strDestinationPath, string p_strFileType, string p_strDeSerialiseFilePath, string p_sUserName)
            : base(p_strSourcePath, p_strDestinationPath, p_strFileType, p_strDeSerialiseFilePath, p_sUserName)
        {
        }
    }

    /// <summary>
    /// Adds Office 365 admin credentials, an impersonation switch, download and upload chunk sizes
    /// and a user list on top of CreateCloudParams.
    /// </summary>
    public class O365CreateParams : CreateCloudParams
    {
        public string o365AdminID;
        public string O365AdminPassword;
        public bool userImpersonation;
        public long DownloadDataChunkSize;
        public long UploadDataChunkSize;
        public List<string> o365UserList;

        /// <summary>
        /// The defaults turn impersonation on and leave the admin credentials and user list null
        /// and both chunk sizes 0.
        /// </summary>
        public O365CreateParams():base()
        {
            o365AdminID = null;
            O365AdminPassword = null;
            userImpersonation = true;
            DownloadDataChunkSize = 0;
            UploadDataChunkSize = 0;
            o365UserList = null;
        }


        /// <summary>
        /// Resets the same defaults and then copies the four arguments; the chunk sizes stay 0 and
        /// the inherited cloud fields keep CreateCloudParams' defaults.
        /// </summary>
        public O365CreateParams(string p_AdminID, string p_AdminPassword, bool puserImpersonation, List<string> po365UserList):base()
        {
            o365AdminID = null;
            O365AdminPassword = null;
            userImpersonation = true;
            DownloadDataChunkSize = 0;
            UploadDataChunkSize = 0;
            o365UserList = null;

            o365AdminID = p_AdminID;
            O365AdminPassword = p_AdminPassword;
            userImpersonation = puserImpersonation;
            o365UserList = po365UserList;
        }
    }

    /// <summary>
    /// Adds Domino server settings; both constructors run the parameterless CreateParam
    /// constructor, so no paths are set.
    /// </summary>
    public class NSFCreateParam : CreateParam
    {
        public bool IsDominoServer;
        public string DominoSereverName;
        public string DominoClientPassword;

        public NSFCreateParam()
        {
            IsDominoServer = false;
        }

        /// <summary>
        /// The false assignment is replaced at once by the argument, so IsDominoServer ends up
        /// equal to p_ISDominoServer.
        /// </summary>
        public NSFCreateParam(bool p_ISDominoServer, string p_DominoServerName, string p_DominoClientPassword)
        {
            IsDominoServer = false;
            IsDominoServer = p_ISDominoServer;
            DominoSereverName = p_DominoServerName;
            DominoClientPassword = p_DominoClientPassword;
        }
    }
    
    /// <summary>
    /// Has no fields, so an instance carries nothing beyond its type.
    /// </summary>
    public class CreateUserManagementParams
    {
        public CreateUserManagementParams()
        {
        }
    }
}
