/*
 * Hosts the document editor, loaded with a small structured XML sample, and lets the user build an
 * outline, toggle section visibility, switch revision display, recolour elements and save the text
 * as knowledge. The outline panel stores XmlNode objects in its node tags. Visibility is kept as a
 * Visible attribute on those elements, and each change rewrites the editor text from the whole
 * owning XmlDocument. The status line is refreshed after each action that changes the editor.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using AxNsoOfficeLib;
using Com.Obvivio.PubSystem.Common.NsOfficeCommon;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 当前病历文档（编辑器中的结构化 XML）：存为知识库（FrmSetKnowledge）、文档目录与数据组的显示隐藏（CaseTreePanel）、
    /// 修订显示与元素颜色（NsOfficeHandler）
    /// </summary>
    public class FrmDocument : Form
    {
        public AxNsoControl editor = new AxNsoControl();
        public CaseTreePanel outline = new CaseTreePanel();
        public CheckBox chkRedline = new CheckBox();
        public Label lblState = new Label();
        private NsOfficeHandler handler = new NsOfficeHandler();

        public FrmDocument()
        {
            Text = "病历文档";
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            editor.SetBounds(12, 12, 380, 350);
            editor.Text = "<DocObjContent><Section Reserve2=\"主诉\"><Content_Text>咽痛三天，伴低热。</Content_Text></Section>"
                + "<Section Reserve2=\"查体\"><NewCtrl Reserve2=\"体温\"><Content_Text>37.8℃</Content_Text></NewCtrl></Section><Region Id=\"签名区\"/></DocObjContent>";
            // The handler works on this editor, so it must be assigned before any of its methods
            // are called.
            handler.axNs = editor;
            Panel panel = new Panel();
            panel.SetBounds(404, 12, 224, 250);
            panel.Controls.Add(outline);
            outline.SelectedChanged += (s, e) => lblState.Text = ((XmlNode)e.Node.Tag).OuterXml;
            // Only a Visible attribute of "0" counts as hidden; a missing attribute or any other
            // value reads as shown.
            outline.GetNodeShowHideFlag += node => ((XmlElement)node.Tag).GetAttribute("Visible") == "0" ? "0" : "1";
            outline.SetShowHideNode += (node, flag) =>
            {
                ((XmlElement)node.Tag).SetAttribute("Visible", flag);
                // Writes the whole owning document back, including the changed attribute, then
                // redraws the tree.
                editor.Text = ((XmlNode)node.Tag).OwnerDocument.OuterXml;
                outline.Refresh();
            };
            chkRedline.Text = "显示修订";
            chkRedline.SetBounds(404, 274, 100, 24);
            chkRedline.CheckedChanged += (s, e) => Ui.Run(this, () => { handler.EnableRedlineReview(chkRedline.Checked); ShowState(); });
            lblState.SetBounds(12, 370, 616, 40);
            Controls.AddRange(new Control[] { editor, panel, chkRedline, lblState,
                Ui.Button(this, "文档目录", 404, 304, 100, ShowOutline),
                Ui.Button(this, "元素颜色", 516, 304, 112, () => { handler.SetElementColour(editor); ShowState(); }),
                Ui.Button(this, "存为知识库", 404, 340, 100, () => new FrmSetKnowledge(Encoding.UTF8.GetBytes(editor.Text)).ShowDialog(this)) });
            ShowState();
        }

        /// <summary>
        /// 编辑器中的文档的目录
        /// </summary>
        public void ShowOutline()
        {
            XmlDocument document = new XmlDocument();
            // Parses the editor's current text, so the outline reflects edits made in the editor.
            // Each call builds a new XmlDocument whose nodes become the tags read by the handlers
            // above.
            document.LoadXml(editor.Text);
            outline.SetCaseNode(document.DocumentElement);
        }

        private void ShowState()
        {
            lblState.Text = "保护模式：" + (handler.IsProtectedMode() ? "是" : "否") + "  修订：" + (editor.RedlineReview ? "显示" : "不显示")
                + "  新输入文字颜色：" + editor.NewTextColor.Name;
        }
    }
}
