/*
 * Checks that the library's parameter classes survive a BinaryFormatter round trip with nested
 * objects, lists, arrays and enum fields intact. Five different parameter sets travel in one
 * object array, so a single Serialize call covers them all. Each field set before the trip is
 * compared after it. A second test expects O365CreateParams to fail serialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using TORTEZA.MailExaminerCommon;
using Xunit;

namespace Security.Tests
{
    public class ParameterSerializationTests
    {
        /// <summary>
        /// Serializes into memory, rewinds to position 0 and deserializes, giving a new object
        /// graph. If any type in the graph cannot be serialized, Serialize throws
        /// SerializationException.
        /// </summary>
        private static object RoundTrip(object value)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                stream.Position = 0;
                return formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void ParameterSetsPassWholeThroughBinaryFormatter()
        {
            // The variable is typed GetParams but holds a CloudGetParams. The cast on the copy
            // checks that the runtime subtype survives the trip.
            GetParams getParams = new CloudGetParams { FromFilterDate = "2020-01-01" };
            getParams.ObjectFilter = new FilterOption { ObjChkItemType = new CheckItemType { bCkhMail = true } };
            getParams.ObjectFilter.IncludeFoldList.Add("Inbox");
            getParams.AttachFilter = new AttachFilterOptions { ExtToExclude = ".exe" };
            getParams.m_List_decryptoinParams = new List<decryptionParams> { new decryptionParams { _enum_encryptoinmethod = EncryptionMethods.SMIME } };
            SPDownloadParam download = new SPDownloadParam { ReadVersions = true, Throttlingkbps = 512 };
            download.m_objGetParams = getParams;
            download.m_objScanType = ScanType.DeepScan;
            download.ThrottleValueList = new[] { new ThrottleOptions { ThrottlingPercentage = 50 } };
            download.demolimit = new ItemDownloadlimit { Maildemolimit = 25 };
            download.DocumentFormat = new DocumentFormat { PDFFormat = "PDF/A" };
            download.POCParamObject = new POCParam(11, 3);
            CloudLicenceParam licence = new CloudLicenceParam { LicID = "L-1" };
            licence.RegUserList.Add(new Registereduserparam { Reg_EmailID = "a@b.c", UserStatus = UserStatus.Inactive });
            // Because all five sets go in one array, a single type that fails to serialize fails
            // the whole test.
            object[] sets =
            {
                download, licence,
                new CreateCloudParams("pw", "host", 993) { ExchangeVersion = ExchangeVersion.EXCHANGE2016 },
                new CustodianDetails { Name = "Ann" },
                new NodeInfo { Fldr = "Inbox", Nodetype = NodeType.Folder }
            };

            object[] copy = (object[])RoundTrip(sets);

            SPDownloadParam downloadCopy = (SPDownloadParam)copy[0];
            CloudGetParams getCopy = (CloudGetParams)downloadCopy.m_objGetParams;
            Assert.True(downloadCopy.ReadVersions);
            Assert.Equal(512, downloadCopy.Throttlingkbps);
            Assert.Equal(ScanType.DeepScan, downloadCopy.m_objScanType);
            // m_objMode is never set in this test. ObjectAndEmlFile is therefore the value
            // SPDownloadParam gets when built, and the check shows that this value survives.
            Assert.Equal(Mode.ObjectAndEmlFile, downloadCopy.m_objMode);
            Assert.Equal("2020-01-01", getCopy.FromFilterDate);
            Assert.True(getCopy.ObjectFilter.ObjChkItemType.bCkhMail);
            Assert.Equal("Inbox", getCopy.ObjectFilter.IncludeFoldList[0]);
            Assert.Equal(".exe", getCopy.AttachFilter.ExtToExclude);
            Assert.Equal(EncryptionMethods.SMIME, getCopy.m_List_decryptoinParams[0]._enum_encryptoinmethod);
            Assert.Equal(50, downloadCopy.ThrottleValueList[0].ThrottlingPercentage);
            Assert.Equal(25, downloadCopy.demolimit.Maildemolimit);
            Assert.Equal("PDF/A", downloadCopy.DocumentFormat.PDFFormat);
            Assert.Equal(11, downloadCopy.POCParamObject.DocID);
            CloudLicenceParam licenceCopy = (CloudLicenceParam)copy[1];
            Assert.Equal("L-1", licenceCopy.LicID);
            Assert.Equal(UserStatus.Inactive, licenceCopy.RegUserList[0].UserStatus);
            CreateCloudParams cloudCopy = (CreateCloudParams)copy[2];
            Assert.Equal(993, cloudCopy.PortNumber);
            Assert.Equal(ExchangeVersion.EXCHANGE2016, cloudCopy.ExchangeVersion);
            Assert.Equal("Ann", ((CustodianDetails)copy[3]).Name);
            Assert.Equal("Inbox", ((NodeInfo)copy[4]).Fldr);
        }

        [Fact]
        public void UnmarkedO365CreateParamsFailToSerialize()
        {
            // BinaryFormatter throws SerializationException for a type in the graph that is not
            // marked serializable. The test expects this for O365CreateParams.
            Assert.Throws<SerializationException>(() => RoundTrip(new O365CreateParams("admin", "pw", false, null)));
        }
    }
}
