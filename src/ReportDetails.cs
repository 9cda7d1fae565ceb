/*
 * Has no constructor, so every field starts as null or its enum default.
 */
namespace TORTEZA.MailExaminerCommon
{
    public class ReportDetails
    {
        public string m_reportPath;
        public string m_Source;
        public string m_Destination;
        public m_ReportFormat m_format;
        public ReportType m_ReportType;
    }

}
