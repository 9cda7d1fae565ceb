using System;
using System.Collections.Generic;

namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Serializable, so a scan configuration can be stored or passed whole; the enum and class
    /// types in its fields must be serializable too for that to work.
    /// </summary>
    [Serializable]
    public class ScanParams
    {
        /// <summary>
        /// Object of Scan Type
        /// </summary>
        public ScanType m_objScanType;
        /// <summary>
        /// Number of Threads in Pool
        /// </summary>
        public int m_iNumOfThreadsInPool;
        /// <summary>
        /// Object of Mode
        /// </summary>
        public Mode m_objMode;
        /// <summary>
        /// Object of check Item Type
        /// </summary>
        public CheckItemType m_ObjScanObjectList;
        /// <summary>
        /// Object of Get Param
        /// </summary>
        public GetParams m_objGetParams;
        /// <summary>
        /// to skip or not to skip System folder
        /// </summary>
        public bool m_bSkipSystemFolders;
        /// <summary>
        /// is Outlook Profile
        /// </summary>
        public bool m_IsOutlookProfile;
        /// <summary>
        /// is DemoVersion
        /// </summary>
        public bool m_blIsDemoVersion;

        /// <summary>
        /// Date filter
        /// </summary>
        public DateFilterType m_objDateFilterType;

        /// <summary>
        /// Null here means no include or exclude list was given, which is different from an empty
        /// list.
        /// </summary>
        public List<string> IncludeFileTypes;
        public List<string> ExcludeFileTypes;

        public bool m_bMaintainFolderHiearchy;
        public ItemDownloadlimit demolimit;

        public DateTimeFilterMode DateTimeFilterMode;
        //Constructor
        public ScanParams()
        {

            // Every constructor sets these same defaults; in particular, folder hierarchy is kept
            // and no date filter applies unless a caller changes it.
            m_objMode = Mode.ObjectAndEmlFile;
            m_objGetParams = null;
            m_IsOutlookProfile = false;
            m_blIsDemoVersion = false;       
            this.m_objDateFilterType = DateFilterType.None;
            IncludeFileTypes = null;
            ExcludeFileTypes = null;
            m_bMaintainFolderHiearchy = true;
            demolimit = null;
            this.DateTimeFilterMode = DateTimeFilterMode.NONE;
        }

        /// <summary>
        /// Constructor with params
        /// </summary>
        /// <param name="p_objScanType">object of scanType</param>
        /// <param name="p_iNumOfThreadsInPool">Number of Threads</param>
        /// <param name="p_objMode">Object of Mode</param>
        /// <param name="p_ObjScanObjectList">Object of itemType CheckList</param>
        /// <param name="p_objGetParams">Object of GetParams</param>
        public ScanParams(ScanType p_objScanType, int p_iNumOfThreadsInPool, Mode p_objMode, CheckItemType p_ObjScanObjectList, GetParams p_objGetParams)
        {
            m_objMode = Mode.ObjectAndEmlFile;
            m_objGetParams = null;
            m_IsOutlookProfile = false;
            m_blIsDemoVersion = false;     
            this.m_objDateFilterType = DateFilterType.None;
            IncludeFileTypes = null;
            ExcludeFileTypes = null;
            m_bMaintainFolderHiearchy = true;
            demolimit = null;
            this.DateTimeFilterMode = DateTimeFilterMode.NONE;

            m_iNumOfThreadsInPool = p_iNumOfThreadsInPool;
            m_objScanType = p_objScanType;
            m_objMode = p_objMode;
            m_ObjScanObjectList = p_ObjScanObjectList;
            m_objGetParams = p_objGetParams;

        }

        /// <summary>
        /// Second Constructor without GetParams
        /// </summary>
        /// <param name="p_objScanType">object of scanType</param>
        /// <param name="p_iNumOfThreadsInPool">Number of Threads</param>
        /// <param name="p_objMode">Object of Mode</param>
        /// <param name="p_ObjScanObjectList">Object of itemType CheckList</param>
        public ScanParams(ScanType p_objScanType, int p_iNumOfThreadsInPool, Mode p_objMode, CheckItemType p_ObjScanObjectList)
        {
            m_objMode = Mode.ObjectAndEmlFile;
            m_objGetParams = null;
            m_IsOutlookProfile = false;
            m_blIsDemoVersion = false;
            this.m_objDateFilterType = DateFilterType.None;
            IncludeFileTypes = null;
            ExcludeFileTypes = null;
            m_bMaintainFolderHiearchy = true;
            demolimit = null;
            this.DateTimeFilterMode = DateTimeFilterMode.NONE;
            // The thread count is stored as given, with no check on range, so zero or a negative
            // value passes through.
            m_iNumOfThreadsInPool = p_iNumOfThreadsInPool;
            m_objScanType = p_objScanType;
            m_objMode = p_objMode;
            m_ObjScanObjectList = p_ObjScanObjectList;

        }
    }
}
