// Stand-in for DevComponents DotNetBar: ComboItem, an item of a ComboBoxEx that shows its Text.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; } = "";
        public FontStyle FontStyle { get; set; }
        public HorizontalAlignment ImagePosition { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }

        /// <summary>The item's text; combo boxes show it and code reads SelectedItem.ToString().</summary>
        public override string ToString()
        {
            return Text ?? "";
        }
    }
}
