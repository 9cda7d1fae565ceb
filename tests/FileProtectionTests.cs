/*
 * Tests FileProtection's text and XML-file protection and its two licence checks. Failures are
 * expected to appear in FileProtectionExceptionLog.log in the program's base folder. xUnit builds
 * a new instance for each test, so each test gets a fresh temporary folder that Dispose deletes
 * with its contents. The constructor deletes the log first, so Log() sees only what the current
 * test wrote.
 */
using System;
using System.IO;
using TORTEZA.MailExaminerCommon;
using Xunit;

namespace Security.Tests
{
    public class FileProtectionTests : IDisposable
    {
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string m_LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileProtectionExceptionLog.log");

        public FileProtectionTests()
        {
            Directory.CreateDirectory(m_Folder);
            // File.Delete does nothing when the log is absent, so a first run needs no setup.
            File.Delete(m_LogPath);
        }

        public void Dispose()
        {
            Directory.Delete(m_Folder, true);
        }

        private string Log()
        {
            // Gives an empty string when nothing was logged, so a Contains check fails instead of
            // throwing.
            return File.Exists(m_LogPath) ? File.ReadAllText(m_LogPath) : "";
        }

        [Fact]
        public void TextComesBackFromItsBase64Form()
        {
            FileProtection protection = new FileProtection();
            string encrypted = protection.EnryptTextWithKey("pässword 123");

            Assert.NotEqual("pässword 123", encrypted);
            // FromBase64String throws on text that is not valid Base64, which fails the test; its
            // result is not needed.
            Convert.FromBase64String(encrypted);
            Assert.Equal("pässword 123", protection.DecryptTextWithKay(encrypted));
        }

        [Fact]
        public void TextThatIsNotBase64GivesNullAndIsLogged()
        {
            // The '!' makes this input invalid Base64. The expected outcome is null and a log
            // line, not an exception.
            Assert.Null(new FileProtection().DecryptTextWithKay("not base64 !"));
            Assert.Contains("Error in Descrypt function", Log());
        }

        [Fact]
        public void XmlFileIsEncryptedInPlaceAndReadBack()
        {
            string path = Path.Combine(m_Folder, "settings.xml");
            string xml = "<settings><case id=\"7\">Inbox</case></settings>";
            File.WriteAllText(path, xml);
            FileProtection protection = new FileProtection();

            Assert.True(protection.EncryptXMLFile(path));

            Assert.False(File.ReadAllText(path).StartsWith("<"));
            Assert.Equal(xml, protection.DecryptXMLFile(path));
        }

        [Fact]
        public void XmlFileThatCannotBeEncryptedOrDecryptedIsReportedAsFailed()
        {
            string path = Path.Combine(m_Folder, "settings.xml");
            FileProtection protection = new FileProtection();

            // The file does not exist yet, so encryption is expected to return false and log the
            // error.
            Assert.False(protection.EncryptXMLFile(path));
            Assert.Contains("Error in EncryptXMLFile function", Log());

            File.WriteAllText(path, "<settings><case id=\"7\">Inbox</case></settings>");
            protection.EncryptXMLFile(path);
            byte[] encrypted = File.ReadAllBytes(path);
            // Dropping the last byte of the encrypted file is expected to make decryption fail, so
            // DecryptXMLFile should return null and log.
            Array.Resize(ref encrypted, encrypted.Length - 1);
            File.WriteAllBytes(path, encrypted);

            Assert.Null(protection.DecryptXMLFile(path));
            Assert.Contains("Error in DecryptXMLFile function", Log());
        }

        [Fact]
        public void PlainXmlFileIsReadAsItIs()
        {
            string path = Path.Combine(m_Folder, "plain.xml");
            File.WriteAllText(path, "<plain/>");

            // A file still in plain XML is expected back unchanged rather than treated as
            // encrypted.
            Assert.Equal("<plain/>", new FileProtection().DecryptXMLFile(path));
        }

        [Fact]
        public void MissingAsposeLicenceFileIsRefusedAndLogged()
        {
            Assert.False(new FileProtection().IsValidAsposeLicense(Path.Combine(m_Folder, "missing.lic")));
            Assert.Contains("License File does not exists.", Log());
        }

        [Fact]
        public void TransformedAsposeLicenceFileIsRefused()
        {
            string lic = Path.Combine(m_Folder, "Aspose.Email.lic");
            string enc = Path.Combine(m_Folder, "Aspose.Email.lic.enc");
            File.WriteAllText(lic, "<License><Data><LicensedTo>Nobody</LicensedTo></Data></License>");
            FileProtection protection = new FileProtection();

            protection.EncryptAsposeLicFile(lic, enc);

            // The transformed licence keeps the original's byte length, and IsValidAsposeLicense
            // is still expected to refuse it.
            Assert.Equal(new FileInfo(lic).Length, new FileInfo(enc).Length);
            Assert.False(protection.IsValidAsposeLicense(enc));
        }

        [Fact]
        public void MailBeeLicenceIsRefusedWithAndWithoutVersion()
        {
            FileProtection protection = new FileProtection();

            Assert.False(protection.IsValidMailBeeLicense("6.60"));
            Assert.Contains("Invalid MailBee license !", Log());
            // Deleting the log between the calls makes the second Contains prove that the call
            // without a version logged on its own.
            File.Delete(m_LogPath);
            Assert.False(protection.IsValidMailBeeLicense());
            Assert.Contains("Invalid MailBee license !", Log());
        }
    }
}
