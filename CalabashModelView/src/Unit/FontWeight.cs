/*
 * Font weight names numbered from 1; Font picks Black as its default, and no member has value zero
 * or fourteen.
 */
namespace Calabash.Model.View.Unit
{
    /// <summary>
    /// 字重
    /// </summary>
    public enum FontWeight
    {
        Black =1,
        Bold = 2,
        DemiBold = 3,
        ExtraBlack = 4,
        ExtraBold = 5,
        ExtraLight = 6,
        Heavy = 7,
        Light = 8,
        Medium = 9,
        Normal = 10,
        Regular = 11,
        SemiBold = 12,
        Thin = 13,
        UltraBlack = 15,
        UltraBold = 16,
        UltraLight = 17,
    }
}
