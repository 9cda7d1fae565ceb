using System;
using System.IO;

namespace Logger
{
    /// <summary>
    /// Writes errors to log files, one line for each call, in the folder given to the constructor.
    /// </summary>
    public class ExceptionLogger
    {
        private string m_LogFolder;

        /// <summary>
        /// A null or empty folder puts the logs in the program's own base folder.
        /// </summary>
        /// <param name="p_LogFolder"></param>
        public ExceptionLogger(string p_LogFolder)
        {
            m_LogFolder = string.IsNullOrEmpty(p_LogFolder) ? AppDomain.CurrentDomain.BaseDirectory : p_LogFolder;
        }

        /// <summary>
        /// Appends the time, the source and the message to the log named p_LogName.
        /// </summary>
        /// <param name="p_LogName"></param>
        /// <param name="p_Source"></param>
        /// <param name="p_Message"></param>
        public void LogError(string p_LogName, string p_Source, string p_Message)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + p_Source + "\t" + p_Message + Environment.NewLine;
            File.AppendAllText(Path.Combine(m_LogFolder, p_LogName + ".log"), line);
        }

        public void LogError(string p_LogName, string p_Source, Exception p_Exception)
        {
            LogError(p_LogName, p_Source, p_Exception.GetType().FullName + ": " + p_Exception.Message);
        }
    }
}
