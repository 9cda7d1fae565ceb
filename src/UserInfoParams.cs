/*
 * Stores login details. Every string starts null and impersonation starts off, so callers must
 * check for null before using a value.
 */
namespace TORTEZA.MailExaminerCommon
{
    //Class to hold user login details.
    
    public class UserInfoParams
    {
        public string UserID;
        public string UserPwd;
        public string TokenPath;
        public string SiteUrl;
        public bool IsImpersonationUsed;

        public UserInfoParams()
        {
            UserID = null;
            UserPwd = null;
            TokenPath = null;
            SiteUrl = null;
            IsImpersonationUsed = false;
        }
    }
}
