/*
 * Encrypts and decrypts short strings with Triple DES under a key hashed from a shared static
 * text, encrypts XML files in place with Rijndael and reads them back, and loads licenses for the
 * Aspose.Email and MailBee libraries. The string methods turn text into Base64 and back.
 * EncryptXMLFile writes an encrypted copy and swaps it over the source, and DecryptXMLFile first
 * asks CanReadAsEncrypted whether the file already looks like plain XML. License files are
 * XOR-masked with one fixed buffer, so EncryptAsposeLicFile writes what IsValidAsposeLicense later
 * unmasks. Most failures are logged through the logger created in the constructor and reported as
 * null or false, while the Aspose methods pass exceptions to the caller.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace TORTEZA.MailExaminerCommon
{
    public class FileProtection : IDisposable
    {
        /// <summary>
        /// The same 16-byte array is passed as both key and IV to RijndaelManaged in EncryptXMLFile
        /// and DecryptXMLFile. Both methods must keep using this exact buffer, or files written by
        /// one cannot be read by the other.
        /// </summary>
        byte[] TripleDES_KEY = new byte[16];
        byte[] _64_BIT_IV = new byte[16];
        /// <summary>
        /// XOR mask for license files. Decrypt indexes it by input position, so a license file
        /// longer than 1024 bytes runs past its end and throws IndexOutOfRangeException.
        /// </summary>
        byte[] EncryptedGroup = new byte[1024];

        #region -- variable Initialization --

        private string m_ExceptionLogFileName;
        public Logger.ExceptionLogger m_objLogFile;
        /// <summary>
        /// Public and static, so one value is shared by every instance. Text encrypted under one
        /// value will not decrypt after it changes.
        /// </summary>
        public static string DataEncryptkey = "PLACEHOLDER_DATA_ENCRYPT_KEY";
        private static string Key_Encrypt_For_TD = @"PLACEHOLDER_TD_KEY";
        private static string Key_For_Aspose = @"PLACEHOLDER_ASPOSE_KEY";
        private static string EncryptionKey_For_Aspose = @"PLACEHOLDER_ASPOSE_ENCRYPTION_KEY";
        private static int intEncFactor = 2;
        private static int intTDSFileEncKey = 256;
        /// <summary>
        /// Defnes chunk size to write to file
        /// </summary>
        public static int ChunkSize = 2097152;

        #endregion

        /// <summary>
        /// encrypt the string with respect to data Encryption Key
        /// </summary>
        /// <param name="originalString"></param>
        /// <returns></returns>
        public string EnryptTextWithKey(string originalString)
        {

            string strReturnResult = String.Empty;
            // add the logic, when set this to false, to not changed key size from 24 to 16.
            // which is the first step to decrypt profile sensitive data (like pwd).
            bool bFixWrongKeySize = true; 

            try
            {

                byte[] arrInput;
                byte[] arrOutput;

                // Convert whatever was passed to a byte array
                arrInput = System.Text.Encoding.UTF8.GetBytes(originalString);

                // Do the math
                TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();

                // MD5 yields 16 bytes, which TripleDES accepts as a two-key key. The raw UTF-8
                // bytes of the key text are accepted only if they come to exactly 16 or 24 bytes;
                // otherwise the Key setter throws and the method returns null.
                if (bFixWrongKeySize)
                {
                    var md5Provider = new MD5CryptoServiceProvider();
                    byte[] key = md5Provider.ComputeHash(System.Text.Encoding.UTF8.GetBytes(DataEncryptkey));
                    md5Provider.Clear();
                    DES.Key = key;
                }
                else
                    DES.Key = System.Text.Encoding.UTF8.GetBytes(DataEncryptkey);

                // ECB with PKCS7 pads to a multiple of the 8-byte block. A 5-byte input such as
                // "hello" becomes 8 cipher bytes and 12 Base64 characters, while an 8-byte input
                // gains a full pad block and becomes 16 bytes, 24 characters. This mode uses no
                // IV, so equal plaintexts give equal outputs.
                DES.Mode = CipherMode.ECB;
                DES.Padding = PaddingMode.PKCS7;

                // Encrypt the data
                ICryptoTransform DESEncrypt = DES.CreateEncryptor();
                // TransformFinalBlock handles the whole input in one call; an empty string still
                // yields one 8-byte pad block.
                arrOutput = DESEncrypt.TransformFinalBlock(arrInput, 0, arrInput.Length);
                DES.Clear();

                // convert the encrypted data to Base64 so it's safe to convert to a string and carry that along
                strReturnResult = Convert.ToBase64String(arrOutput, 0, arrOutput.Length);
            }
            catch (Exception xcp)
            {
                m_objLogFile.LogError(m_ExceptionLogFileName, "Error in Enrypt function", xcp.Message);
                // A null input, a rejected key or a transform error ends here: the message is
                // logged and callers receive null, not an empty string.
                return null;
            }

            return strReturnResult;
        }

        /// <summary>
        /// Decrypt the string with respect to Decryption Key
        /// </summary>
        /// <param name="Base64String"></param>
        /// <returns></returns>
        public string DecryptTextWithKay(string Base64String)
        {
            bool bEncryptedDataOriginallyByKM = true;
            // when set this false, no any changes to the key size.
            // which means, the decrypted string (unsecured) can't be used this way, 24 driver will do that.
            // set this to true, to make the string that can be easily after this function.
            
            try
            {
                byte[] arrOutput;

                // Convert the base 64 string into a byte array
                byte[] arrInput = Convert.FromBase64String(Base64String);

                // Do the math
                TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();

                // Must match the key path used in EnryptTextWithKey. Both hash the same static key
                // text with MD5, which is what lets the two methods round-trip.
                if (bEncryptedDataOriginallyByKM)
                {
                    var md5Provider = new MD5CryptoServiceProvider();
                    byte[] key = md5Provider.ComputeHash(System.Text.Encoding.UTF8.GetBytes(DataEncryptkey));
                    md5Provider.Clear();
                    DES.Key = key;
                }
                else
                {
                  DES.Key = System.Text.Encoding.UTF8.GetBytes(DataEncryptkey);  
                }
                
                DES.Mode = CipherMode.ECB;
                DES.Padding = PaddingMode.PKCS7;

                // Decrypt the data
                ICryptoTransform DESDecrypt = DES.CreateDecryptor();
                // A wrong key or truncated or altered cipher text usually fails the PKCS7 padding
                // check and throws here, which the catch turns into null. Malformed Base64 already
                // throws at FromBase64String.
                arrOutput = DESDecrypt.TransformFinalBlock(arrInput, 0, arrInput.Length);
                DES.Clear();

                return Encoding.UTF8.GetString(arrOutput);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(m_ExceptionLogFileName, "Error in Descrypt function", ex.Message);
                return null;
            }
        }

     
        public FileProtection()
        {
            
            // Every catch in the class writes through this logger under the log name set next, so
            // both are set here before any other method can run.
            m_objLogFile = new Logger.ExceptionLogger(null);
            m_ExceptionLogFileName = "FileProtectionExceptionLog";
        }


        public bool EncryptXMLFile(string p_FilePath)
        {
            try
            {
                string name = Path.GetFileNameWithoutExtension(p_FilePath);
                // Path.GetExtension keeps its leading dot, so "C:\data\mail.xml" gives the
                // temporary file "C:\data\mail_dse..xml". An existing file of that name is
                // overwritten by FileMode.Create.
                string targetPath = Path.Combine(Path.GetDirectoryName(p_FilePath), name + "_dse." + Path.GetExtension(p_FilePath));

                using (FileStream fsCrypt = new FileStream(targetPath, FileMode.Create))
                {
                    RijndaelManaged RMCrypto = new RijndaelManaged();

                    // Rijndael runs with its default CBC mode and PKCS7 padding. The CryptoStream
                    // writes the padded final block when it is disposed, which happens before the
                    // outer file stream closes.
                    using (CryptoStream cs = new CryptoStream(fsCrypt, RMCrypto.CreateEncryptor(TripleDES_KEY, TripleDES_KEY), CryptoStreamMode.Write))
                    using (FileStream fsIn = new FileStream(p_FilePath, FileMode.Open))
                    {
                        // read from the input file, then encrypt and write to the output file
                        int data;
                        // Copies one byte at a time, and the CryptoStream buffers them into full
                        // blocks.
                        while ((data = fsIn.ReadByte()) != -1)
                            cs.WriteByte((byte)data);
                    }
                }

                // Runs only after both using blocks have closed their streams, since the files
                // cannot be deleted or renamed while open. The encrypted file then takes the
                // original name.
                File.Delete(p_FilePath);               
                File.Move(targetPath, p_FilePath);

            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(m_ExceptionLogFileName, "Error in EncryptXMLFile function", ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Decides by the first character whether a file needs decrypting. If the text starts with
        /// "&lt;", the file is treated as plain XML, false is returned and data holds its text.
        /// Otherwise true is returned; when the path is empty or the file missing, data stays null.
        /// </summary>
        internal bool CanReadAsEncrypted(string p_FilePath, out String data)
        {
            bool bReadAsEncrypted = true;
            data = null;

            const string CONST_XML_START = "<";
           
            if (!string.IsNullOrEmpty(p_FilePath) && File.Exists(p_FilePath))
            {
                data = File.ReadAllText(p_FilePath);
                if (data.StartsWith(CONST_XML_START))
                    bReadAsEncrypted = false;
            }
            return bReadAsEncrypted;
        }
        public string DecryptXMLFile(string p_FilePath)
        {
            String strDecryptedXml = string.Empty;
            
            try
            {
                // When the file is already plain XML, the text read by CanReadAsEncrypted is
                // returned as is. Otherwise that out value is replaced by the decrypted text. A
                // missing file reaches the FileStream constructor, throws, and yields null.
                if (CanReadAsEncrypted(p_FilePath, out strDecryptedXml))
                {
                    using (FileStream fsCrypt = new FileStream(p_FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        RijndaelManaged RMCrypto = new RijndaelManaged();

                        // Must use the same key and IV buffer and the same Rijndael defaults as
                        // EncryptXMLFile. With other bytes, the padding check at the end of the
                        // stream usually throws and null is returned.
                        using (CryptoStream cs = new CryptoStream(fsCrypt, RMCrypto.CreateDecryptor(TripleDES_KEY, TripleDES_KEY), CryptoStreamMode.Read))
                        {
                            StreamReader ss = new StreamReader(cs);
                            strDecryptedXml = ss.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(m_ExceptionLogFileName, "Error in DecryptXMLFile function", ex.Message);
                return null;
            }

            return strDecryptedXml;
        }

        /// <summary>
        /// function to check the license file for set
        /// </summary>
        /// <param name="LicPath"></param>
        /// <returns></returns>
        public bool IsValidAsposeLicense(string LicPath)
        {
            string _ClassTxt = "FileEncryDecry";
            bool bLicenseIsSet = false;

            try
            {
                // A missing file is logged and reported as false. Any later failure, such as an
                // unreadable file or a license rejected by Aspose.Email, propagates to the caller.
                if (string.IsNullOrEmpty(LicPath) || !File.Exists(LicPath))
                {
                    m_objLogFile.LogError(m_ExceptionLogFileName, "License File does not exists.", "");
                    return bLicenseIsSet;
                }

                byte[] arrInput = File.ReadAllBytes(LicPath);
                // XOR with the fixed mask undoes the masking done by EncryptAsposeLicFile, giving
                // the license bytes that SetLicense reads from the memory stream.
                byte[] arrOutput = Decrypt(arrInput, EncryptedGroup);
                MemoryStream stream = new MemoryStream(arrOutput);
            
                Aspose.Email.License license = new Aspose.Email.License();
                license.SetLicense(stream);
                if (license.IsLicensed)
                {
                    bLicenseIsSet = true;
                }
            }
            catch (Exception ExpHandler)
            {
                throw ExpHandler;
            }
            return bLicenseIsSet;
        }

        /// <summary>
        /// function to encrypt the license file
        /// </summary>
        /// <param name="LicFile"></param>
        /// <param name="EncryptedFile"></param>
        public void EncryptAsposeLicFile(string LicFile, string EncryptedFile)
        {
            try
            {
                byte[] arrInput = File.ReadAllBytes(LicFile);
                // XOR is its own inverse, so the same helper masks here and unmasks in
                // IsValidAsposeLicense; applying it twice returns the original bytes.
                File.WriteAllBytes(EncryptedFile, Decrypt(arrInput, EncryptedGroup));
            }
            catch (Exception ExpHandler)
            {
                throw ExpHandler;
            }
        }

        /// <summary>
        /// function to encrypt the license file byte by byte
        /// </summary>
        /// <param name="arrInput"></param>
        /// <param name="arrKey"></param>
        /// <returns></returns>
        private byte[] Decrypt(byte[] arrInput, byte[] arrKey)
        {
            // The output has the input's length, and each byte i is input[i] XOR key[i], with no
            // wrap-around over the key. Example: 0x3C XOR 0x0F gives 0x33, and 0x33 XOR 0x0F gives
            // 0x3C again.
            byte[] arrOutput = new byte[arrInput.Length];
            for (int i = 0; i < arrInput.Length; i++)
                arrOutput[i] = Convert.ToByte(arrInput[i] ^ arrKey[i]);
            return arrOutput;
        }

        /// <summary>
        /// function to check a valid MailBee license
        /// </summary>
        /// <returns></returns>
        public bool IsValidMailBeeLicense(string license_version = "")
        {
            string _ClassTxt = "FileEncryDecry";
            bool bLicenseIsSet = false;

            try
            {
                // A given version picks its key directly, and unknown versions fall back to the
                // 1.30 key. MailBee.Global.LicenseKey is static, so the last assignment holds for
                // the whole process.
                if (!string.IsNullOrEmpty(license_version))
                {
                    switch (license_version)
                    {
                        case "1.30":
                            MailBee.Global.LicenseKey = "MAILBEE_LICENSE_KEY_1_30";
                            bLicenseIsSet = true;
                            break;
                        //For 6.6 key 
                        case "6.60":
                            MailBee.Global.LicenseKey = "MAILBEE_LICENSE_KEY_6_60";
                            bLicenseIsSet = true;
                            break;
                        //For 6.7 key 
                        case "6.70":
                            MailBee.Global.LicenseKey = "MAILBEE_LICENSE_KEY_6_70";
                            bLicenseIsSet = true;
                            break;
                        default:
                            MailBee.Global.LicenseKey = "MAILBEE_LICENSE_KEY_1_30";
                            bLicenseIsSet = true;
                            break;
                    }
                 
                    if(!bLicenseIsSet) m_objLogFile.LogError(m_ExceptionLogFileName, _ClassTxt, "Invalid MailBee license !");
                }
                else
                {
                    // Without a version, keys are tried in the order 1.30, 6.60, 6.70. The next
                    // key is tried only if assigning the previous one throws, and the flag becomes
                    // true at the first assignment that does not throw.
                    try
                    {
                        MailBee.Global.LicenseKey = "MAILBEE_LICENSE_KEY_1_30";
                        bLicenseIsSet = true;
                    }
                    catch (Exception)
                    {
                        //Key changed for 6.6
                        try
                        {
                            MailBee.Global.LicenseKey = "MAILBEE_LICENSE_KEY_6_60";
                            bLicenseIsSet = true;
                        }
                        catch (Exception)
                        {
                            try
                            {
                                //Key changed for 6.70
                                MailBee.Global.LicenseKey = "MAILBEE_LICENSE_KEY_6_70";
                                bLicenseIsSet = true;
                            }
                            catch (Exception ExpInner)
                            {
                                m_objLogFile.LogError(m_ExceptionLogFileName, _ClassTxt, ExpInner.ToString());
                                m_objLogFile.LogError(m_ExceptionLogFileName, _ClassTxt, "Invalid MailBee license !");
                            }
                        }
                    }
                    if (!bLicenseIsSet) m_objLogFile.LogError(m_ExceptionLogFileName, _ClassTxt, "Invalid MailBee license !");
                }
            }
            catch (Exception Exp)
            {
                // Any exception not handled inside is logged twice, once as details and once as a
                // fixed message, and the method returns false.
                m_objLogFile.LogError(m_ExceptionLogFileName, _ClassTxt, Exp.ToString());
                m_objLogFile.LogError(m_ExceptionLogFileName, _ClassTxt, "Invalid MailBee license !");
            }
            return bLicenseIsSet;
        }

        /// <summary>
        /// Dispose releases nothing; the class holds only arrays, strings and the logger reference.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
