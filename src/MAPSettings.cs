/*
 * Holds a MAP setting as a Key of type Node and a MAPNode whose image name and name both start as
 * null.
 */
namespace TORTEZA.MailExaminerCommon
{
    public class MAPSettings
    {
        public Node Key;
        public MAPNode node;

        public MAPSettings() { node = new MAPNode(); }
    }
    public class MAPNode
    {
        public string Image_Name;
        public string Name;

        public MAPNode() { Image_Name = null; Name = null; }
    }
}
