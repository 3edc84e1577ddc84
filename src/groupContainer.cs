/*
 * Holds the data for one group node: whether it is ordered, whether it is a root child, the names
 * of its children, a second ordered list, and values used when drawing the node (qualifiers flag,
 * separator width, new-row flag and a numeric data type). Name, parent, checked and has-children
 * are handled by the base class.
 */
namespace PrizmViewerConfig
{
    public class groupContainer : child
    {
        private bool ordered;

        public bool Ordered
        {
            get { return ordered; }
            set { ordered = value; }
        }

        private bool rootChild;

        public bool RootChild
        {
            get { return rootChild; }
            set { rootChild = value; }
        }

        // The object must have the same name as the ini file key
        public System.Collections.ArrayList ChildrenNameList = new System.Collections.ArrayList();
        /// <summary>
        /// Both lists are public fields created empty with each instance, so callers fill them
        /// directly and can replace them.
        /// </summary>
        public System.Collections.ArrayList orderedChildrenList = new System.Collections.ArrayList();

        // data needed to uniquely render a group node
        private bool hasQualifiers;
        public bool HasQualifiers
        {
            get { return hasQualifiers; }
            set { hasQualifiers = value; }
        }
        private int sepWidth;

        public int SepWidth
        {
            get { return sepWidth; }
            set { sepWidth = value; }
        }
        private bool newrow;

        public bool Newrow
        {
            get { return newrow; }
            set { newrow = value; }
        }
        private int dataType;

        public int DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }


        /// <summary>
        /// All group-specific fields start as false or zero.
        /// </summary>
        public groupContainer(string name,
                                string parent,
                                bool bchecked,
                                bool bhaschildren)
            : base(name, parent, bchecked, bhaschildren)
        {
        }
    }
}
