// Stand-in for DevComponents DotNetBar: ControlContainerItem, a bar item that would host a control; here it only stores its settings.
namespace DevComponents.DotNetBar
{
    public class ControlContainerItem : BaseItem
    {
        public bool AllowItemResize { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
    }
}
