namespace Calabash.Model.View.Unit
{
    /// <summary>
    /// 窗体面层
    /// </summary>
    public class Surface
    {
        /// <summary>
        /// 尺寸大小
        /// </summary>
        public Size Size { get; set; }
        /// <summary>
        /// 位置（属于Position一部分
        /// </summary>
        public Position Position { get; set; }
        /// <summary>
        /// 空白（外）
        /// </summary>
        public Thickness Margin { get; set; }
        /// <summary>
        /// 空白（内）
        /// </summary>
        public Thickness Padding { get; set; }
        /// <summary>
        /// 背景（透明度，色彩Hex）
        /// </summary>
        public string Background { get; set; }
        /// <summary>
        /// 背景地址（背景色将被覆盖）
        /// </summary>
        public string Src { get; set; }
        /// <summary>
        /// 背景透明度
        /// </summary>
        public int Opacity { get; set; }
        /// <summary>
        /// 边框大小
        /// </summary>
        public double Border { get; set; }
        /// <summary>
        /// 边框色彩
        /// </summary>
        public string BorderBackground { get; set; }
        /// <summary>
        /// 边框图片
        /// </summary>
        public string BorderSrc { get; set; }
        /// <summary>
        /// 边框透明度
        /// </summary>
        public int BorderOpacity { get; set; }
        /// <summary>
        /// 边框圆度
        /// </summary>
        public double BorderRound { get; set; }
        /// <summary>
        /// 鼠标穿透
        /// </summary>
        public bool MouseThrough { get; set; }
        /// <summary>
        /// 置顶
        /// </summary>
        public bool TopMost { get; set; }
    }
}
