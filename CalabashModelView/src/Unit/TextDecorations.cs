/*
 * Text decorations whose values are single bits from 1 to 8.
 */
namespace Calabash.Model.View.Unit
{
    /// <summary>
    /// 修饰
    /// </summary>
    public enum TextDecorations
    {
        Baseline=1,
        Overline=2,
        Strikethrough=4,
        Underline=8
    }
}
