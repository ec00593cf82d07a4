/*
 * Tree node that pairs a permission's name and id with links to its parent and child nodes; both
 * addChildren overloads create children that point back to this node as parent.
 */
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    public class accessGroupNode
    {
        private string nodeName;
        public string NODE_NAME
        {
            get { return this.nodeName; }
            set { this.nodeName = value; }
        }
        private int id;
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        private List<accessGroupNode> children = new List<accessGroupNode>();
        public List<accessGroupNode> CHILDREN
        {
            get { return children; }
            set { children = value; }
        }
        private accessGroupNode parent;
        public accessGroupNode PARENT
        {
            get { return parent; }
            set { parent = value; }
        }
        public accessGroupNode(string _nodeName, int _id, accessGroupNode _parent)
        {
            this.nodeName = _nodeName;
            this.id = _id;
            this.parent = _parent;
            // Replaces the list from the field initializer, so every new node starts with no
            // children.
            this.children = new List<accessGroupNode>();
        }
        public void addChildren(int _id, string _name)
        {
            this.children.Add(new accessGroupNode(_name, _id, this));
        }
        /// <summary>
        /// Appends one child per permission in list order, reading only NAME and ID; an empty list
        /// adds nothing.
        /// </summary>
        public void addChildren(List<permissionsClass> permissionList)
        {
            foreach (permissionsClass per in permissionList)
            {
                this.children.Add(new accessGroupNode(per.NAME, per.ID, this));
            }
        }
    }
}
