/*
 * Carries a user name together with an integer error code for that mailbox.
 */
namespace TORTEZA.MailExaminerCommon
{
	public class ClsMailboxCompletion
	{
		public string UserName;
		public int ErrorCode;

		public ClsMailboxCompletion()
		{
		}
	}
}
