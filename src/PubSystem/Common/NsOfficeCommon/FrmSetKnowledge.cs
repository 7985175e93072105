/*
 * Saves a byte array given to the constructor as a knowledge entry, and manages the knowledge
 * categories shown in a lazily loaded tree. The scope radio buttons set mbgs00 (0, 1 or 2) and
 * rebuild the tree from a single root. Each expand reloads the node's children from the handlers
 * and hangs a placeholder child under nodes that can expand further. Node Name carries the kind:
 * "all" for the root, "类别"+number for knowledge types, "部门"+id for departments, "模板"+id for
 * entries, and a bare category id otherwise. AfterSelect keeps showNode on the selection, and
 * btnSave_Click checks it before SaveKnowledge either overwrites the selected entry or adds one to
 * the selected category.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.OutpatientEMR.Entity.Resident;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Handler;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.PubSystem.Common.NsOfficeCommon
{
    public partial class FrmSetKnowledge : Form
    {
        /// <summary>
        /// Serves tree loading and entry saving; category add, rename and delete go through the
        /// separate th instance.
        /// </summary>
        private KnowledgeHandler knowledgeHandler = new KnowledgeHandler();
        private InsTemplateHandler templateHandler = new InsTemplateHandler();
        /// <summary>
        /// Read from the user context once, at construction; used as the doctor id of personal
        /// categories, as the operator id, and in every category query.
        /// </summary>
        private int userId = Convert.ToInt32(CommonUIUtil.GetUserService().getUserContext().getBm_ygbm00_ygbh00());
        /// <summary>
        /// Login department: owner of categories made in the department scope, and the department
        /// filter when expanding in that scope.
        /// </summary>
        private int deptId = Convert.ToInt32(CommonUIUtil.GetUserService().getUserContext().getLoginBmbh00());
        AxNsoOfficeLib.AxNsoControl axNsoff;
        /// <summary>
        /// Content stored as Zsnr00 of the saved entry; only the object constructor sets it.
        /// </summary>
        byte[] context;
        KnowledgeHandler th = new KnowledgeHandler();
        String tempFileName = "";
        String KnowledgeName = "";
        private System.Xml.XmlDocument Knowledgexml = null;
        /// <summary>
        /// showNode follows the tree selection through AfterSelect and is what btnSave_Click
        /// validates.
        /// </summary>
        TreeNode showNode, sortNode;
        String ItemCode = "0";
        private String sessionId = "";
        String sswdd0 = "";
        String saveType = "";
        /// <summary>
        /// Scope from the radio buttons: 0 for radStudy1, 1 for radStudy2, 2 for radStudy3; sent as
        /// a string to GetCategoryList.
        /// </summary>
        private int mbgs00 = 0;
        /// <summary>
        /// Knowledge type of the branch being expanded, parsed by GetZsklb0 from a "类别" ancestor;
        /// null at the root.
        /// </summary>
        private Nullable<int> zsklb0;
        /// <summary>
        /// Set only by SaveKnowledge after the handler call returns; btnSave_Click closes the form
        /// only when it is true.
        /// </summary>
        private bool knowledgeSaved = false;
        /// <summary>
        /// Builds the controls only: InitTreeData is not called, so the tree has no nodes and
        /// context stays null.
        /// </summary>
        public FrmSetKnowledge()
        {
            InitializeComponent();
        }
        public FrmSetKnowledge(Object obj)
        {
            try
            {
                InitializeComponent();
                // The tree is built before context is assigned. If the cast fails, the error is
                // shown and logged, and the form keeps its tree with context unset.
                InitTreeData();
                context = ((byte[])obj);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
        }

        #region 事件（save cancel）
        /// <summary>
        /// Handles radStudy1.CheckedChanged and, through the designer, the Click of radStudy2 and
        /// radStudy3. Every switch rebuilds the tree, so loaded nodes and any selection inside them
        /// are dropped.
        /// </summary>
        private void radStudy1_CheckedChanged(object sender, EventArgs e)
        {
            if (radStudy1.Checked)
            {
                mbgs00 = 0;
            }
            else if (radStudy2.Checked)
            {
                mbgs00 = 1;
            }
            else if (radStudy3.Checked)
            {
                mbgs00 = 2;
            }
            InitTreeData();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order: a selection, a non-blank name, confirmation when an entry
            // is selected, no string-tagged children, and not the root.
            if (showNode == null)
            {
                MessageBox.Show("请选择知识库节点！", "住院病人");
                return;
            }
            if (txtKnowledgeName.Text.Trim() == "")
            {
                MessageBox.Show("请填写名称！", "住院病人");
                txtKnowledgeName.Focus();
                return;
            }
            // A "模板" node is an existing entry; confirming means SaveKnowledge overwrites it
            // rather than adding a new one.
            if (showNode.Name.Contains("模板"))
            {
                if (MessageBox.Show("确定要替换选中知识库！", "住院病人", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
            }
            // If the selected node's last child has a string Tag, the user is told to pick a lower
            // category. A child with a null Tag, such as the expand placeholder, passes. Example:
            // the knowledge-type nodes under the root carry Tag "".
            if (showNode.LastNode != null)
            {
                TreeNode node = showNode.LastNode;
                if (node.Tag != null)
                {
                    if (node.Tag.GetType() == typeof(string))
                    {
                        MessageBox.Show("请选择知识库下级类别！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            // Level 0 is the root "all", which never takes an entry.
            if (showNode.Level == 0)
            {
                MessageBox.Show("请选择知识库节点！", "住院病人");
                return;
            }
            // SaveKnowledge shows its own errors; a false knowledgeSaved leaves the form open so
            // the user can retry.
            SaveKnowledge();
            if (!knowledgeSaved)
            {
                return;
            }
            MessageBox.Show("保存成功！");
            this.Close();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 增、删、改
        /// <summary>
        /// The root has an empty Tag, so expanding it asks for categories with no parent code.
        /// </summary>
        private void InitTreeData()
        {
            trvKnowledge.Nodes.Clear();

            TreeNode node = new TreeNode();
            node.Tag = "";
            node.Name = "all";
            node.Text = "知识库";
            // The root only takes new categories, in the personal scope: in the department and
            // hospital scopes it holds the knowledge types, and a category made there would
            // belong to no department.
            if (mbgs00 == 0)
            {
                node.ContextMenuStrip = this.menuSort1;
            }
            // Placeholder child so the root shows an expander; expanding it fires AfterExpand,
            // which clears the placeholder and loads the real children.
            node.Nodes.Add(new TreeNode());
            trvKnowledge.Nodes.Add(node);
            node.Expand();
        }
        private void AddTempNode(TreeNode node)
        {
            if (node.Nodes.Count == 0)
            {
                if (node.Level > 0)
                {
                    TreeNode tempNode = new TreeNode("无知识库");
                    tempNode.Name = "TempKnowledge";
                    node.Nodes.Add(tempNode);
                }
                return;
            }
            foreach (TreeNode tn in node.Nodes)
            {
                AddTempNode(tn);
            }
        }
        /// <summary>
        /// Two paths. An entry node loads the stored DTO by its Tag id and overwrites it. Any other
        /// node starts a new DTO whose Lbid00 comes from the selected category. In both cases name,
        /// spelling code and content are set from this form.
        /// </summary>
        private void SaveKnowledge()
        {
            knowledgeSaved = false;
            try
            {
                Ys_zsk000ExtDTO knowledgeDto = new Ys_zsk000ExtDTO();
                if (showNode.Name.Contains("模板"))
                {
                    knowledgeDto = knowledgeHandler.GetKnowledgeDto(Int64.Parse(showNode.Tag.ToString()), 0);
                }
                else
                {
                    // This reads trvKnowledge.SelectedNode, not showNode; AfterSelect keeps the
                    // two on the same node.
                    if (trvKnowledge.SelectedNode.Name.Contains("部门"))
                    {
                        // For a department node, the category is looked up by the department code
                        // in Tag, and index 0 is taken. An empty result throws, and the catch
                        // below reports it and leaves knowledgeSaved false.
                        Ys_zskfl0DTO sort = ((Ys_zskfl0DTO)knowledgeHandler.GetCategoryList("", mbgs00.ToString(), userId, trvKnowledge.SelectedNode.Tag.ToString(), zsklb0, "1")[0]);
                        knowledgeDto.Lbid00 = sort.Lbid00;
                    }
                    else
                    {
                        // Category nodes keep their numeric id in Name, from AfterExpand or
                        // NewSort.
                        knowledgeDto.Lbid00 = Int32.Parse(trvKnowledge.SelectedNode.Name);
                    }
                }
                knowledgeDto.Mc0000 = txtKnowledgeName.Text;
                // Pysm00 is computed from the typed name by Chinese.GetPYSM.
                knowledgeDto.Pysm00 = Chinese.GetPYSM(txtKnowledgeName.Text);
                knowledgeDto.Zsnr00 = context;
                knowledgeHandler.SaveKnowledge(knowledgeDto);
                knowledgeSaved = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Menu of a category with no sub-categories: new, rename or delete. Rename only starts the
        /// label edit; AfterLabelEdit then saves it through ChangeSortName.
        /// </summary>
        private void menuSort4_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Name == "menuSort4_NewSort")
                {
                    NewSort();
                }
                else if (e.ClickedItem.Name == "menuSort4_ChangeSort")
                {
                    trvKnowledge.SelectedNode.BeginEdit();
                }
                else if (e.ClickedItem.Name == "menuSort4_DelSort")
                {
                    // The context menu is hidden while the confirmation box is open.
                    this.menuSort4.Visible = false;
                    if (MessageBox.Show("确定要删除该分类吗？", "住院病人", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        DeleteSort();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Menu of a category that has sub-categories. The designer hides its delete item, so only
        /// new and rename are offered.
        /// </summary>
        private void menuSort2_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Name == "menuSort2_NewSort")
                {
                    NewSort();
                }
                else if (e.ClickedItem.Name == "menuSort2_ChangeSort")
                {
                    trvKnowledge.SelectedNode.BeginEdit();
                }
                else if (e.ClickedItem.Name == "menuSort2_DelSort")
                {
                    if (MessageBox.Show("确定要删除该分类吗？", "住院病人", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        DeleteSort();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Menu given to a category just created by NewSort; it shows new and rename.
        /// </summary>
        private void menuSort3_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Name == "menuSort3_NewSort")
                {
                    NewSort();
                }
                else if (e.ClickedItem.Name == "menuSort3_ChangeSort")
                {
                    trvKnowledge.SelectedNode.BeginEdit();
                }
                else if (e.ClickedItem.Name == "menuSort3_DelSort")
                {
                    if (MessageBox.Show("确定要删除该分类吗？", "住院病人", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        DeleteSort();
                    }
                }
                else if (e.ClickedItem.Name == "menuSort3_NewSegment")
                {
                    sortNode = trvKnowledge.SelectedNode;
                    showNode = trvKnowledge.SelectedNode;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Menu of the root in the personal scope; it offers only a new top-level category.
        /// </summary>
        private void menuSort1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Name == "menuSort1_NewSort")
                {
                    NewSort();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Adds a category under the selected node and starts its label edit, so the user can
        /// rename "新建分类" at once.
        /// </summary>
        private void NewSort()
        {
            TreeNode node = trvKnowledge.SelectedNode;
            if (node == null)
                return;
            // Expanded before the new category is added: expanding (AfterExpand) clears and reloads the children.
            node.Expand();
            String ParentSortId = "";
            String BelongTo = "0";
            // Same radio-to-scope mapping as mbgs00: "0", "1" or "2".
            if (radStudy1.Checked)
            {
                BelongTo = "0";
            }
            else if (radStudy2.Checked)
            {
                BelongTo = "1";
            }
            else if (radStudy3.Checked)
            {
                BelongTo = "2";
            }
            KnowledgeSortEntity ks = new KnowledgeSortEntity();
            // The root has Level 0, so it leaves ParentSortId as "" and the category is created at
            // top level.
            if (node.Level > 0)//非根节点
            {
                ParentSortId = node.Tag.ToString();
            }

            ks.Name = "新建分类";
            ks.BelongTo = BelongTo;
            // Ownership by scope. Example: in scope "1" DoctorId is 0 and DeptId is the login
            // department; in scope "2" both are 0.
            if (BelongTo == "0")
            {
                ks.DoctorId = userId;
                ks.DeptId = 0;
            }
            else if (BelongTo == "1")
            {
                ks.DoctorId = 0;
                ks.DeptId = deptId;
            }
            else if (BelongTo == "2")
            {
                ks.DoctorId = 0;
                ks.DeptId = 0;
            }
            ks.OperateDate = SystemUtil.BeginDate;
            ks.OperateTime = SystemUtil.BeginTime;
            ks.OperatorId = userId;
            // The returned entity replaces ks, so the Id and Code used for the node come from the
            // service.
            ks = th.AddKnowledgeSort(ParentSortId, ks);
            //显示新建的分类
            TreeNode tnNew = new TreeNode(ks.Name);
            // Name keeps the returned Id and Tag keeps the Code, as for the categories loaded in
            // AfterExpand; ChangeSortName and DeleteSort read them back.
            tnNew.Tag = ks.Code;
            tnNew.Name = ks.Id.ToString();
            node.Nodes.Add(tnNew);
            // Selecting the new node fires AfterSelect, so showNode moves to it.
            trvKnowledge.SelectedNode = tnNew;

            // A parent that now has a child gets menuSort2, whose delete item is hidden. The root
            // keeps its own menu.
            if (node.Level > 0)//有上级节点,将节点设为含下级的菜单
            {
                node.ContextMenuStrip = this.menuSort2;
            }
            tnNew.ContextMenuStrip = this.menuSort3;
            tnNew.BeginEdit();
        }

        /// <summary>
        /// Sends the selected node's current Text. AfterLabelEdit sets that Text before the call;
        /// the category id is parsed from Name.
        /// </summary>
        private void ChangeSortName()
        {
            TreeNode tn = trvKnowledge.SelectedNode;
            if (tn == null)
                return;
            int tag = Convert.ToInt32(tn.Name);
            th.ChangeKnowledgeSortName(tag, tn.Text);
        }

        /// <summary>
        /// The service decides whether the delete is allowed. On false, nothing changes in the tree
        /// and a warning is shown.
        /// </summary>
        private void DeleteSort()
        {
            TreeNode node = trvKnowledge.SelectedNode;
            if (node == null)
                return;
            int tag = Convert.ToInt32(node.Name);
            String code = node.Tag.ToString();
            if (th.RemoveKnowledgeSort(tag, code))//删除成功
            {
                TreeNode parentNode = node.Parent;
                parentNode.Nodes.Remove(node);
                // A non-root parent left with no children gets menuSort4 again, so it can be
                // deleted in turn.
                if (parentNode.Level > 0 && parentNode.Nodes.Count == 0)//已无下级分类,更改节点菜单
                {
                    parentNode.ContextMenuStrip = this.menuSort4;
                }
            }
            else
            {
                MessageBox.Show("删除失败！该分类有子分类或者有知识库信息！", "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs on every expand. It clears and reloads the children, which removes the placeholder
        /// and any nodes added before. It then builds types or departments, the entries of a
        /// category, and its sub-categories.
        /// </summary>
        private void trvKnowledge_AfterExpand(object sender, TreeViewEventArgs e)
        {
            try
            {
                e.Node.Nodes.Clear();
                // Selecting the expanded node comes first, because GetZsklb0 reads SelectedNode;
                // it also moves showNode through AfterSelect.
                trvKnowledge.SelectedNode = e.Node;
                GetZsklb0();
                if ((mbgs00 == 1 || mbgs00 == 2) && (e.Node.Name == "all" || e.Node.Name.Contains("部门") || e.Node.Name.Contains("类别")))
                {
                    if (e.Node.Name == "all")
                    {
                        // In the department and hospital scopes, the root lists knowledge types
                        // named "类别"+Lbbh00, each with a placeholder child.
                        foreach (Ys_zsklb0DTO sort in knowledgeHandler.GetZskLbList())
                        {
                            TreeNode zskNode = new TreeNode();
                            zskNode.Text = sort.Lbmc00;
                            zskNode.Tag = "";
                            zskNode.Name = "类别" + sort.Lbbh00;
                            zskNode.Nodes.Add(new TreeNode());
                            e.Node.Nodes.Add(zskNode);
                        }
                    }
                    else
                    {
                        // The department filter is the login department in scope 1 and null in
                        // scope 2. The expanded node's Tag is passed along: "" for a type node,
                        // the department's Bh0000 for a department node.
                        Nullable<int> deptId = null;
                        if (mbgs00 == 1)
                        {
                            deptId = this.deptId;
                        }
                        foreach (Ys_dzblbmExtDTO dept in templateHandler.GetDzblbmList(deptId, e.Node.Tag.ToString()))
                        {
                            TreeNode zskNode = new TreeNode();
                            zskNode.Text = dept.Bmmc00;
                            zskNode.Tag = dept.Bh0000;
                            zskNode.Name = "部门" + dept.Bmid00;
                            zskNode.Nodes.Add(new TreeNode());
                            e.Node.Nodes.Add(zskNode);
                        }
                    }
                }
                // Only a category node, whose Name is a numeric id, lists its own entries. Each
                // entry becomes a "模板"+id node with the "wtj" state image and no placeholder, so
                // it cannot expand.
                if (!e.Node.Name.ToString().Contains("模板") && e.Node.Name != "all" && !e.Node.Name.Contains("部门") && !e.Node.Name.Contains("类别"))
                {
                    System.Collections.IList klist = knowledgeHandler.GetKnowledgeList(Int32.Parse(e.Node.Name), 0);
                    foreach (Ys_zsk000ExtDTO dto in klist)
                    {
                        TreeNode node = new TreeNode();
                        node.Tag = dto.Id0000;
                        node.Text = dto.Mc0000;
                        node.Name = "模板" + dto.Id0000;
                        node.StateImageKey = "wtj";
                        e.Node.Nodes.Add(node);
                    }
                }
                // A department node passes its code as deptCode and an empty parent code; other
                // nodes pass their Tag as the parent code.
                string tag = e.Node.Tag.ToString();
                string deptCode = null;
                if (e.Node.Name.Contains("部门"))
                {
                    tag = "";
                    deptCode = e.Node.Tag.ToString();
                }
                System.Collections.IList list = knowledgeHandler.GetCategoryList(tag, mbgs00.ToString(), userId, deptCode, zsklb0, null);
                foreach (Ys_zskfl0DTO li in list)
                {
                    TreeNode node = new TreeNode();
                    node.Tag = li.Lbbh00;
                    node.Name = li.Lbid00.ToString();
                    node.Text = li.Lbmc00;
                    // Sfgml0 "0" marks a category that can hold sub-categories: it gets a
                    // placeholder and a menu. Otherwise no node is made for the category, and its
                    // entries are added directly under the expanded node.
                    if (li.Sfgml0 == "0")//包含下级
                    {
                        // As in NewSort and DeleteSort: menuSort2 (no delete) while it has sub-categories,
                        // menuSort4 (with delete) when it has none.
                        node.ContextMenuStrip = knowledgeHandler.GetCategoryList(li.Lbbh00, mbgs00.ToString(), userId, null, zsklb0, null).Count > 0 ? this.menuSort2 : this.menuSort4;
                        node.Nodes.Add(new TreeNode());
                        e.Node.Nodes.Add(node);
                    }
                    else
                    {
                        System.Collections.IList klist = knowledgeHandler.GetKnowledgeList(Convert.ToInt32(li.Lbid00), 0);
                        foreach (Ys_zsk000ExtDTO dto in klist)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = dto.Id0000;
                            tn.Text = dto.Mc0000;
                            tn.Name = "模板" + dto.Id0000;
                            tn.StateImageKey = "wtj";
                            e.Node.Nodes.Add(tn);
                        }
                    }
                }
            }
            catch (ServiceException ex)
            {
                // Errors are shown, not rethrown; the expanded node keeps whatever children were
                // added before the failure.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "知识库另存为", MessageBoxIconX.Error);
                return;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "知识库另存为", MessageBoxIconX.Error);
                return;
            }
        }

        /// <summary>
        /// Walks up from the selected node to its level-1 ancestor. Example: a node at Level 3
        /// makes the loop run for i = 3 and 2, two Parent steps. If that ancestor is "类别5", zsklb0
        /// becomes 5.
        /// </summary>
        private void GetZsklb0()
        {
            int currentNodeLevel = trvKnowledge.SelectedNode.Level;
            TreeNode tn = trvKnowledge.SelectedNode;
            if (currentNodeLevel != 0)
            {
                for (int i = currentNodeLevel; i > 1; i--)
                {
                    tn = tn.Parent;
                }
                // If the level-1 ancestor is not a type node, as in the personal scope, zsklb0
                // keeps its previous value.
                if (tn.Name.Contains("类别"))
                {
                    zsklb0 = Convert.ToInt32(tn.Name.Replace("类别", ""));
                }
            }
            else
            {
                zsklb0 = null;
            }
        }

        private void trvKnowledge_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // A null label means the edit ended without a change, so nothing is saved. An
                // empty label is rejected, and so is the label of a node that is no category (an
                // entry "模板"+id, the root, a knowledge type or a department, whose Name is no
                // category id for ChangeSortName): the node keeps its old text.
                if(e.Label ==null){return ;}
                if (e.Label == "" || e.Node.Name == "all" || e.Node.Name.Contains("模板") || e.Node.Name.Contains("部门") || e.Node.Name.Contains("类别"))
                {
                    e.CancelEdit = true;
                    return;
                }
                if (e.Label != null)
                {
                    // The text is set before ChangeSortName, which reads it back from the selected
                    // node. If the call throws, the new text stays shown.
                    e.Node.Text = e.Label;
                    ChangeSortName();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// Fires on user and programmatic selection alike, including AfterExpand, NewSort and the
        /// right-click handler.
        /// </summary>
        private void trvKnowledge_AfterSelect(object sender, TreeViewEventArgs e)
        {
            showNode = trvKnowledge.SelectedNode;
        }

        private void GetKnowledgeNodes(TreeNode sortNode)
        {
            List<KnowledgeEntity> kList = null;
            kList = th.GetKnowledgeBySort(Convert.ToInt32(sortNode.Tag));
            if (kList == null)
                return;
            sortNode.Nodes.Clear();
            foreach (KnowledgeEntity ke in kList)
            {
                TreeNode tn = new TreeNode(ke.Mc0000);
                tn.Tag = ke;
                tn.StateImageIndex = 0;
                sortNode.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// A right click selects the node under the pointer, so the menu handlers, which act on
        /// SelectedNode, work on the node whose menu opens. A click on blank space selects null,
        /// and NewSort and the delete and rename steps then return at once.
        /// </summary>
        private void trvKnowledge_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point p = new Point();
                p.X = e.X;
                p.Y = e.Y;
                TreeNode tn = this.trvKnowledge.GetNodeAt(p);
                this.trvKnowledge.SelectedNode = tn;
            }
        }

        #endregion


    }
}
