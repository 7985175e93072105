using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.NsOfficeCommon;
using Com.Obvivio.PubSystem.Start;
using Xunit;

namespace Common.Tests
{
    [Collection("His")]
    public class KnowledgeTests
    {
        public KnowledgeTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
        }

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
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items[item]) });
        }

        private static DataRow Row(string sql)
        {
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
            Assert.Equal("请填写名称！", CardTests.MessageOf(() => Find<Button>(form, "btnSave").PerformClick()));
            Find<TextBox>(form, "txtKnowledgeName").Text = "咽炎病历";
            Assert.Equal("保存成功！", CardTests.MessageOf(() => Find<Button>(form, "btnSave").PerformClick()));
            DataRow added = Row("select * from ZS_ZSK000 where MC0000='咽炎病历'");
            Assert.Equal(2, Convert.ToInt32(added["LBID00"]));
            Assert.Equal("YYBL", added["PYSM00"]);
            Assert.Equal(document, (byte[])added["ZSNR00"]);

            form = new FrmSetKnowledge(Encoding.UTF8.GetBytes("<DocObjContent/>"));
            form.Show();
            tree = Find<TreeView>(form, "trvKnowledge");
            Open(tree, "all", "1", "2", "模板" + added["ID0000"]);
            Find<TextBox>(form, "txtKnowledgeName").Text = "咽炎病历二";
            Assert.Equal("确定要替换选中知识库！\n保存成功！", CardTests.MessageOf(() => Find<Button>(form, "btnSave").PerformClick()));
            DataRow replaced = Row("select * from ZS_ZSK000 where ID0000=" + added["ID0000"]);
            Assert.Equal("咽炎病历二", replaced["MC0000"]);
            Assert.Equal("<DocObjContent/>", Encoding.UTF8.GetString((byte[])replaced["ZSNR00"]));
        }

        [Fact]
        public void CategoriesAreCreatedRenamedAndDeleted()
        {
            FrmSetKnowledge form = new FrmSetKnowledge(new byte[0]);
            form.Show();
            TreeView tree = Find<TreeView>(form, "trvKnowledge");
            TreeNode parent = Open(tree, "all", "1");
            ContextMenuStrip menu = (ContextMenuStrip)form.GetType().GetField("menuSort4", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Choose(menu, "menuSort4_NewSort");
            TreeNode created = tree.SelectedNode;
            DataRow row = Row("select * from ZS_ZSKFL0 where LBID00=" + created.Name);
            Assert.Equal("001002", row["LBBH00"]);
            Assert.Equal(1001, Convert.ToInt32(row["YSBH00"]));

            TreeNode loaded = parent.Nodes["2"];
            tree.SelectedNode = loaded;
            typeof(TreeView).GetMethod("OnAfterLabelEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { new NodeLabelEditEventArgs(loaded, "急性上呼吸道感染") });
            Assert.Equal("急性上呼吸道感染", Row("select LBMC00 from ZS_ZSKFL0 where LBID00=2")[0]);

            tree.SelectedNode = created;
            CardTests.MessageOf(() => Choose(menu, "menuSort4_DelSort"));
            Assert.Null(Row("select * from ZS_ZSKFL0 where LBID00=" + created.Name));
            tree.SelectedNode = loaded;
            Assert.Equal("确定要删除该分类吗？\n该分类下有知识库信息，不能进行删除操作！", CardTests.MessageOf(() => Choose(menu, "menuSort4_DelSort")));
        }
    }
}
