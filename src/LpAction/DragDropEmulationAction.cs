using LpSdk;

namespace LpAction
{
    /// <summary>
    /// Presses the mouse at one screen point and releases it at another.
    /// </summary>
    public class DragDropEmulationAction : ILpAction
    {
        public int DragX { get; set; }
        public int DragY { get; set; }
        public int DropX { get; set; }
        public int DropY { get; set; }
    }
}
