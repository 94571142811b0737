namespace Calabash.Tools.Model.Serialize
{
    /// <summary>
    /// Implementers write their own state to text and rebuild it from text.
    /// </summary>
    public interface ISerialize
    {
        /// <summary>
        /// 序列化自身信息到文本
        /// </summary>
        /// <returns></returns>
        string Serialize();
        /// <summary>
        /// 反序列化自身信息从文本
        /// </summary>
        /// <param name="text"></param>
        void Deserialize(string text);
    }
}
