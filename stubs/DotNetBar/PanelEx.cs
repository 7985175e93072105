// Stand-in for DevComponents DotNetBar: PanelEx, a plain Panel with DotNetBar's style properties.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        /// <summary>Stored only; the panel closes no form.</summary>
        public DialogResult DialogResult { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
    }
}
