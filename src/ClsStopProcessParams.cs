/*
 * Names the user whose running process a stop request is meant for.
 */
namespace TORTEZA.MailExaminerCommon
{
	public class ClsStopProcessParams
	{
		public string UserName;

		public ClsStopProcessParams()
		{
		}
	}
}
