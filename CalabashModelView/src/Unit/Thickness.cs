/*
 * Four edge distances as doubles, used for a Surface's margin and padding.
 */
namespace Calabash.Model.View.Unit
{
    /// <summary>
    /// 边缘
    /// </summary>
    public class Thickness
    {
        public double Bottom { get; set; }
        public double Left { get; set; }
        public double Right { get; set; }
        public double Top { get; set; }
    }
}
