/*
 * Shows an XML document tree in a TreeView and passes selection and show/hide requests to
 * subscribers through events. SetCaseNode stores the root and rebuilds the tree through
 * GetTreeNodeByCaseNode, which asks FormatTreeNode for a label for each XmlNode and walks the
 * children recursively; Refresh rebuilds from that stored root. A right-click selects the node
 * under the pointer and asks GetNodeShowHideFlag which menu item to offer, and the menu handlers
 * pass the chosen flag to SetShowHideNode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common;
using System.Xml;

namespace Com.Obvivio.PubSystem.Common.NsOfficeCommon
{
    public partial class CaseTreePanel : UserControl ,ICaseTreePanel
    {
        private string ctrlName = "树控件";
        private bool IsActiveEvent = true;
        /// <summary>
        /// Root last passed to SetCaseNode; Refresh rebuilds from it, and stays a no-op until it is
        /// set.
        /// </summary>
        private XmlNode rootCaseNode;

        /// <summary>
        /// 选中节点变更后触发此事件!
        /// </summary>
        [Category("自定义事件"), Description("选中节点变更后触发此事件!")]
        public event TreeViewEventHandler SelectedChanged = null;
        /// <summary>
        /// 隐藏或显示数据组或数据元!
        /// </summary>
        [Description("隐藏或显示数据组或数据元!")]
        public event SetShowHideNodeEventHandle SetShowHideNode = null;
        /// <summary>
        /// 获取数据元或数据组隐藏显示标志!
        /// </summary>
        [Description("获取数据元或数据组隐藏显示标志!")]
        public event GetNodeShowHideEventHandle GetNodeShowHideFlag = null;
        
        public CaseTreePanel()
        {
            this.InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;//使树控件的大小和其容器面板完全相同
        }

        /*****************************************************************
         *
         *给树控件设置数据源(参数:XML文档)，格式化文档树
		 *
		 ******************************************************************/
        public void SetCaseNode(XmlNode cn)
        {
            // The root is stored before conversion, so a later Refresh retries the same root even
            // if this build fails.
            this.rootCaseNode = cn;
            this.treeView1.Nodes.Clear();
            try
            {
                // A null root makes FormatTreeNode throw on cn.Name, and the catch below reports
                // it; a root that FormatTreeNode rejects leaves the tree empty.
                TreeNode node = this.GetTreeNodeByCaseNode(cn);
                if (node == null)
                {
                    return;
                }
                // Only the root is expanded, so each rebuild collapses every deeper level.
                node.Expand(); //展开树结点
                this.treeView1.Nodes.Add(node);
                return;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "SetCaseNode");
            }
            
        }
        public void ClearCaseNode()
        {
            this.treeView1.Nodes.Clear();
        }
        //对生成树结点时左右字符的格式化截取
        private string FormatWord(string word,int length)
        {
            // Labels longer than the limit are cut and marked, e.g. "abcdefghijkl" with length 10
            // gives "abcdefghij...".
            return word.Length>length?word.Substring(0,length)+"...":word;
        }
        //将XMLNODE转换为TreeNode
        private TreeNode FormatTreeNode(XmlNode cn)
        {
            // Elements with attributes that match none of the branches below keep this label.
            String strText = "未定义";
            if (cn.Name == "DocObjContent")
            {
                strText = "全文";
            }
            else if (cn.Attributes != null && cn.Attributes.Count > 0)
            {
                //为了解决编辑器模板演示弹出对话框信息将相关节点屏蔽问题
                if ((cn.Name == "Section" || cn.Name == "NewCtrl") && cn.Attributes["Reserve2"] != null && cn.Attributes["Reserve2"].Value != null)
                {
                    strText = cn.Attributes["Reserve2"].Value;
                }
                //若是DocComponect类的Region节点,[Region]Name:Id;
                else if (cn.Name == "Region")
                {
                    //若有Reserve2描述属性,显示该属性描述
                    if(cn.Attributes["Reserve2"]!=null && cn.Attributes["Reserve2"].Value!=null)
                    {
                        strText = cn.Attributes["Reserve2"].Value;
                    }
                    else
                    {
                        // A Region with neither Reserve2 nor Id throws here; SetCaseNode catches
                        // and reports it.
                        strText = cn.Attributes["Id"].Value;
                    }                    
                }         
            }
            else if (cn.Name == "Content_Text")
            {
                strText = this.FormatWord(cn.InnerText, 10);
            }
            else
            {
                // Returning null makes GetTreeNodeByCaseNode drop this node and its whole subtree,
                // including XML text nodes, whose Attributes is null.
                return null;
            }
            // Tag keeps the source XmlNode so event subscribers can map a TreeNode back to the
            // document.
            return new TreeNode(strText) { Tag = cn };
        }
        /*****************************************************************
		 * 通过CaseNode生成树节点(通过递归遍历文档树,只添加配置显示")
		 ******************************************************************/
        private TreeNode GetTreeNodeByCaseNode(XmlNode cn)
        {
            TreeNode tn = this.FormatTreeNode(cn);//当前节点
            // Children are only visited when the parent produced a node, so a rejected element
            // hides every descendant.
            if (cn.ChildNodes.Count > 0 && tn!=null)
            {
                TreeNode tnTmp = null;
                foreach(XmlNode tmpCn in cn.ChildNodes)
                {
                    tnTmp = this.GetTreeNodeByCaseNode(tmpCn);
                    if (tnTmp == null) continue;
                    tn.Nodes.Add(tnTmp);
                }
            }
            return tn;
        }
        /**********************************************************************
		 * 树当前选中节点变化后触发的事件
		 **********************************************************************/
        private void OnSelectedTreeNodeChanged(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Selection is forwarded only while IsActiveEvent is true and someone has
                // subscribed.
                if (this.IsActiveEvent && this.SelectedChanged != null)
                {
                    this.SelectedChanged(sender, e);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name + ".OnSelectedTreeNodeChanged");
                // After a subscriber fails, the whole tree is rebuilt from rootCaseNode through
                // the Refresh below.
                this.Refresh();
            }
        }
        /**********************************************************************
		 * 刷新当前树结点
		 **********************************************************************/
        public new void Refresh()
        {
            // Hides Control.Refresh; calling it through a Control reference gets the base repaint,
            // not this rebuild.
            if (this.rootCaseNode == null)
            {
                return;
            }
            XmlNode xnRoot = this.rootCaseNode;
            #region 加载当前节点
            this.SetCaseNode(xnRoot);
            #endregion
        }

        /***********************************************************
		 * 响应鼠标右键函数
		 ************************************************************/
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point();
                point.X = e.X;
                point.Y = e.Y;
                TreeNode curNode = this.treeView1.GetNodeAt(point);
                if (curNode != null)
                {
                    // Selecting the clicked node first lets the menu handlers act on SelectedNode.
                    treeView1.SelectedNode = curNode;				        
				    // With no subscriber the flag is null and both items are hidden.
				    string flag = this.GetNodeShowHideFlag != null ? this.GetNodeShowHideFlag(curNode) : null;
                    if (flag == null)
                    {
                        this.tsShow.Visible = false;
                        this.tsHide.Visible = false;
                    }
				    else if (flag == "0")
				    {
					    this.tsShow.Visible = true;
					    this.tsHide.Visible = false;
				    }
				    else if (flag == "1")
				    {
					    this.tsShow.Visible = false;
					    this.tsHide.Visible = true;
				    }				    
                }
                else
                {
                    this.tsShow.Visible = false;
                    this.tsHide.Visible = false;
                }
            }
        }

        /***********************************************************
		 * 右键显示
		 ************************************************************/
        private void tsShow_Click(object sender, EventArgs e)
        {
            TreeNode curNode = treeView1.SelectedNode;
            if (curNode == null)
            {
                return;
            }
            // The show item sends "1", the value GetNodeShowHideFlag reports for a node that can
            // then be hidden.
            if (this.SetShowHideNode != null) this.SetShowHideNode(curNode,"1");
        }
        /***********************************************************
		 * 右键隐藏
		 ************************************************************/
        private void tsHide_Click(object sender, EventArgs e)
        {
            TreeNode curNode = treeView1.SelectedNode;
            if (curNode == null)
            {
                return;
            }
            // The hide item sends "0", matching the flag that later offers the show item.
            if (this.SetShowHideNode != null) this.SetShowHideNode(curNode, "0");
        }       
    }
   
   

}
