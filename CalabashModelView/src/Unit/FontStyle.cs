/*
 * Font styles numbered 1 to 3; no member equals zero.
 */
namespace Calabash.Model.View.Unit
{
    /// <summary>
    /// 字体风格
    /// </summary>
    public enum FontStyle
    {
        Italic=1,
        Normal=2,
        Oblique = 3
    }
}
