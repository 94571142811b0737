/*
 * Pairs a CMD value and an option string with the CommonCell it carries.
 */
using Calabash.Model.View.Unit;


namespace Calabash.Model.View.Data
{
    /// <summary>
    /// 公共窗体块
    /// </summary>
    public class CommonBlock
    {
        public CMD CMD { get; set; }
        public string Opt { get; set; }
        public CommonCell Data { get; set; }
    }
}
