namespace Calabash.Model.View.Unit
{
    /// <summary>
    /// 窗体样式
    /// </summary>
    public class Style
    {        
        /// <summary>
        /// 动画名称
        /// </summary>
        public string Animaion { get; set; }
        /// <summary>
        /// May be null; nothing here creates a default surface.
        /// </summary>
        public Surface Surface { get; set; }
    }
}
