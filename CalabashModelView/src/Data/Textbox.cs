/*
 * Text box holding content, Color, integer opacity and Font; Guid starts as an empty string like
 * the other boxes.
 */
using Calabash.Model.View.Interface;
using Calabash.Model.View.Unit;
using System;

namespace Calabash.Model.View.Data
{
    /// <summary>
    /// 文字框
    /// </summary>
    public class Textbox : IBox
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
        public string Content { get; set; }
        public Color Color { get; set; }
        public int Opacity { get; set; }
        /// <summary>
        /// Null until assigned; Font's own defaults apply only then.
        /// </summary>
        public Font Font { get; set; }
    }
}
