/*
 * Checks that GetPrinterList reports a print queue added through the CUPS lpadmin tool. The test
 * needs lpadmin on the PATH and the right to add and remove queues.
 */
using System.Diagnostics;
using TORTEZA.MailExaminerCommon;
using Xunit;

namespace Security.Tests
{
    public class UtilityTests
    {
        private static void Lpadmin(string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo("lpadmin", arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
                // A nonzero exit code from lpadmin fails the test.
                Assert.Equal(0, process.ExitCode);
            }
        }

        [Fact]
        public void PrinterListHoldsAnAddedCupsQueue()
        {
            Lpadmin("-p SecurityTestQueue -E -v file:///dev/null");
            try
            {
                Assert.Contains("SecurityTestQueue", new Utility().GetPrinterList());
            }
            finally
            {
                // Removing the queue in finally leaves no test queue behind when the assertion
                // fails.
                Lpadmin("-x SecurityTestQueue");
            }
        }
    }
}
