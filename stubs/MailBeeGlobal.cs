// Stand-in for MailBee's Global class, whose package is not to be had here. It refuses every
// licence key: setting LicenseKey always throws.
using System;

namespace MailBee
{
    public static class Global
    {
        public static string LicenseKey
        {
            set { throw new ArgumentException("The licence key is refused."); }
        }
    }
}
