/*
 * The checkbox tree of mail folders shared by frmArchive and BackupForm: builds the tree of every
 * mail folder in the session, ticks the saved tree paths and collects the ticked ones back.
 */
using log4net;

using Microsoft.Office.Interop.Outlook;

using Exception = System.Exception;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AlteTia.Forms
{
    public static class FolderTree
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// check selected nodes
        /// </summary>
        /// <param name="txtSourceFolders">source nodes list with "\\"</param>
        public static void LoadTreeNodes(TreeView treeViewSourceFolders, List<string> txtSourceFolders)
        {
            treeViewSourceFolders.Nodes.Clear();  //czyste drzewo
            try
            {
                // Each top-level session folder is a store root; a failure in one store is logged
                // and the next store is still added.
                foreach (MAPIFolder main in Globals.TalriRia.Application.Session.Folders)
                {
                    try
                    {
                        AddFoldersToTree(main, treeViewSourceFolders, null);
                    }
                    catch (Exception ex)
                    {
                        log.Error("AddFoldersToTree", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("LoadTreeNodes", ex);
            }
            treeViewSourceFolders.ExpandAll(); //rozwinięcie wszystkich folderów w drzewie
            // Ticking runs after the whole tree is built because matches compare against each
            // node's full path.
            CheckNodesFromTheList(treeViewSourceFolders.Nodes, txtSourceFolders); //zaznaczenie wybranych folderów
        }

        /// <summary>
        /// add items to tree control
        /// </summary>
        /// <param name="folder">outlook's folder name</param>
        /// <param name="treeView">treeControl</param>
        private static void AddFoldersToTree(MAPIFolder folder, TreeView treeView, TreeNode parentNode)
        {
            // Only folders whose default item type is mail are added; any other folder is skipped
            // together with all of its subfolders, even mail ones.
            if (folder.DefaultItemType == OlItemType.olMailItem)
            {
                TreeNode node = new TreeNode(folder.Name);
                TreeNode currentNode = parentNode;
                if (parentNode != null)
                    parentNode.Nodes.Add(node);
                else
                    treeView.Nodes.Add(node);

                currentNode = node;
                // Outlook folder collections are indexed from 1, so the loop runs from 1 through
                // Count. The new node becomes the parent of its subfolders, giving FullPath values
                // like "Mailbox\Inbox\Projects".
                for (int i = 1; i <= folder.Folders.Count; i++)
                {
                    MAPIFolder subFolder = folder.Folders[i];
                    AddFoldersToTree(subFolder, treeView, currentNode);
                }
            }
        }

        /// <summary>
        /// check which nodes was checked and save to list
        /// </summary>
        /// <returns>source nodes list for CSV file </returns>
        public static string SaveSourceFolders(TreeView treeViewSourceFolders)
        {
            // Paths are collected parent before child, in tree order, and joined with commas into
            // the same format the forms read.
            List<string> txtSelectedFolders = new List<string>();
            AddCheckedNodes(treeViewSourceFolders.Nodes, txtSelectedFolders);
            return String.Join(",", txtSelectedFolders);
        }

        /// <summary>
        /// check nodes from the list
        /// </summary>
        /// <param name="txtSourceFolders"> source for specified folders</param>
        private static void CheckNodesFromTheList(TreeNodeCollection nodes, List<string> txtSourceFolders)
        {
            // Walks the whole tree depth first; a node is ticked only when its FullPath equals a
            // saved entry exactly, including case, so ticking a parent here never ticks its
            // children.
            foreach (TreeNode node in nodes)
            {
                if (txtSourceFolders.Any(n => n == node.FullPath))
                {
                    node.Checked = true;
                }
                CheckNodesFromTheList(node.Nodes, txtSourceFolders);
            }
        }

        /// <param name="txtSourceFolders">txt list for tb_SourceFolders</param>
        private static void AddCheckedNodes(TreeNodeCollection nodes, List<string> txtSourceFolders)
        {
            // A depth-first, pre-order walk adds each ticked node's FullPath; a ticked parent and
            // its ticked child are both added as separate entries.
            foreach (TreeNode node in nodes)
            {
                if (node.Checked)
                {
                    txtSourceFolders.Add(node.FullPath);
                }
                AddCheckedNodes(node.Nodes, txtSourceFolders);
            }
        }
    }
}
