// Stand-in for the NsoOffice ActiveX editor: a rich text box that holds the document it is given and the editor
// settings the project sets (revision marks, revision view, colour of new text); protected means read-only.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NsoOfficeLib;

namespace AxNsoOfficeLib
{
    public class AxNsoControl : RichTextBox, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// 是否显示修订、修订的显示方式、此后输入的文字的颜色
        /// </summary>
        public bool RedlineReview { get; private set; }
        public WdRecesionState Recension { get; private set; }
        public Color NewTextColor { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void EnableRedlineReview(bool visible)
        {
            RedlineReview = visible;
        }

        public bool IsProtectedMode()
        {
            return ReadOnly;
        }

        public void ShowRecension(WdRecesionState flag)
        {
            Recension = flag;
        }

        public void SetColorTypeOfNewCtrl(uint r, uint g, uint b)
        {
            NewTextColor = SelectionColor = Color.FromArgb((int)r, (int)g, (int)b);
        }
    }
}

namespace NsoOfficeLib
{
    /// <summary>
    /// 修订的显示方式（取值由编辑器定义）
    /// </summary>
    public enum WdRecesionState
    {
    }
}
