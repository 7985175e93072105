using System.Windows.Forms;
using System.Xml;

namespace Com.Obvivio.PubSystem.Common.NsOfficeCommon
{
    /// <summary>
    /// 获取某节点显示或隐藏
    /// </summary>
    /// <param name="node"></param>
    /// <returns></returns>
    public delegate string GetNodeShowHideEventHandle(TreeNode node);
    /// <summary>
    /// 设置某节点显示或隐藏
    /// </summary>
    /// <param name="node"></param>
    /// <param name="flag00"></param>
    public delegate void SetShowHideNodeEventHandle(TreeNode node, string flag00);
    /// <summary>
    /// NSOffice病历目录接口
    /// </summary>

    public interface ICaseTreePanel
    {
        /// <summary>
        /// 用于选择节点后的事件的调用
        /// </summary>
        event TreeViewEventHandler SelectedChanged;
        /// <summary>
        /// 用于设置病历节点
        /// </summary>
        /// <param name="cn"></param>
        /// <returns></returns>
        void SetCaseNode(XmlNode cn);

        /// <summary>
        /// Rebuilds the tree from the node last given to SetCaseNode.
        /// </summary>
        void Refresh();
    }
}
