// Stand-in for DevComponents DotNetBar: ControlContainerItem, a bar item that would host a control; here it only stores its settings.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ControlContainerItem : Component
    {
        public AccessibleRole AccessibleRole { get; set; }
        public bool AllowItemResize { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public string Name { get; set; }
    }
}
