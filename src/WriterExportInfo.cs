/*
 * Collects the export counts and details for one item or report line. The constructor sets only
 * ID, the keyword fields and the privilege count. The other fields keep the language defaults: the
 * uint counters start at 0, the strings at null and the flags at false.
 */
using System.Collections.Generic;

namespace TORTEZA.MailExaminerCommon
{
	/// <summary>
	/// Class for export report.
	/// </summary>
	public class WriterExportInfo
	{
		/// <summary>
		/// These counters are unsigned, so subtracting past zero wraps to a large value instead of
		/// going negative.
		/// </summary>
		public uint TotalExportCnt;
		public uint FailedExpCnt;
		public uint SuccessExpCnt;
		public string Status, Subject, ReaderID, SourceFileName;
		
        //CDExceptions: member variable for error type 'ChangedFilePath'
		public string ChangedFilePath; 

		public string EmlPath;

		public string ExportType;
		public string DestinationFolderPath;
		public bool ExportStatus;
		public string FolderPath;
        public ObjectItemType ObjItemType;
        public string MailUniqueId;        
        public string ItemMD5;
        public object ID;
		/// <summary>
		/// Starts null, so a list must be created before any keyword is added.
		/// </summary>
		public List<string> KeywordList;
        public bool IsKeywordExport;
		public string ExportedKeyword;
        public int MarkAsPrivilageCount;

        /// <summary>
        /// public constructor
        /// </summary>
        public WriterExportInfo() { ID = null; KeywordList = null; IsKeywordExport = false; ExportedKeyword = null; MarkAsPrivilageCount = 0; }
	}
}
