/*
 * Lets Framebox, Imagebox and Textbox share one Boxs list.
 */
using System;

namespace Calabash.Model.View.Interface
{
    public interface IBox
    {
        /// <summary>
        /// 防止一致化(在Framebox，Imagebox，Textbox中保持一致)
        /// </summary>
        string Guid { get; set; }
    }
}
