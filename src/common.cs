using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Globalization;
using Logger;

namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// store all user info
    /// </summary>
    public class GDriveUserInfoParams : UserInfoParams
    {
        public string ClientID;
        public string SecretKey;
        public string P12Password;
        public byte[] p12KeyData;
        public string ServiceAccoutEmail;
        public string AppName;
        public bool IsSameUser;
        public bool IsScopeDefined;
    }

    /// <summary>
    /// Binary serialization walks every field, so whatever object is stored in Fldr must itself be
    /// serializable or the whole node fails to serialize.
    /// </summary>
    [Serializable]
    public class NodeInfo
    {
        public Object Fldr;
        public NodeType Nodetype;
        public string FilePath;
        public string ParentNodePath;
        public bool IsCntUpdated;
        public string NodeText;
        public bool Processed;
        public string FolderPath;
        public bool FolderComplete;
    }

    /// <summary>
    /// GetParams is Container Class of Parameters used for assigning default values to the
    /// Parameters used in Exporting Items
    /// </summary>
    [Serializable]
    public class GetParams
    {
        public string m_caseID;
        private FilterOption objFilter;
        private AttachFilterOptions objAttchmntFilter;
        private bool b_MD5;
        private bool b_PreviewAll;
        private bool bISLoadedAll;
        private Mode m_enm_mode;
        public bool m_blISExportInDemoVersion;
        public bool m_IsNamesFileAdded;
        public string m_NamesFilePath;
        public List<TORTEZA.MailExaminerCommon.decryptionParams> m_List_decryptoinParams;
        public DateTime ObjArchiveFrom;
        public DateTime ObjArchiveTo;
        /// <summary>
        /// Gets or Sets Attachment Filtering Options.
        /// </summary>
        public AttachFilterOptions AttachFilter
        {
            get { return objAttchmntFilter; }
            set { objAttchmntFilter = value; }
        }

        /// <summary>
        /// Gets or Sets Filtering Options.
        /// </summary>
        public FilterOption ObjectFilter
        {
            get { return objFilter; }
            set { objFilter = value; }
        }

        /// <summary>
        /// Gets or Sets Rewrite Mode Number.
        /// </summary>
        public Mode EnumMode
        {
            get { return m_enm_mode; }
            set { m_enm_mode = value; }
        }

        /// <summary>
        /// Gets or Sets MD5 Checking variable;
        /// </summary>
        public bool IsCalculateMD5
        {
            get { return b_MD5; }
            set { b_MD5 = value; }
        }

        /// <summary>
        /// Gets or Sets PreviewAll Checking variable;
        /// </summary>
        public bool PreviewAll
        {
            get { return b_PreviewAll; }
            set { b_PreviewAll = value; }
        }

        /// <summary>
        /// Gets or Sets to check whether items are loaded of the whole file;
        /// </summary>
        public bool IsLoaded
        {
            get { return bISLoadedAll; }
            set { bISLoadedAll = value; }
        }

        /// <summary>
        /// To Initialize default Parameters
        /// </summary>
        public GetParams()
        {
            m_caseID = string.Empty;
            // Both filters start as null, so code that reads ObjectFilter or AttachFilter must
            // check for null or assign them first.
            objFilter = null;
            objAttchmntFilter = null;
            b_MD5 = false;
            b_PreviewAll = false;
            // This defaults to true, unlike the other flags here, so the items of the whole file
            // count as loaded until a caller sets it to false.
            bISLoadedAll = true;
            // Output defaults to Mode.ObjectAndEmlFile, so a caller that never sets EnumMode still
            // gets that mode.
            m_enm_mode = Mode.ObjectAndEmlFile;
            m_blISExportInDemoVersion = false;
            m_IsNamesFileAdded = false;
            m_NamesFilePath = string.Empty;
            // The decryption list starts as null, not empty, so callers must check for null before
            // they enumerate or add to it.
            m_List_decryptoinParams = null;
            // These archive dates are separate from the ones in FilterOption, so setting one pair
            // leaves the other pair at DateTime.MinValue.
            ObjArchiveFrom = DateTime.MinValue;
            ObjArchiveTo = DateTime.MinValue;
        }
    }

    /// <summary>
    /// This class is marked serializable because GetParams is serializable and keeps a list of
    /// these objects.
    /// </summary>
    [Serializable]
    public class decryptionParams
    {
        public TORTEZA.MailExaminerCommon.EncryptionMethods _enum_encryptoinmethod;
        public string _string_KeyFilePath;
        public string _string_Password;
        /// <summary>
        /// Fields are set to empty values here so that a new instance never holds null strings.
        /// </summary>
        public decryptionParams()
        {
            // With no method chosen, the method is None and the key path and password are empty
            // strings rather than null.
            _enum_encryptoinmethod = TORTEZA.MailExaminerCommon.EncryptionMethods.None;
            _string_KeyFilePath = string.Empty;
            _string_Password = string.Empty;
        }
    }

    /// <summary>
    /// Container Class of Items, Time and other Filtration Options
    /// </summary>
    [Serializable]
    public class FilterOption
    {
        /// <summary>
        /// Enum Object of Item Type Selected
        /// </summary>
        public CheckItemType ObjChkItemType;
        /// <summary>
        /// Start Datetime of SmartDocument.Mail Item filtering
        /// </summary>
        public DateTime ObjDateMailTo;
        /// <summary>
        /// End Datetime of SmartDocument.Mail Item filtering
        /// </summary>
        public DateTime ObjDateMailFrom;
        /// <summary>
        /// Start Datetime of SmartDocument.Calendar Item filtering
        /// </summary>
        public DateTime ObjDateCalTo;
        /// <summary>
        /// End Datetime of SmartDocument.Calendar Item filtering
        /// </summary>
        public DateTime ObjDateCalFrom;
        /// <summary>
        /// Start Datetime of SmartDocument.Task Item filtering
        /// </summary>
        public DateTime ObjDateTaskTo;
        /// <summary>
        /// End Datetime of SmartDocument.Task Item filtering
        /// </summary>
        public DateTime ObjDateTaskFrom;
        /// <summary>
        /// Start Datetime of SmartDocument.Journal Item filtering
        /// </summary>
        public DateTime ObjJournalFrom;
        /// <summary>
        /// End Datetime of SmartDocument.Journal Item filtering
        /// </summary>
        public DateTime ObjJournalTo;
        /// <summary>
        /// Start Datetime of SmartDocument.Arhieve Item filtering
        /// </summary>
        public DateTime ObjArchiveFrom;
        /// <summary>
        /// End Datetime of SmartDocument.Arhieve Item filtering
        /// </summary>
        public DateTime ObjArchiveTo;
        /// <summary>
        /// Gets or Sets Dumpster Items filtering is to be included or not variable.
        /// </summary>
        public bool bAllowDumpster;
        /// <summary>
        /// Gets or Sets Deleting of PST Items filtering to be done or not variable.
        /// </summary>
        public bool bDeleteItems;
        /// <summary>
        /// Gets or Sets All Type of Documents(Word,Excel..etc..,) filtering to be included or not variable.
        /// </summary>
        public bool bAllDocument;
        /// <summary>
        /// Gets or Sets Deleting Mails filtering to be included or not variable.
        /// </summary>
        public bool bExcludeDelItem;
        /// <summary>
        /// Gets or Sets SentItem filtering to be included or not variable.
        /// </summary>
        public bool bExcludeSentItem;
        /// <summary>
        /// Gets or Sets HTML conversion is To be done or not variable.
        /// </summary>
        public bool bIsHTML;
        /// <summary>
        /// Gets or Sets InternetHeader of Email To be included or not variable.
        /// </summary>
        public bool bInternetHeader;
        /// <summary>
        /// Gets or Sets to Encrypt the Exporting Files is done or not variable.
        /// </summary>
        public bool bIsEncryption;
        /// <summary>
        /// Gets or Sets doc link inserting, to be included in Exporting Files or not variable.
        /// </summary>
        public bool bIsDockLink;
        /// <summary>
        /// Gets or Sets to Read all the Mailbox of PST/Server.
        /// </summary>
        public bool bReadPublicMailbox;
        /// <summary>
        /// Gets or Sets Calendar item FIltering is done or not variable.
        /// </summary>
        public bool bIsCalFilter;
        /// <summary>
        /// Gets or Sets Email item FIltering is done or not variable.
        /// </summary>
        public bool bIsEmailFilter;
        /// <summary>
        /// Gets or Sets Task item FIltering is done or not variable.
        /// </summary>
        public bool bIsTaskFilter;
        /// <summary>
        /// Gets or Sets Journal item FIltering is done or not variable.
        /// </summary>
        public bool bIsJournalFilter;
        /// <summary>
        /// Gets or Sets Duplicate Contact Items filtering is done or not variable.
        /// </summary>
        public bool bIsExcludeDupContacts;
        /// <summary>
        /// Gets or Sets Archive Items filtering is done or not variable.
        /// </summary>
        public bool bIsArchiveFilter;
        /// <summary>
        /// Gets or Sets duplicate contact master fields Collection(PHONE_NO, identifier etc..,).
        /// </summary>
        public ArrayList DupContactFields;
        /// <summary>
        /// Gets or Sets to check whether SMTP Custom Conversion is To be done or not variable.
        /// </summary>
        public bool bIsSetSMTP;
        /// <summary>
        /// Gets or Sets Type of Custom Conversion To be done (user@domain.com or domain.com\user) variable
        /// </summary>
        public string SMTPFormat;
        /// <summary>
        /// Gets or Sets Custom Domain Name
        /// </summary>
        public string DomainName;
        /// <summary>
        /// Gets or Sets to Filter by CSV List Otion variable.
        /// </summary>
        public bool bIsAddCSV;
        /// <summary>
        /// Gets or Sets CSV Path
        /// </summary>
        public string CSVFilePath;
        /// <summary>
        /// Gets or Sets Filter by CSV List values Dictionary
        /// </summary>
        public Dictionary<string, string> CSVDictionary;
        /// <summary>
        /// Gets or Sets Setting New Folder Mapping variable.
        /// </summary>
        public bool bIsFolderMapping;
        /// <summary>
        /// Gets or Sets New Folder Mapping values Dictionary
        /// </summary>
        public Dictionary<string, string> objMapFoldDictionary;
        /// <summary>
        /// Gets or Sets Include Folder Filter Enabling variable.
        /// </summary>
        public bool bIsIncludeFolder;
        /// <summary>
        /// Gets or Sets Include Folder List of values Dictionary
        /// </summary>
        public List<string> IncludeFoldList;
        public FilterOption()
        {
            // The item type selection starts as null, unlike the collections below, so it must be
            // assigned before any of its flags are read.
            ObjChkItemType = null;
            // Every date bound starts at DateTime.MinValue, so a bound that was never set can be
            // told apart from a real date by comparing it with MinValue.
            ObjDateMailTo = DateTime.MinValue;
            ObjDateMailFrom = DateTime.MinValue;
            ObjDateCalTo = DateTime.MinValue;
            ObjDateCalFrom = DateTime.MinValue;
            ObjDateTaskTo = DateTime.MinValue;
            ObjDateTaskFrom = DateTime.MinValue;
            ObjJournalFrom = DateTime.MinValue;
            ObjJournalTo = DateTime.MinValue;
            // These are the filter's own archive bounds and do not share storage with
            // GetParams.ObjArchiveFrom and GetParams.ObjArchiveTo.
            ObjArchiveFrom = DateTime.MinValue;
            ObjArchiveTo = DateTime.MinValue;
            bAllowDumpster = false;
            bDeleteItems = false;
            bAllDocument = false;
            bExcludeDelItem = false;
            bExcludeSentItem = false;
            bIsHTML = false;
            bInternetHeader = false;
            bIsEncryption = false;
            bIsDockLink = false;
            bReadPublicMailbox = false;
            bIsCalFilter = false;
            bIsEmailFilter = false;
            bIsTaskFilter = false;
            bIsJournalFilter = false;
            bIsExcludeDupContacts = false;
            bIsArchiveFilter = false;
            // The collections start out empty rather than null, so callers can add to them or
            // enumerate them without a null check.
            DupContactFields = new ArrayList();
            bIsSetSMTP = false;
            // The address format and domain start as empty strings rather than null, so string
            // methods can be called on them without a null check.
            SMTPFormat = "";
            DomainName = "";
            bIsAddCSV = false;
            CSVFilePath = "";
            // These dictionaries use the default comparer, so keys are case-sensitive and "Inbox"
            // and "inbox" are different keys. Calling Add with a key that is already present
            // throws ArgumentException, while the indexer replaces the old value.
            CSVDictionary = new Dictionary<string, string>();
            bIsFolderMapping = false;
            objMapFoldDictionary = new Dictionary<string, string>();
            bIsIncludeFolder = false;
            // A List allows the same folder to be added twice, so duplicates are kept unless the
            // caller removes them.
            IncludeFoldList = new List<string>();
        }
    }

    /// <summary>
    /// This class is marked serializable because FilterOption is serializable and holds one of
    /// these objects.
    /// </summary>
    [Serializable]
    public class CheckItemType
    {
        public bool bCkhMail;
        public bool bCkhCalendar;
        public bool bCkhContact;
        public bool bCkhTask;
        public bool bCkhJournal;
        public bool bCkhNote;
        public bool bCkhDistList;
        public bool bChkAll;
        public bool bChkDoc;
        /// <summary>
        /// Every item type starts unchecked, so a new instance selects no item type until a caller
        /// sets at least one flag.
        /// </summary>
        public CheckItemType()
        {
            bCkhMail = false;
            bCkhCalendar = false;
            bCkhContact = false;
            bCkhTask = false;
            bCkhJournal = false;
            bCkhNote = false;
            bCkhDistList = false;
            bChkAll = false;
            bChkDoc = false;
        }
    }
}
