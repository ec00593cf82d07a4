/*
 * Builds a forest of permission nodes from the permissions table. Each row whose parentID is -1
 * becomes a root. createNodes adds each root's direct children and then hands the root to
 * addChildrenToThisAccNode, which walks down depth-first. Finished roots are collected in the
 * static list allNodes.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using BELNOREL.ExceptionHandling;
    using System.Collections.Generic;
    using System;
    public static class accessGroupItems
    {
        /// <summary>
        /// Marked obsolete with the error flag, so referencing it outside obsolete members fails to
        /// compile.
        /// </summary>
        [Obsolete("به خاطر اینکه جاهای زیادی ازش استفاده نشده بود از حالت استاتیک و سینگلتون برداشته شد", true)]
        public static List<accessGroupNode> allNodes = new List<accessGroupNode>();

        /// <summary>
        /// Expands every child of node in place, using one query per child; a child with no
        /// matching rows stays a leaf.
        /// </summary>
        public static void addChildrenToThisAccNode(ref accessGroupNode node)
        {
            permissionsClass per = new permissionsClass();
            for (int i = 0; i < node.CHILDREN.Count; i++)
            {
                // selectRelToColumn does not open the connection itself, so it is opened around
                // each query and closed after getList has read the rows.
                per.openConnection();
                List<permissionsClass> childList = per.getList(per.selectRelToColumn(permissionsEnum.parentID.ToString(), node.CHILDREN[i].ID));
                per.closeConnection();
                if (childList.Count == 0)
                    continue;
                node.CHILDREN[i].addChildren(childList);
                // ref needs a variable, not a list element, so the child is copied out, expanded
                // and then stored back at index i.
                accessGroupNode node2 = node.CHILDREN[i];
                addChildrenToThisAccNode(ref node2);
                node.CHILDREN[i] = node2;
            }
        }

        [Obsolete("به خاطر اینکه جاهای زیادی ازش استفاده نشده بود از حالت استاتیک و سینگلتون برداشته شد", true)]
        public static void createNodes()
        {
            try
            {
                permissionsClass per = new permissionsClass();
                per.openConnection();
                List<permissionsClass> parents = per.getList(per.selectRelToColumn(permissionsEnum.parentID.ToString(), -1));
                per.closeConnection();
                foreach (permissionsClass par in parents)
                {
                    accessGroupNode accNode = new accessGroupNode(par.NAME, par.ID, null);
                    per.openConnection();
                    List<permissionsClass> childList = per.getList(per.selectRelToColumn(permissionsEnum.parentID.ToString(), par.ID));
                    per.closeConnection();
                    accNode.addChildren(childList);
                    addChildrenToThisAccNode(ref accNode);
                    allNodes.Add(accNode);
                }
            }
            catch (Exception ex)
            {
                // Roots added before the failure stay in allNodes.
                ErrorHandler.writeError(classEnum.ACCESS_GROUP_ITEMS, subErrors.CREATE_NODES, ex);
            }
        }
    }
}
