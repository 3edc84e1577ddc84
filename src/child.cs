using System.Windows.Forms;

namespace PrizmViewerConfig
{
    /// <summary>
    /// A node of the main window's settings tree: its name is its text, and it knows the name of
    /// the group it belongs to.
    /// </summary>
    public class child : TreeNode
    {
        private string parentName;
        private bool hasChildren;

        public child(string name, string parent, bool bchecked, bool bhaschildren)
            : base(name)
        {
            Name = name;
            Checked = bchecked;
            parentName = parent;
            hasChildren = bhaschildren;
        }

        public string ParentName
        {
            get { return parentName; }
        }

        public bool HasChildren
        {
            get { return hasChildren; }
        }
    }
}
