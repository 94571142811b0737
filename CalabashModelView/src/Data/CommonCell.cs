/*
 * Holds a Category and an IBox list, which may mix Framebox, Imagebox and Textbox objects.
 */
using Calabash.Model.View.Interface;
using Calabash.Model.View.Unit;
using System.Collections.Generic;

namespace Calabash.Model.View.Data
{
    /// <summary>
    /// 一个公共的窗体（可实现轮播特性）
    /// </summary>
    public class CommonCell
    {
        public Category Category { get; set; }
        public IList<IBox> Boxs { get; set; }
    }
}
