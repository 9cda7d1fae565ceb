/*
 * Pairs a folder identifier of any type with its item count.
 */
namespace TORTEZA.MailExaminerCommon
{
	public class ClsFolderCompletion
	{
		public object m_objFolderID;
		public uint m_uiFolderItemsCnt;

		public ClsFolderCompletion()
		{
		}
	}
}
