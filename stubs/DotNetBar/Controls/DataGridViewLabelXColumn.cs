// Stand-in for DevComponents DotNetBar: DataGridViewLabelXColumn, a read-only text column showing cell values as labels.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewLabelXColumn : DataGridViewTextBoxColumn
    {
        private StringAlignment textAlignment = StringAlignment.Near;
        private StringAlignment textLineAlignment = StringAlignment.Center;

        public DataGridViewLabelXColumn()
        {
            // A label cell shows its value and cannot be edited.
            ReadOnly = true;
        }

        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public eBorderType BorderType { get; set; }
        public eImagePosition ImagePosition { get; set; }

        /// <summary>Horizontal alignment of the cell text (Near: left).</summary>
        public StringAlignment TextAlignment
        {
            get => textAlignment;
            set { textAlignment = value; UpdateAlignment(); }
        }

        /// <summary>Vertical alignment of the cell text (Center: middle).</summary>
        public StringAlignment TextLineAlignment
        {
            get => textLineAlignment;
            set { textLineAlignment = value; UpdateAlignment(); }
        }

        private void UpdateAlignment()
        {
            // DataGridViewContentAlignment uses the same bit per cell as ContentAlignment.
            DefaultCellStyle.Alignment =
                (DataGridViewContentAlignment)(int)LabelX.ToContentAlignment(textAlignment, textLineAlignment);
        }

        public override object Clone()
        {
            var column = (DataGridViewLabelXColumn)base.Clone();
            column.BorderSide = BorderSide;
            column.BorderType = BorderType;
            column.ImagePosition = ImagePosition;
            column.textAlignment = textAlignment;
            column.textLineAlignment = textLineAlignment;
            return column;
        }
    }
}
