/*
 * Block categories in two ranges: 0 to 2 and 101 to 103.
 */
namespace Calabash.Model.View.Unit
{
    /// <summary>
    /// 消息分类
    /// </summary>
    public enum Category
    {
        Frame=0,
        Text=1,
        Image=2,
        DanmuPro=101,
        BGM=102,
        GiftShow=103
    }
}
