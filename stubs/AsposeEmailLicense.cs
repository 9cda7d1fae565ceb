// Stand-in for Aspose.Email's License class, whose package needs a paid licence. It reads the
// licence stream it is given and never becomes licensed: IsLicensed stays false.
using System.IO;

namespace Aspose.Email
{
    public class License
    {
        public bool IsLicensed { get { return false; } }

        public void SetLicense(Stream stream)
        {
            new StreamReader(stream).ReadToEnd();
        }
    }
}
