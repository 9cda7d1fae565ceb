/*
 * Serializable set of six format names held as strings, for default, presentation, PDF, drawing,
 * spreadsheet and document output; all start null, so a format nobody chose reads as null.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
    [Serializable]
    public class DocumentFormat
    {
        public string DefaultFormat;
        public string PresentationFormat;
        public string PDFFormat;
        public string DrawingFormat;
        public string SpreadsheetFormat;
        public string DocFormat;

        public DocumentFormat()
        {
            DefaultFormat = null;
            PresentationFormat = null;
            PDFFormat = null;
            DrawingFormat = null;
            SpreadsheetFormat = null;
            DocFormat = null;
        }
    }
}
