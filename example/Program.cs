/*
 * Runs each job of the library once on the text and XML file given as arguments. It protects the
 * text and reads it back, and encrypts the XML file in place and decrypts it. It then lists
 * printers, reads an enum description and checks two licences. Last, it passes a DownloadParams
 * through BinaryFormatter and prints fields of the copy.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using TORTEZA.MailExaminerCommon;

namespace Example
{
    /// <summary>
    /// Shows each job of the library once, on a text and an XML file given as arguments.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            // The text comes first and the XML path second. With fewer than two arguments, the
            // program prints usage and exits with 1.
            if (args.Length < 2)
            {
                Console.WriteLine("usage: mono Example.exe TEXT XML_FILE");
                return 1;
            }

            FileProtection protection = new FileProtection();
            string encrypted = protection.EnryptTextWithKey(args[0]);
            Console.WriteLine("text protected: " + encrypted);
            Console.WriteLine("text read back: " + protection.DecryptTextWithKay(encrypted));

            // EncryptXMLFile rewrites the file at args[1] in place, so the StartsWith check reads
            // the encrypted content. For a file that began with '<', it prints False.
            protection.EncryptXMLFile(args[1]);
            Console.WriteLine("XML file protected, starts with '<': " + File.ReadAllText(args[1]).StartsWith("<"));
            Console.WriteLine("XML file read back: " + protection.DecryptXMLFile(args[1]));

            Console.WriteLine("printers: " + string.Join(", ", new Utility().GetPrinterList()));
            Console.WriteLine("description of ExchangeVersion.EXCHANGE2013: " + AllEnums.GetEnumDescription(ExchangeVersion.EXCHANGE2013));
            Console.WriteLine("Aspose licence valid: " + protection.IsValidAsposeLicense("Aspose.Email.lic"));
            Console.WriteLine("MailBee licence valid: " + protection.IsValidMailBeeLicense("6.60"));

            DownloadParams download = new DownloadParams(512, 50, true, "2020-01-01", "2020-12-31");
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, download);
                // Serialize leaves the position at the end of the buffer, so rewinding to 0 is
                // needed for Deserialize to read the same bytes.
                stream.Position = 0;
                DownloadParams copy = (DownloadParams)formatter.Deserialize(stream);
                Console.WriteLine("parameters passed through BinaryFormatter: " + copy.Throttlingkbps + " kbps, " + copy.FromFilterDate + " to " + copy.ToFilterDate + ", mode " + copy.m_objMode);
            }
            return 0;
        }
    }
}
