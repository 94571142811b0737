namespace CalabashTools.DT
{
    /// <summary>
    /// 时间日期字符串格式
    /// </summary>
    public enum DTFormat
    {
        /// <summary>
        /// 默认时间日期格式
        /// </summary>
        Default,
        /// <summary>
        /// 精确到秒
        /// </summary>
        DateTimeTerse,
        /// <summary>
        /// 精确到 时
        /// </summary>
        DateTimeTerseToH,
        /// <summary>
        /// 精确到 分
        /// </summary>
        DateTimeTerseToM,
        /// <summary>
        /// 仅日期
        /// </summary>
        OnlyDate,
        /// <summary>
        /// 仅时间
        /// </summary>
        OnlyTime,
        /// <summary>
        /// 精确到小时
        /// </summary>
        DateToH,
        /// <summary>
        /// 精确到分钟
        /// </summary>
        DateToM,
        /// <summary>
        /// 精确到 时
        /// </summary>
        OnlyTimeH,
        /// <summary>
        /// 精确到 分钟
        /// </summary>
        OnlyTimeM,
    }
}
