// Stand-in for DevComponents DotNetBar: DataGridViewX, a plain DataGridView with DotNetBar's style properties.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        /// <summary>Stored only; column headers are drawn as a plain DataGridView draws them.</summary>
        public bool HighlightSelectedColumnHeaders { get; set; } = true;
    }
}
