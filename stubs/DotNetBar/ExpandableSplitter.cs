// Stand-in for DevComponents DotNetBar: ExpandableSplitter, a plain Splitter with DotNetBar's style properties.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ExpandableSplitter : Splitter
    {
        private Control expandableControl;
        private bool expanded = true;

        /// <summary>The control the splitter collapses and expands (no expand button is drawn).</summary>
        public Control ExpandableControl
        {
            get => expandableControl;
            set { expandableControl = value; ApplyExpanded(); }
        }

        /// <summary>False hides the ExpandableControl, true shows it again.</summary>
        public bool Expanded
        {
            get => expanded;
            set { expanded = value; ApplyExpanded(); }
        }

        public eShortcut Shortcut { get; set; }
        public eSplitterStyle Style { get; set; }

        /// <summary>
        /// These colours and scheme parts are only stored here, and the splitter paints as a plain
        /// Splitter. DotNetBar's ExpandableSplitter uses them to draw its grip and expand button.
        /// </summary>
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }

        private void ApplyExpanded()
        {
            if (expandableControl != null)
            {
                expandableControl.Visible = expanded;
            }
        }
    }
}
