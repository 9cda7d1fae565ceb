/*
 * Holds visibility flags for the search control's drop-down and buttons. By default, the buttons
 * for opening and saving results, closing results, auto preview, look for and duplicate removal
 * are on. The drop-down and the buttons for starting a new search, stopping, the tool-strip save
 * and adding keywords are off.
 */
namespace TORTEZA.MailExaminerCommon
{
    public class SearchUserControlDisplayOptions
    {
        public bool DropDownSearch;
        public bool btnStartNewSearch;
        public bool btnStopSearch;
        public bool btnOpenSearchSavedResult;
        public bool btnSaveSearchResult;
        public bool btnToolStripSave;
        public bool btnCloseSearchResult;
        public bool btnAutoPreview;
        public bool btnLookFor;
        public bool btnAddKeywords;
        public bool btnRemoveDuplicates;

        public SearchUserControlDisplayOptions()
        {
            DropDownSearch = false;
            btnStartNewSearch = false;
            btnStopSearch = false;
            btnOpenSearchSavedResult = true;
            btnSaveSearchResult = true;
            btnToolStripSave = false;
            btnCloseSearchResult = true;
            btnAutoPreview = true;
            btnLookFor = true;
            btnAddKeywords = false;
            btnRemoveDuplicates = true;
        }
    }
}
