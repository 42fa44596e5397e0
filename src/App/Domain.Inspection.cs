namespace Keyboard_GAP.App
{
    public partial class Domain
    {
        public GapInspector GapInspector { get; } = new GapInspector();
    }
}
