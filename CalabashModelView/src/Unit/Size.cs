/*
 * Width and height as doubles, used by boxes and surfaces.
 */
namespace Calabash.Model.View.Unit
{
    /// <summary>
    /// 大小
    /// </summary>
    public class Size
    {
        public double Width { get; set; }
        public double Height { get; set; }
    }
}
