// Stand-in for the LeBaiTu.Imaging image-buffer library (not available): a small working replacement
// on System.Drawing with only the members the program calls.
namespace LeBaiTu.Imaging
{
    public struct Rect
    {
        public Rect(int x, int y, int width, int height)
        {
            X = x; Y = y; Width = width; Height = height;
        }

        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
