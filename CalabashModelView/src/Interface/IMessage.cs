namespace Calabash.Model.View.Interface
{
    /// <summary>
    /// 标准消息体接口（弹幕，礼物，sc，读者上线，跳转）
    /// </summary>
    public interface IMessage
    {
        /// <summary>
        /// 消息标识代码
        /// </summary>
        int Code { get; set; }
        /// <summary>
        /// 消息顺序
        /// </summary>
        int Order { get; set; }
        /// <summary>
        /// 消息来源
        /// </summary>
        int From { get; set; }
        /// <summary>
        /// 本地化到达时的时间戳(用于排序)
        /// </summary>
        int SecondStamp { get; set; }
    }
}
