namespace Calabash.Model.View.Unit
{
    /// <summary>
    /// 位置（相对于屏幕原点 已知屏幕尺寸，上右为正）
    /// </summary>
    public class Position
    {
        /// <summary>
        /// These are plain doubles with no range check.
        /// </summary>
        public double X { get; set; }
        public double Y { get; set; }
    }
}
