// Stand-in for DevComponents DotNetBar: settings of an editor's extra button (never shown here).
namespace DevComponents.DotNetBar
{
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
    }
}
