// Stand-in for DevComponents DotNetBar: TextBoxX, a plain TextBox with DotNetBar's style properties.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        public eRenderMode RenderMode { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }
    }
}
