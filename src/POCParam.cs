/*
 * Carries the identifiers, storage settings and credential fields for one document item as public
 * fields, and is marked Serializable so the whole object can be serialized. Both constructors
 * assign the same defaults: most string fields become empty strings, the byte-array key becomes
 * null and the flags become false. The second constructor also records the document and version
 * IDs. When a field is added, both default blocks need the same change, or objects built by one
 * constructor will differ from the other.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
    [Serializable]
    public class POCParam
    {
        public long DocVersionID;
        public long DocID;
        public int DocStorageType;
        /// <summary>
        /// Neither constructor assigns ItemID, so it stays null rather than empty. DocStorageType
        /// and ChunkSize are also not assigned and stay 0.
        /// </summary>
        public String ItemID;
        public String ServiceAccountEmail;
        /// <summary>
        /// Starts as null in both constructors, so code that reads it must handle a missing key.
        /// </summary>
        public byte[] ServiceAccountP12Key;
        public String GoogleDeveloperAppName;
        public String ServiceAccountP12Pass;
        public String MessageID;
        public String ReaderId;
        public String FolderId;
        public String UserEmailAddress;
        public String UserId;
        public String DeviceId;
        public String CustId;
        public string BucketName;
        public string VaultName;
        public string CustSecretKey;
        public string CustKey;
        public string CustEncrypt;
        public long ChunkSize;
        public long SeqNo;
        public bool IsChunkUploadFailRead;
        public string EncryptionKey;
        public string ErrorMd5;
        public bool isCloudBackup;
        //For o365
        public string O365Admin;
        public string O365Pass;

        /// <summary>
        /// DocID and DocVersionID are not set here, so they keep the language default of 0.
        /// </summary>
        public POCParam()
        {
            ServiceAccountEmail = string.Empty;
            ServiceAccountP12Key = null;
            GoogleDeveloperAppName = string.Empty;
            ServiceAccountP12Pass = string.Empty;
            MessageID = string.Empty;
            ReaderId = string.Empty;
            FolderId = string.Empty;
            UserEmailAddress = string.Empty;
            UserId = string.Empty;
            DeviceId = string.Empty;
            CustId = string.Empty;
            BucketName = string.Empty;
            VaultName = string.Empty;
            CustSecretKey = string.Empty;
            CustKey = string.Empty;
            CustEncrypt = string.Empty;
            SeqNo = 0;
            IsChunkUploadFailRead = false;
            EncryptionKey = "";
            ErrorMd5 = "";
            isCloudBackup = false;
            O365Admin = string.Empty;
            O365Pass = string.Empty;
        }

        /// <summary>
        /// Repeats the parameterless defaults, then sets the two IDs last. For example, new
        /// POCParam(5, 2) gives DocID 5, DocVersionID 2 and ItemID null.
        /// </summary>
        public POCParam(long p_DocID, long p_DocVersionID)
        {
            ServiceAccountEmail = string.Empty;
            ServiceAccountP12Key = null;
            GoogleDeveloperAppName = string.Empty;
            ServiceAccountP12Pass = string.Empty;
            MessageID = string.Empty;
            ReaderId = string.Empty;
            FolderId = string.Empty;
            UserEmailAddress = string.Empty;
            UserId = string.Empty;
            DeviceId = string.Empty;
            CustId = string.Empty;
            BucketName = string.Empty;
            VaultName = string.Empty;
            CustSecretKey = string.Empty;
            CustKey = string.Empty;
            CustEncrypt = string.Empty;
            SeqNo = 0;
            IsChunkUploadFailRead = false;
            EncryptionKey = "";
            ErrorMd5 = "";
            isCloudBackup = false;
            O365Admin = string.Empty;
            O365Pass = string.Empty;
            DocID = p_DocID;
            DocVersionID = p_DocVersionID;          
        }
    }
} 
