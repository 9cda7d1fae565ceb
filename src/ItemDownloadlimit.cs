/*
 * Serializable per-category item caps covering mail, contacts, documents, calendar, tasks, journal
 * and each folder; all are integers that the constructor sets to 0, and the code that reads them
 * decides what 0 means.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
    [Serializable]
    public class ItemDownloadlimit
    {
        public int Maildemolimit;
        public int Contactdemolimit;
        public int Docdemolimit;
        public int Calendardemolimit;
        public int Taskdemolimit;
        public int Journaldemolimit;
        public int Perfolderdemolimit;

        public ItemDownloadlimit()
        {
            Maildemolimit = 0;
            Contactdemolimit = 0;
            Docdemolimit = 0;
            Calendardemolimit = 0;
            Taskdemolimit = 0;
            Journaldemolimit = 0;
            Perfolderdemolimit = 0;
        }
    }
}
