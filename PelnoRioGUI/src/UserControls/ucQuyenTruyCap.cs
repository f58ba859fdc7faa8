/*
 * Lets a user move menu entries between two trees, one for menus a group may not open and one for
 * menus it may, and stores the result as RGroup rows. The Load handler reads every Menus row into
 * AllMenu and starts with everything on the not-allowed side. LoadGroup then rebuilds both lists
 * for one group from its RGroup rows, so it has to run after Load, because Load overwrites both
 * lists. The buttons and Add/Remove only edit the two lists, ReloadTree redraws both trees from
 * them, and Save replaces the group's stored rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using System.Data.SqlServerCe;
using System.Linq;

namespace PelnoRio.GUI.UserControls
{
    public partial class ucQuyenTruyCap : UserControl
    {
        /// <summary>
        /// Full menu set read in the Load handler; every reset copies from it, and it is the only
        /// source of top-level tree nodes.
        /// </summary>
        public List<Menus> AllMenu = new List<Menus>();

        /// <summary>
        /// Working lists the trees are drawn from and Save writes out; the handlers mostly replace
        /// these with new lists rather than clearing them.
        /// </summary>
        public List<Menus> Allowed = new List<Menus>();
        public List<Menus> NotAllowed = new List<Menus>();
        /// <summary>
        /// Group being edited; set by LoadGroup and read by the bulk buttons and Save.
        /// </summary>
        public long GroupId;

        /// <summary>
        /// Data access for RGroup rows, which pair a group id with a menu id; used by LoadGroup and
        /// Save.
        /// </summary>
        private BaseBusiness<RGroup> bs = new BaseBusiness<RGroup>();
        public ucQuyenTruyCap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shallow copy: a new list holding the same Menus instances, so the working lists can
        /// change without altering AllMenu; a null origin gives an empty list.
        /// </summary>
        private List<Menus> CopyList(List<Menus> origin)
        {
            List<Menus> result = new List<Menus>();
            if (origin != null) foreach (var item in origin) result.Add(item);
            return result;
        }


        private void ucQuyenTruyCap_Load(object sender, EventArgs e)
        {
            AllMenu = new BaseBusiness<Menus>().GetAll().ToList();
            NotAllowed = CopyList(AllMenu);
            Allowed = new List<Menus>();
            ReloadTree();
        }

        /// <summary>
        /// Both trees are rebuilt from scratch on every change, then expanded, since the designer
        /// hides the plus/minus glyphs.
        /// </summary>
        public void ReloadTree()
        {
            LoadMenuToTreeView(NotAllowed, treeNotAllowed);
            LoadMenuToTreeView(Allowed, treeAllowed);

            treeNotAllowed.ExpandAll();
            treeAllowed.ExpandAll();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (treeNotAllowed.SelectedNode != null)
            {
                Add(treeNotAllowed.SelectedNode);
                ReloadTree();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (treeAllowed.SelectedNode != null)
            {
                Remove(treeAllowed.SelectedNode);
                ReloadTree();
            }
        }

        /// <summary>
        /// Moves everything to the allowed side. Unless the group is found and its GrpName is "Nhóm
        /// quản trị", the QLTaiKhoan and QLNhomTaiKhoan menus are dropped, so they sit in neither
        /// list; a GroupId with no group is filtered the same way.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            Allowed = CopyList(AllMenu);
            var g = new BaseBusiness<PelnoRio.Entities.Groups>().Read(GroupId);
            if (g != null)
            {
                if (g.GrpName != "Nhóm quản trị")
                {
                    Allowed = Allowed.Where(o => o.MnName != "QLTaiKhoan" && o.MnName != "QLNhomTaiKhoan").ToList();
                }
            }
            else
            {
                Allowed = Allowed.Where(o => o.MnName != "QLTaiKhoan" && o.MnName != "QLNhomTaiKhoan").ToList();
            }
            NotAllowed = new List<Menus>();
            ReloadTree();
        }

        /// <summary>
        /// Mirror of btnAddAll_Click: everything returns to the not-allowed side, with the same
        /// filtering of those two menus.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            NotAllowed = CopyList(AllMenu);
            var g = new BaseBusiness<PelnoRio.Entities.Groups>().Read(GroupId);
            if (g != null)
            {
                if (g.GrpName != "Nhóm quản trị")
                {
                    NotAllowed = NotAllowed.Where(o => o.MnName != "QLTaiKhoan" && o.MnName != "QLNhomTaiKhoan").ToList();
                }
            }
            else
            {
                NotAllowed = NotAllowed.Where(o => o.MnName != "QLTaiKhoan" && o.MnName != "QLNhomTaiKhoan").ToList();
            }
            Allowed = new List<Menus>();
            ReloadTree();
        }

        /// <summary>
        /// Example: with 10 menus including QLTaiKhoan and QLNhomTaiKhoan and a group not named
        /// "Nhóm quản trị", NotAllowed starts with 8. Each of the group's RGroup rows whose MnID is
        /// among those 8 moves that menu to Allowed, and rows pointing at the two filtered menus
        /// find nothing. A groupId of 0 or less skips the lookup and leaves every listed menu not
        /// allowed.
        /// </summary>
        public void LoadGroup(long groupId)
        {
            GroupId = groupId;
            NotAllowed = CopyList(AllMenu);

            var gr = new BaseBusiness<PelnoRio.Entities.Groups>().Read(GroupId);
            if (gr != null)
            {
                if (gr.GrpName != "Nhóm quản trị")
                {
                    NotAllowed = NotAllowed.Where(o => o.MnName != "QLTaiKhoan" && o.MnName != "QLNhomTaiKhoan").ToList();
                }
            }
            else
            {
                NotAllowed = NotAllowed.Where(o => o.MnName != "QLTaiKhoan" && o.MnName != "QLNhomTaiKhoan").ToList();
            }


            Allowed = new List<Menus>();
            if (groupId > 0)
            {
                var data = bs.GetAll(o => o.GrpID == GroupId).ToList();
                if (data.Where(o => o.GrpID == GroupId).ToList() != null)
                {
                    foreach (RGroup r in data.Where(o => o.GrpID == GroupId))
                    {
                        // Find returns the first NotAllowed entry with this MnID, or null once it
                        // has moved or was filtered, so a repeated row moves a menu only once.
                        Menus menu = NotAllowed.Find(o => o.MnID == r.MnID);
                        if (menu != null)
                        {
                            Allowed.Add(menu);
                            NotAllowed.Remove(menu);
                        }
                    }
                }
            }
            ReloadTree();
        }

        /// <summary>
        /// Deletes every row for the group first, then inserts one row per allowed menu whose
        /// ParentID is above 0; top-level entries get no row. With Allowed empty the group is left
        /// with no rows.
        /// </summary>
        public void Save()
        {
            bs.ExecuteNonQuerry("Delete RGroup where GrpId=@GroupId", new SqlCeParameter("GroupId", GroupId));
            if (Allowed != null && Allowed.Count > 0)
            {
                List<RGroup> list = new List<RGroup>();
                foreach (var item in Allowed)
                {
                    if (item.ParentID > 0)
                    {
                        RGroup r = new RGroup();
                        r.GrpID = GroupId;
                        r.MnID = item.MnID;
                        list.Add(r);
                    }
                }
                bs.BunkCopy(list);
            }
        }

        /// <summary>
        /// NotAllowed is reset to all of AllMenu, but Allowed is appended to rather than cleared,
        /// and the trees are not redrawn here, so ReloadTree must follow.
        /// </summary>
        public void SetAllowed(List<Menus> allowed)
        {
            NotAllowed = CopyList(AllMenu);
            foreach (var item in allowed)
            {
                Allowed.Add(item);
                NotAllowed.Remove(item);
            }
        }

        /// <summary>
        /// Mirror of Add: a top-level node moves each child node shown under it back to NotAllowed,
        /// while a child node moves only itself.
        /// </summary>
        public void Remove(TreeNode node)
        {
            if (node == null) return;
            if (node.Tag == null) return;
            Menus parent = (Menus)node.Tag;
            if (parent != null)
            {
                Menus original;
                if (parent.ParentID == 0)
                {
                    foreach (TreeNode item in node.Nodes)
                    {
                        if (item != null && item.Tag != null)
                        {
                            Menus child = (Menus)item.Tag;
                            if (child != null)
                            {
                                NotAllowed.Add(child);
                                original = parent;
                                foreach (var x in Allowed)
                                {
                                    if (x.MnID == child.MnID)
                                    {
                                        original = x;
                                    }
                                }
                                Allowed.Remove(original);
                            }
                        }
                    }
                }
                else
                {
                    NotAllowed.Add(parent);
                    original = parent;
                    foreach (var item in Allowed)
                    {
                        if (item.MnID == parent.MnID)
                        {
                            original = item;
                        }
                    }
                    Allowed.Remove(original);
                }
            }
        }

        /// <summary>
        /// For a top-level node (ParentID 0), every child node shown under it moves to Allowed; for
        /// a child node only that menu moves. Each move adds the node's Tag, then removes from
        /// NotAllowed the entry with the same MnID, keeping the last match, so removal works even
        /// when the Tag is a separate instance carrying that id.
        /// </summary>
        public void Add(TreeNode node)
        {
            if (node == null) return;
            if (node.Tag == null) return;
            Menus parent = (Menus)node.Tag;
            if (parent != null)
            {
                Menus original;
                if (parent.ParentID == 0)
                {
                    foreach (TreeNode item in node.Nodes)
                    {
                        if (item != null && item.Tag != null)
                        {
                            Menus child = (Menus)item.Tag;
                            if (child != null)
                            {
                                Allowed.Add(child);
                                original = parent;
                                foreach (var x in NotAllowed)
                                {
                                    if (x.MnID == child.MnID)
                                    {
                                        original = x;
                                    }
                                }
                                NotAllowed.Remove(original);
                            }
                        }
                    }
                }
                else
                {
                    Allowed.Add(parent);
                    original = parent;
                    foreach (var item in NotAllowed)
                    {
                        if (item.MnID == parent.MnID)
                        {
                            original = item;
                        }
                    }
                    NotAllowed.Remove(original);
                }
            }
        }


        /// <summary>
        /// Searches only the direct nodes of the given collection, not deeper levels, and casts
        /// every Tag to Menus; returns the first node whose MnID equals id, or null.
        /// </summary>
        public TreeNode FindNode(long id, TreeNodeCollection nodes)
        {
            foreach (TreeNode item in nodes)
            {
                if (((Menus)item.Tag).MnID == id)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Top-level nodes come from AllMenu, so both trees show every top-level menu even when it
        /// has no children on that side. Children come only from list and hang under their parent's
        /// node; one is skipped when that top-level node is absent or a node with its MnID is
        /// already there.
        /// </summary>
        private void LoadMenuToTreeView(List<Menus> list, TreeView tree)
        {
            tree.Nodes.Clear();
            foreach (var item in AllMenu.Where(o => o.ParentID == 0))
            {
                if (FindNode(item.MnID, tree.Nodes) == null)
                {
                    TreeNode nodeq = new TreeNode();
                    nodeq.Text = item.MnCaption;
                    nodeq.Tag = item;
                    tree.Nodes.Add(nodeq);
                }
            }
            foreach (var item in list.Where(o => o.ParentID != 0))
            {
                TreeNode node = FindNode(item.ParentID, tree.Nodes);
                if (node != null && FindNode(item.MnID, node.Nodes) == null)
                {
                    TreeNode nodeq = new TreeNode();
                    nodeq.Text = item.MnCaption;
                    nodeq.Tag = item;
                    node.Nodes.Add(nodeq);
                }
            }
        }
    }
}
