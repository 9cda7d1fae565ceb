/*
 * Checks that AllEnums and Common_Message give the same GetEnumDescription results: "2013" for
 * EXCHANGE2013 and the member name "DeepScan" for ScanType.DeepScan. The assembly attribute turns
 * off parallel runs across all test classes.
 */
using TORTEZA.MailExaminerCommon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    public class EnumDescriptionTests
    {
        [Fact]
        public void DescriptionOrNameFromBothLookups()
        {
            Assert.Equal("2013", AllEnums.GetEnumDescription(ExchangeVersion.EXCHANGE2013));
            Assert.Equal("DeepScan", AllEnums.GetEnumDescription(ScanType.DeepScan));
            Assert.Equal("2013", Common_Message.GetEnumDescription(ExchangeVersion.EXCHANGE2013));
            Assert.Equal("DeepScan", Common_Message.GetEnumDescription(ScanType.DeepScan));
        }
    }
}
