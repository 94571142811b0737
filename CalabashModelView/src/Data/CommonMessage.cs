/*
 * Holds a list of CommonBlock entries and copies it into fresh block and cell objects.
 */
using System.Collections.Generic;

namespace Calabash.Model.View.Data
{
    /// <summary>
    /// 装载的消息体
    /// </summary>
    public class CommonMessage
    {
        public IList<CommonBlock> List { get; set; }

        public CommonMessage Clone()
        {
            CommonMessage re = new CommonMessage();
            IList<CommonBlock> s = new List<CommonBlock>();
            // A null List yields a message whose List is also null.
            if (List == null)
                return re;
            for (int i = 0; i < List.Count; i++)
            {
                // Any null block or Data drops all copied blocks, leaving List null.
                if (List[i] == null || List[i].Data == null)
                    return re;
                CommonBlock cb = new CommonBlock();
                cb.CMD = List[i].CMD;
                cb.Opt = List[i].Opt;
                CommonCell cc = new CommonCell();
                // Box list is shared, not copied.
                cc.Boxs = List[i].Data.Boxs;
                cc.Category = List[i].Data.Category;
                cb.Data = cc;
                s.Add(cb);
            }
            re.List = s;
            return re;
        }
    }
}
