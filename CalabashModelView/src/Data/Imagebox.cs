/*
 * Image box holding a source string, size and integer opacity; its Guid defaults to an empty
 * string, as in Framebox.
 */
using Calabash.Model.View.Interface;
using Calabash.Model.View.Unit;
using System;

namespace Calabash.Model.View.Data
{
    /// <summary>
    /// 图片框
    /// </summary>
    public class Imagebox : IBox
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
        public string Src { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// No range is enforced; unset opacity is zero.
        /// </summary>
        public int Opacity { get; set; }
    }
}
