using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Different types of scanning mode
    /// </summary>
    public enum ScanType
    {
        /// <summary>
        /// Scanning by skipping the identifying the extension
        /// and also will not identify the duplicate entries
        /// </summary>
        QuickScan,

        /// <summary>
        /// Scanning with scanning of duplicate entries
        /// </summary>
        AdvanceScan,

        /// <summary>
        /// Scanning with the scanning of duplicate entries and also
        /// indentification of extensions using the header information
        /// </summary>
        DeepScan
    }

    /// <summary>
    /// Kinds of report that can be produced. An unset field of this type defaults to
    /// MigrationReport, the zero member.
    /// </summary>
    public enum ReportType
    {
        /// <summary>
        /// No explicit values are given here either, so keep the member order stable wherever these
        /// values are stored as numbers.
        /// </summary>
        MigrationReport,
        FailureReport,
        NameChangeReport
    }


    /// <summary>
    /// Various Exchange Versions
    /// </summary>
    public enum ExchangeVersion
    {
        /// <summary>
        /// Exchange version Exchange 2000
        /// </summary>
        [Description("2000")]
        EXCHANGE2000 = 0,
        /// <summary>
        /// Exchange version Exchange 2003
        /// </summary>
        [Description("2003")]
        EXCHANGE2003 = 1,
        /// <summary>
        /// Exchange version Exchange 2007
        /// </summary>
        [Description("2007")]
        EXCHANGE2007 = 2,
        /// <summary>
        /// Exchange version Exchange 2010
        /// </summary>
        [Description("2010")]
        EXCHANGE2010 = 3,
        /// <summary>
        /// Exchange version Exchange 2013
        /// </summary>
        [Description("2013")]
        EXCHANGE2013 = 4,
        /// <summary>
        /// Exchange version Exchange 2016
        /// </summary>
        [Description("2016")]
        EXCHANGE2016 = 5

    };

    /// <summary>
    /// Selects which file timestamp a date filter compares against; None turns the date filter off.
    /// </summary>
    public enum DateFilterType
    {
        /// <summary>
        /// Filter on the time the item was created.
        /// </summary>
        CreationDateTime,
        /// <summary>
        /// Filter on the time the item was last modified.
        /// </summary>
        ModificationDateTime,
        None
    }

    /// <summary>
    /// Sets how closely a date filter compares, either the full date and time or the calendar date
    /// alone; NONE applies no filter.
    /// </summary>
    public enum DateTimeFilterMode
    {
        /// <summary>
        /// Compare the full date and time.
        /// </summary>
        DATETIME,
        /// <summary>
        /// Compare the calendar date only, ignoring the time of day.
        /// </summary>
        DATE,
        NONE
    }


    /// <summary>
    /// Types of Server, to which Synchronization need to be done.
    /// </summary>
    public enum ServerType
    {
        /// <summary>
        /// Google IMAP Synchroniazation
        /// </summary>
        GmailIMAP = 0,

        /// <summary>
        /// Google POP3 Synchronization
        /// </summary>
        GmailPOP3 = 1,

        /// <summary>
        /// Yahhoo IMAP Synchronization
        /// </summary>
        YahooIMAP = 2,

        /// <summary>
        /// Yahoo POP3 Synchronization
        /// </summary>
        YahooPOP3 = 3
    }

    /// <summary>
    /// Types of created items.
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// Indicates that, this is a Virtual file node.
        /// </summary>
        VMFileNode,

        /// <summary>
        /// Indicates that, this is a file node.
        /// </summary>
        FileNode,

        /// <summary>
        /// Indicates that, this is a mailbox node.
        /// </summary>
        Mailbox,

        /// <summary>
        /// Indicates that, this  is a folder.
        /// </summary>
        Folder
    }

    /// <summary>
    /// Types of objects  added to the list view.
    /// </summary>
    public enum Mode
    {
        ///<summary>
        /// Represents the object.
        /// </summary>
        Object,

        ///<summary>
        /// Represents the Object and the Eml file.
        /// </summary>
        ObjectAndEmlFile
    }

    /// <summary>
    /// Types of objects as defined in export settings.
    /// </summary>
    public enum exportType
    {
        /// <summary>
        /// Represents an Email.
        /// </summary>
        Mail = 0,

        /// <summary>
        /// Represents a Contact.
        /// </summary>
        Contact = 1,

        /// <summary>
        /// Represents a Calendar Item.
        /// </summary>
        Calender = 2,

        /// <summary>
        /// Represents a Task.
        /// </summary>
        Task = 3,

        /// <summary>
        /// Represents a Sticky Note.
        /// </summary>
        StikyNote = 4,

        /// <summary>
        /// Represents a Journal.
        /// </summary>
        Journal = 5,

        /// <summary>
        /// Reprensents all the categories.
        /// </summary>
        All = 6,

        /// <summary>
        /// Represents a document.
        /// </summary>
        Document = 7,

        /// <summary>
        /// Represents a chat.
        /// </summary>
        Chat = 8,

        /// <summary>
        /// Represents a phone call message.
        /// </summary>
        Call = 9,

        /// <summary>
        /// Represents a SMS
        /// </summary>
        SMS = 10
    }

    /// <summary>
    /// Different types of encryption methods
    /// </summary>
    public enum EncryptionMethods
    {
        /// <summary>
        /// Members carry no explicit values, so inserting one before None changes the number of
        /// every member after it.
        /// </summary>
        OpenPGP,
        /// <summary>
        /// S/MIME encryption of the message.
        /// </summary>
        SMIME,
        /// <summary>
        /// S/MIME content that is also encoded, kept apart from plain SMIME.
        /// </summary>
        SMIME_Encoded,
        None
    }

    /// <summary>
    /// Output format for a generated report, as opposed to ReportType, which says what the report
    /// contains.
    /// </summary>
    public enum m_ReportFormat
    {
        /// <summary>
        /// Comma separated text output.
        /// </summary>
        CSV,
        PDF
    }


    //Used for Message   node
    /// <summary>
    /// IP addresses
    /// </summary>
    public enum Node
    {

        /// <summary>
        ///  Anonymous Proxy
        /// </summary>
        Image_Anonymous_Proxy,

        /// <summary>
        /// Hop Server
        /// </summary>
        Image_Hop_Server,

        /// <summary>
        /// Source IP
        /// </summary>
        Image_Source_IP,

        /// <summary>
        /// Destination IP
        /// </summary>
        Image_Destination_IP

    }


    /// <summary>
    /// For User Managament
    /// </summary>
    public enum UserStatus
    {
        /// <summary>
        /// User is Active to Access
        /// </summary>
        Active,

        /// <summary>
        /// User is not Active
        /// </summary>
        Inactive,

        /// <summary>
        /// Not Registered on MailExaminer  Login 
        /// </summary>
        NotRagistered
    }

    /// <summary>
    /// Tells whether an item is a message itself or a file attached to one.
    /// </summary>
    public enum ObjectItemType
    {
        /// <summary>
        /// The message itself.
        /// </summary>
        Mail,
        /// <summary>
        /// A file attached to a message.
        /// </summary>
        Attachment
    }


    /// <summary>
    /// Different types of objects.
    /// </summary>
    public enum enum_hash
    {
        /// <summary>
        /// Indicates the MD5 object
        /// </summary>
        md5,

        /// <summary>
        /// Indicates the SHA1 object
        /// </summary>
        SHA1,

        /// <summary>
        /// Indicates the SHA256 object
        /// </summary>
        SHA256
    }

    /// <summary>
    /// Parameters used for deserialisation.
    /// </summary>
    public struct DeSerialiseParams
    {
        /// <summary>
        /// Path of the file that holds the serialised data to restore. A default instance leaves
        /// every field null, so each one must be assigned before use.
        /// </summary>
        public string m_strDeserialiseFilePath;
        public string m_strSourcePath;
        public string m_strDestinationPath;
        /// <summary>
        /// Kind of the saved data, stored as free text rather than as one of the enums above.
        /// </summary>
        public string m_strType;
    }
}
