/*
 * Exercises the knowledge-base and template screens and handlers: saving a document as a new or
 * replacing knowledge entry, creating, renaming and deleting categories in the tree, hiding and
 * showing sections from a document outline, and the handlers for record and queue templates,
 * elements, phrases and graphic templates. The form tests work the controls as a user would. Open
 * walks tree nodes by key and selects one, Choose fires a context-menu item, and Rename commits a
 * label edit. Row then reads back at most one database row to check what was stored. Each test
 * starts signed in as user 1001.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Resident;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.GraphRefer;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.NsOfficeCommon;
using Com.Obvivio.PubSystem.Start;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Same "His" collection, so this class shares the fixture and database and runs serially with
    /// the other test classes.
    /// </summary>
    [Collection("His")]
    public class KnowledgeTests
    {
        public KnowledgeTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
        }

        /// <summary>
        /// Recursive search by control name that takes the first match; it throws when nothing
        /// matches.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The node of the tree at this path of names ("all", category ids, "模板" and entry id), selected, its parents
        /// expanded (loaded) on the way.
        /// </summary>
        private static TreeNode Open(TreeView tree, params string[] path)
        {
            // For example, "all", "1", "2" selects category 2 under category 1. An unknown key
            // gives a null node, and Expand then throws. With an empty path, SelectedNode is
            // cleared and null is returned.
            TreeNodeCollection nodes = tree.Nodes;
            TreeNode node = null;
            foreach (string name in path)
            {
                node = nodes[name];
                node.Expand();
                nodes = node.Nodes;
            }
            tree.SelectedNode = node;
            return node;
        }

        /// <summary>
        /// Chooses an item of a context menu.
        /// </summary>
        private static void Choose(ContextMenuStrip menu, string item)
        {
            // OnItemClicked is protected on ToolStrip, so it is called through reflection; this
            // runs the menu's ItemClicked handlers with the named item without showing the menu.
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items[item]) });
        }

        private static DataRow Row(string sql)
        {
            // Returns null when the query finds no row and throws when it finds more than one; the
            // delete checks below rely on the null.
            return OracleDataAccess.ExecuteDataSet(sql).Tables[0].Rows.Cast<DataRow>().SingleOrDefault();
        }

        [Fact]
        public void DocumentIsSavedAsNewOrReplacingKnowledge()
        {
            byte[] document = Encoding.UTF8.GetBytes("<DocObjContent><Section Reserve2=\"主诉\"/></DocObjContent>");
            FrmSetKnowledge form = new FrmSetKnowledge(document);
            form.Show();
            TreeView tree = Find<TreeView>(form, "trvKnowledge");
            Open(tree, "all", "1", "2");
            // Without a name the save is refused with a prompt for it.
            Assert.Equal("请填写名称！", CardTests.MessageOf(() => Find<Button>(form, "btnSave").PerformClick()));
            Find<TextBox>(form, "txtKnowledgeName").Text = "咽炎病历";
            Assert.Equal("保存成功！", CardTests.MessageOf(() => Find<Button>(form, "btnSave").PerformClick(), true));
            DataRow added = Row("select * from ZS_ZSK000 where MC0000='咽炎病历'");
            // The entry is stored under the selected category 2, with the code YYBL and the
            // document bytes unchanged.
            Assert.Equal(2, Convert.ToInt32(added["LBID00"]));
            Assert.Equal("YYBL", added["PYSM00"]);
            Assert.Equal(document, (byte[])added["ZSNR00"]);

            form = new FrmSetKnowledge(Encoding.UTF8.GetBytes("<DocObjContent/>"));
            form.Show();
            tree = Find<TreeView>(form, "trvKnowledge");
            // With an existing entry node selected, the save overwrites that row, which keeps its
            // ID0000, with the new name and content.
            Open(tree, "all", "1", "2", "模板" + added["ID0000"]);
            Find<TextBox>(form, "txtKnowledgeName").Text = "咽炎病历二";
            Assert.Equal("保存成功！", CardTests.MessageOf(() => Find<Button>(form, "btnSave").PerformClick(), true));
            DataRow replaced = Row("select * from ZS_ZSK000 where ID0000=" + added["ID0000"]);
            Assert.Equal("咽炎病历二", replaced["MC0000"]);
            Assert.Equal("<DocObjContent/>", Encoding.UTF8.GetString((byte[])replaced["ZSNR00"]));

            form = new FrmSetKnowledge(document);
            form.Show();
            // After radStudy2 is clicked the tree offers the path "类别1", "部门101"; the entry saved
            // there is stored in category 4.
            Find<RadioButton>(form, "radStudy2").PerformClick();
            Open(Find<TreeView>(form, "trvKnowledge"), "all", "类别1", "部门101");
            Find<TextBox>(form, "txtKnowledgeName").Text = "内科知识要点";
            Assert.Equal("保存成功！", CardTests.MessageOf(() => Find<Button>(form, "btnSave").PerformClick(), true));
            Assert.Equal(4, Convert.ToInt32(Row("select LBID00 from ZS_ZSK000 where MC0000='内科知识要点'")[0]));

            // Signed in as user 1002, saving under department 201 returns another message, and the
            // form stays open.
            SignInLoader.SignIn("1002", "123456");
            form = new FrmSetKnowledge(document);
            form.Show();
            Find<RadioButton>(form, "radStudy2").PerformClick();
            Open(Find<TreeView>(form, "trvKnowledge"), "all", "类别1", "部门201");
            Find<TextBox>(form, "txtKnowledgeName").Text = "外科知识要点";
            Assert.NotEqual("保存成功！", CardTests.MessageOf(() => Find<Button>(form, "btnSave").PerformClick(), true));
            Assert.True(form.Visible);
        }

        /// <summary>
        /// Edits the label of a node as the user does (the tree's edit box, then Enter).
        /// </summary>
        private static void Rename(TreeNode node, string label)
        {
            // Selecting the node and calling BeginEdit opens the tree's label edit box as its
            // Controls[0]; EndEdit(false) commits the typed text instead of cancelling, so the
            // tree's edit handling runs as it does after Enter.
            node.TreeView.SelectedNode = node;
            node.BeginEdit();
            node.TreeView.Controls[0].Text = label;
            node.EndEdit(false);
        }

        [Fact]
        public void CategoriesAreCreatedRenamedAndDeleted()
        {
            FrmSetKnowledge form = new FrmSetKnowledge(new byte[0]);
            form.Show();
            TreeView tree = Find<TreeView>(form, "trvKnowledge");
            TreeNode root = Open(tree, "all");
            // A new top-level category gets LBBH00 "005", and the new node becomes the selected
            // one.
            Choose(root.ContextMenuStrip, "menuSort1_NewSort");
            TreeNode first = tree.SelectedNode;
            Assert.Equal("005", Row("select LBBH00 from ZS_ZSKFL0 where LBID00=" + first.Name)[0]);
            TreeNode parent = root.Nodes["1"];
            // The parent has not been expanded yet, and creating a child under it still raises no
            // message.
            Assert.False(parent.IsExpanded);
            tree.SelectedNode = parent;
            Assert.Null(CardTests.MessageOf(() => Choose(parent.ContextMenuStrip, "menuSort2_NewSort")));
            TreeNode created = tree.SelectedNode;
            Assert.Same(parent, created.Parent);
            Assert.True(created.IsEditing);
            DataRow row = Row("select * from ZS_ZSKFL0 where LBID00=" + created.Name);
            // The child gets the code "001002", and YSBH00 holds the signed-in user 1001.
            Assert.Equal("001002", row["LBBH00"]);
            Assert.Equal(1001, Convert.ToInt32(row["YSBH00"]));

            // The renamed label of category 2 is stored in LBMC00.
            Rename(parent.Nodes["2"], "急性上呼吸道感染");
            Assert.Equal("急性上呼吸道感染", Row("select LBMC00 from ZS_ZSKFL0 where LBID00=2")[0]);
            TreeNode entry = Open(tree, "all", "1", "2", "模板1");
            // Renaming an entry node raises no message but leaves its text as it was.
            Assert.Null(CardTests.MessageOf(() => Rename(entry, "上感病历")));
            Assert.Equal("上感门诊病历", entry.Text);

            root.Collapse();
            Open(tree, "all", first.Name);
            // Both new categories are empty and can be deleted; afterwards the menu is not visible
            // and Row finds neither category.
            CardTests.MessageOf(() => Choose(tree.SelectedNode.ContextMenuStrip, "menuSort4_DelSort"), true);
            Open(tree, "all", "1", created.Name);
            ContextMenuStrip menu = tree.SelectedNode.ContextMenuStrip;
            CardTests.MessageOf(() => Choose(menu, "menuSort4_DelSort"), true);
            Assert.False(menu.Visible);
            Assert.Null(Row("select * from ZS_ZSKFL0 where LBID00 in (" + first.Name + "," + created.Name + ")"));
            Open(tree, "all", "1", "2");
            // Category 2 holds entries, so deleting it is refused with a message.
            Assert.Equal("该分类下有知识库信息，不能进行删除操作！", CardTests.MessageOf(() => Choose(tree.SelectedNode.ContextMenuStrip, "menuSort4_DelSort"), true));
        }
    
        [Fact]
        public void OutlineHidesAndShowsNodesAndElementsTakeTheUsersColour()
        {
            FrmDocument form = new FrmDocument();
            form.Show();
            form.ShowOutline();
            TreeView tree = (TreeView)form.outline.Controls.Find("treeView1", true)[0];
            TreeNode root = tree.Nodes[0];
            // The outline lists the whole text first, then one node per section.
            Assert.Equal(new[] { "全文", "主诉", "查体", "签名区" }, new[] { root }.Concat(root.Nodes.Cast<TreeNode>()).Select(n => n.Text));
            // Any "..." in the node text is removed before it is compared with the section's
            // content.
            Assert.Equal("咽痛三天，伴低热。", root.Nodes[0].Nodes[0].Text.Replace("...", ""));
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            // tsHide and tsShow are private menu items of the outline panel, read through
            // reflection so they can be clicked.
            FieldInfo hide = typeof(CaseTreePanel).GetField("tsHide", BindingFlags.NonPublic | BindingFlags.Instance);
            ((ToolStripMenuItem)hide.GetValue(form.outline)).PerformClick();
            // Hiding the selected section sets Visible="0" on its Section element in the editor
            // text; showing it sets the attribute back to "1".
            Assert.Contains("<Section Reserve2=\"查体\" Visible=\"0\">", form.editor.Text);
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            ((ToolStripMenuItem)typeof(CaseTreePanel).GetField("tsShow", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form.outline)).PerformClick();
            Assert.Contains("<Section Reserve2=\"查体\" Visible=\"1\">", form.editor.Text);
            new NsOfficeHandler().SetElementColour(form.editor);
            // After SetElementColour, new text in the editor is blue.
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), form.editor.NewTextColor.ToArgb());
        }

        [Fact]
        public void RecordAndQueueTemplatesAreListedSavedChangedAndDeleted()
        {
            InsTemplateHandler handler = new InsTemplateHandler();
            // Saves one record template in category 2 and one queue template in category 1; the
            // form renames both and the handler deletes them later.
            Ys_mzblmbDTO saved = handler.SaveTemplate(new Ys_mzblmbDTO { Mblbid = 2, Mbmc00 = "急性支气管炎", Mbgs00 = "0", Symbys = 1001 });
            Ys_pdmb00DTO queue = handler.SaveTemplate_Pd(new Ys_pdmb00DTO { Mblbid = 1, Mbmc00 = "请复诊", Mbnr01 = "请{0}号复诊", Sfyx00 = "1", Plxh00 = 2 });
            FrmTemplates form = new FrmTemplates();
            form.Show();
            foreach (int kind in new[] { 0, 2 })
            {
                // 病历模板, 排队模板: 修改 renames the template saved above, the list's second row
                form.cmbKind.SelectedIndex = kind;
                // Setting CurrentCell selects the row that the rename applies to.
                form.grid.CurrentCell = form.grid.Rows[1].Cells[0];
                form.txtName.Text = kind == 0 ? "慢性支气管炎" : "请再次复诊";
                Assert.Null(CardTests.MessageOf(form.Controls.OfType<Button>().Single(b => b.Text == "修改").PerformClick));
            }
            // Category 2 now lists the existing template and the renamed one.
            Assert.Equal(new[] { "急性上呼吸道感染", "慢性支气管炎" }, handler.GetTemplateList(2, null, null, false, false).Cast<Ys_mzblmbExtDTO>().Select(t => t.Mbmc00));
            handler.DeleteTemplate(new ArrayList { handler.GetTemplateDto(saved.Mbid00, false) });
            Assert.Single(handler.GetTemplateList(2, null, null, false, false));
            // The queue rename changes Mbmc00 only; Mbnr01 keeps its "{0}" placeholder.
            Assert.Equal(new[] { "请再次复诊", "请{0}号复诊" }, new[] { handler.GetTemplateDto_Pd(queue.Mbid00, 0).Mbmc00, handler.GetTemplateDto_Pd(queue.Mbid00, 0).Mbnr01 });
            handler.DeleteTemplate_Pd(new ArrayList { queue });
            // After the delete, only the queue template already in category 1 remains.
            Assert.Equal(new[] { "请就诊" }, handler.GetTemplateList_Pd(1, null, null, 0).Cast<Ys_pdmb00ExtDTO>().Select(t => t.Mbmc00));
            Assert.Equal("门诊叫号", ((Ys_pdlb00DTO)handler.GetPdlbList()[0]).Pdlbmc);
        }

        [Fact]
        public void ElementsAreLookedUpByCategory()
        {
            ElementHandler handler = new ElementHandler();
            // One element category for department 101, and two elements in category 1.
            Assert.Equal(new[] { "内科查体" }, handler.GetCategoryList("", "1", -1, 101).Cast<Ys_blyslbExtDTO>().Select(c => c.Mblbmc));
            Assert.Equal(new[] { "体温", "脉搏" }, handler.GetElementList(1, null, null, 0).Cast<Ys_blys00ExtDTO>().Select(e => e.Ysmc00));
            Assert.Equal(2, handler.GetFzSrFList_Cb(1).Count);
        }

        [Fact]
        public void PhrasesAreAddedChangedAndDeleted()
        {
            VocabularyMaintenanceHandler handler = new VocabularyMaintenanceHandler();
            Ys_znchb0ExtDTO phrase = new Ys_znchb0ExtDTO { Xsnr00 = "心肺听诊无异常" };
            handler.AddZnch(phrase);
            // AddZnch fills Id0000 and sets Chbh00 to that id padded to six digits, so id 37 gives
            // "000037".
            Assert.Equal(phrase.Id0000.Value.ToString("000000"), phrase.Chbh00);
            phrase.Xsnr00 = "心肺听诊未闻及异常";
            handler.UpdateZnch(phrase);
            Assert.Equal("心肺听诊未闻及异常", ((Ys_znchb0ExtDTO)handler.GetZnchList(null, phrase.Id0000, null)[0]).Xsnr00);
            handler.DeleteZnch(phrase.Id0000, phrase.Chbh00);
            // Deleting by id and code leaves nothing under that code.
            Assert.Empty(handler.GetZnchList(phrase.Chbh00, null, null));
        }

        [Fact]
        public void GraphicTemplatesAndCategoriesAreKept()
        {
            MedicalGraphicsTemplateHandler graphics = new MedicalGraphicsTemplateHandler();
            MedicalGraphicsTemplateSortEntity sort = graphics.AddMedicalGraphicsTemplateSort("", new MedicalGraphicsTemplateSortEntity { Name = "眼科", BelongTo = "0", DoctorId = 1001 });
            graphics.ChangeMedicalGraphicsTemplateSortName(sort.Id, "眼科示意图");
            // The renamed sort is listed with code "00001" and BelongTo "0".
            Assert.Contains(graphics.GetMedicalGraphicsTemplateSortList(1001, 101), s => s.Code == "00001" && s.Name == "眼科示意图" && s.BelongTo == "0");
            Assert.True(graphics.RemoveMedicalGraphicsTemplateSort(sort.Id, sort.Code, sort));
            // Only the first four bytes of the single hospital-wide template's content are
            // compared.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, graphics.GetMedicalGraphicsTemplateListByHos().Single().Content.Take(4));

            GraphreferHandler refer = new GraphreferHandler();
            Ys_sltfl0ExtDTO category = new Ys_sltfl0ExtDTO { Lbbh00 = "00001", Lbmc00 = "胸部", Lbgs00 = "2" };
            refer.AddCatory(category);
            // AddCatory fills Lbid00 and sets Lbbh00 to the given code followed by the id in five
            // digits, so code "00001" and id 12 give "0000100012".
            Assert.Equal("00001" + category.Lbid00.Value.ToString("00000"), category.Lbbh00);
            Ys_sltmb0ExtDTO template = new Ys_sltmb0ExtDTO { Lbid00 = category.Lbid00, Mc0000 = "胸部侧面" };
            refer.AddGraphRefer(template);
            Assert.Equal("胸部侧面", ((Ys_sltmb0ExtDTO)refer.GetGraphReferList(category.Lbid00.Value, 0)[0]).Mc0000);
            // A category that still holds a template cannot be deleted. Once the template is gone
            // the delete goes through, and one entry is then listed for code "00001".
            Assert.Throws<ServiceException>(() => refer.DeleteCatory(category.Lbid00, category.Lbbh00));
            refer.DeleteGraphRefer(template.Id0000);
            refer.DeleteCatory(category.Lbid00, category.Lbbh00);
            Assert.Single(refer.GetCategoryList("00001", null, 0, 0));
        }
    }
}
