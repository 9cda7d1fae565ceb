/*
 * Serializable download options layered on ScanParams: throttling as a rate and a percentage, a
 * header-only switch, a date window, an optional time-slot throttle list, server deletion, user
 * and folder selection, a document format, an offset range, switches for shared folders, metadata,
 * permissions and incremental reading, and a table of items already migrated. Each of the four
 * constructors first resets the same defaults and then copies its arguments. Any field not among
 * those arguments keeps its default.
 */
using System;
using System.Collections;
using System.Data;

namespace TORTEZA.MailExaminerCommon
{				
	[Serializable]
	public class DownloadParams : ScanParams
	{
		/// <summary>
		/// The defaults block never sets either throttle value, so the parameterless constructor
		/// leaves the rate and the percentage at 0.
		/// </summary>
		public long Throttlingkbps;
		public float ThrottlingPercentage;
		public bool DownloadOnlyHeaders;
		/// <summary>
		/// The dates stay strings; the constructors store them as given, with no parsing or
		/// checking.
		/// </summary>
		public string FromFilterDate;
		public string ToFilterDate;
		public bool IsUseTimeSloatThrottleList;
		public ThrottleOptions[] ThrottleValueList;
		public bool IsDeleteTheServerMails;
		/// <summary>
		/// Starts true, unlike the other switches here, which all start false.
		/// </summary>
		public bool IsDownloadAll_MAIL;
		public bool IsIncludeFolders;
		/// <summary>
		/// Untyped list; it stays null unless the eight-argument constructor supplies one.
		/// </summary>
		public ArrayList UserList;
		public string Domain;
		public DocumentFormat DocumentFormat;
		public ArrayList IncludeFoldrList;
		/// <summary>
		/// Both offsets start at 0, and no constructor takes them as arguments.
		/// </summary>
		public long  StartOffset;
		public long EndOffset;
		public bool ReadSharedFolder;
		public bool ReadMetaData;
		public bool ReadPermissions;
        public bool IncrementalReading;
        /// <summary>
        /// Null by default; only a caller fills it, since no constructor takes a table.
        /// </summary>
        public DataTable MigratedItemsTable;
        public POCParam POCParamObject;

        

		public DownloadParams()
		{
			DownloadOnlyHeaders = false;
			FromFilterDate = string.Empty;
			ToFilterDate = string.Empty;
			IsUseTimeSloatThrottleList = false;
			ThrottleValueList = null;
			IsDeleteTheServerMails = false;
			IsDownloadAll_MAIL = true;
			IsIncludeFolders = false;
			UserList = null ;
			Domain = string.Empty ;
			DocumentFormat = null;
			IncludeFoldrList = null;
			StartOffset = 0;
			EndOffset = 0;
			ReadSharedFolder = false;
			ReadMetaData = false;
			ReadPermissions = false;
            IncrementalReading = false;
            MigratedItemsTable = null;
            POCParamObject = null;
		}

		/// <summary>
		/// Stores p_ThrottlingBPS into Throttlingkbps as passed, with no unit conversion.
		/// </summary>
		public DownloadParams(long p_ThrottlingBPS, float p_ThrottlingPercentage, bool p_DownloadOnlyHeaders)
		{
			DownloadOnlyHeaders = false;
			FromFilterDate = string.Empty;
			ToFilterDate = string.Empty;
			IsUseTimeSloatThrottleList = false;
			ThrottleValueList = null;
			IsDeleteTheServerMails = false;
			IsDownloadAll_MAIL = true;
			IsIncludeFolders = false;
			UserList = null;
			Domain = string.Empty;
			DocumentFormat = null;
			IncludeFoldrList = null;
			StartOffset = 0;
			EndOffset = 0;
			ReadSharedFolder = false;
			ReadMetaData = false;
			ReadPermissions = false;
            IncrementalReading = false;
            MigratedItemsTable = null;
            POCParamObject = null;

			Throttlingkbps = p_ThrottlingBPS;
			ThrottlingPercentage = p_ThrottlingPercentage;
			DownloadOnlyHeaders = p_DownloadOnlyHeaders;
		}

		public DownloadParams(long p_ThrottlingBPS, float p_ThrottlingPercentage, bool p_DownloadOnlyHeaders, string p_FromFilterDate, string p_ToFilterDate)
		{
			DownloadOnlyHeaders = false;
			FromFilterDate = string.Empty;
			ToFilterDate = string.Empty;
			IsUseTimeSloatThrottleList = false;
			ThrottleValueList = null;
			IsDeleteTheServerMails = false;
			IsDownloadAll_MAIL = true;
			IsIncludeFolders = false;
			UserList = null;
			Domain = string.Empty;
			DocumentFormat = null;
			IncludeFoldrList = null;
			StartOffset = 0;
			EndOffset = 0;
			ReadSharedFolder = false;
			ReadMetaData = false;
			ReadPermissions = false;
            IncrementalReading = false;
            MigratedItemsTable = null;
            POCParamObject = null;
			Throttlingkbps = p_ThrottlingBPS;
			ThrottlingPercentage = p_ThrottlingPercentage;
			DownloadOnlyHeaders = p_DownloadOnlyHeaders;
			FromFilterDate = p_FromFilterDate;
			ToFilterDate = p_ToFilterDate;
		}

        /// <summary>
        /// This is the only constructor that sets UserList, DocumentFormat and the inherited
        /// demolimit field; demolimit keeps a reference to the caller's ItemDownloadlimit object.
        /// </summary>
        public DownloadParams(long p_ThrottlingBPS, float p_ThrottlingPercentage, bool p_DownloadOnlyHeaders, string p_FromFilterDate, string p_ToFilterDate, ArrayList p_UserList, DocumentFormat p_DocFormat,ItemDownloadlimit p_demolimit)
		{
			DownloadOnlyHeaders = false;
			FromFilterDate = string.Empty;
			ToFilterDate = string.Empty;
			IsUseTimeSloatThrottleList = false;
			ThrottleValueList = null;
			IsDeleteTheServerMails = false;
			IsDownloadAll_MAIL = true;
			IsIncludeFolders = false;
			UserList = null;
			Domain = string.Empty;
			DocumentFormat = null;
			IncludeFoldrList = null;
			StartOffset = 0;
			EndOffset = 0;
			ReadSharedFolder = false;
			ReadMetaData = false;
			ReadPermissions = false;
            IncrementalReading = false;
            MigratedItemsTable = null;
            POCParamObject = null;
			Throttlingkbps = p_ThrottlingBPS;
			ThrottlingPercentage = p_ThrottlingPercentage;
			DownloadOnlyHeaders = p_DownloadOnlyHeaders;
			FromFilterDate = p_FromFilterDate;
			ToFilterDate = p_ToFilterDate;
			UserList = p_UserList;
			DocumentFormat = p_DocFormat;
            demolimit = p_demolimit;
		}
	}
}
