// Stand-in for DevComponents DotNetBar: DataGridViewButtonXColumn, a plain button column with the style members it is given.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewButtonXColumn : DataGridViewButtonColumn
    {
        /// <summary>
        /// Stored only; cells paint as plain buttons, unlike DotNetBar, which styles them from
        /// these.
        /// </summary>
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public ePopupSide PopupSide { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
    }
}

namespace DevComponents.DotNetBar
{
    public class ColorScheme
    {
        public ePredefinedColorScheme PredefinedColorScheme { get; set; }
    }

    public enum ePredefinedColorScheme { Blue2003 }
}
