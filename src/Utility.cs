/*
 * Collects the names of the printers installed on this machine, logging any failure to one logger
 * that every Utility instance shares and the static constructor creates once.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

using System.Data.Odbc;
using System.Data.OleDb;
using Logger;

namespace TORTEZA.MailExaminerCommon
{
    public class Utility
    {
        public static Logger.ExceptionLogger m_objLogFile;

        static Utility()
        {
            m_objLogFile = new Logger.ExceptionLogger("");
        }

        /// <summary>
        /// Never throws: if enumeration fails, it logs the error and returns whatever names it had
        /// gathered, which may be none.
        /// </summary>
        public List<string> GetPrinterList()
        {
            List<string> result = new List<string>();
            try
            {
                PrintDocument p = new PrintDocument();
                string name = p.PrinterSettings.PrinterName;

                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    result.Add(printer);
                }
            }
            catch (Exception _ex)
            {
                m_objLogFile.LogError("Utility.GetPrinterList", "Exception: ", _ex);
            }
            return result;
        }
    }
}
