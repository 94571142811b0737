/*
 * Frame output box: a Guid that starts as an empty string rather than null, plus position, size,
 * level and style.
 */
using Calabash.Model.View.Interface;
using Calabash.Model.View.Unit;
using System;


namespace Calabash.Model.View.Data
{
    /// <summary>
    /// 窗体输出
    /// </summary>
    public class Framebox : IBox
    {
        private string _guid="";
        public string Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }
        public Position Position { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// Plain int with no range check; defaults to zero.
        /// </summary>
        public int Level { get; set; }
        public Style Style { get; set; }        
    }
}
