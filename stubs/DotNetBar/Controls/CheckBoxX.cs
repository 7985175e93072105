// Stand-in for DevComponents DotNetBar: CheckBoxX, a plain CheckBox with DotNetBar's style properties.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        private eCheckBoxPosition checkBoxPosition;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Which side of the text the box sits on (Left: box before text).</summary>
        public eCheckBoxPosition CheckBoxPosition
        {
            get => checkBoxPosition;
            set
            {
                checkBoxPosition = value;
                CheckAlign = value == eCheckBoxPosition.Right
                    ? System.Drawing.ContentAlignment.MiddleRight
                    : System.Drawing.ContentAlignment.MiddleLeft;
            }
        }
    }
}
