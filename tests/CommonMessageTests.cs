/*
 * Checks CommonMessage.Clone. The clone should get new block and cell objects that carry the same
 * command, option and category, while sharing each cell's box list with the source. A message
 * whose List is null, or that holds a null block or a block built without Data, is expected to
 * clone to a message with a null List.
 */
using System.Collections.Generic;
using Calabash.Model.View.Data;
using Calabash.Model.View.Interface;
using Calabash.Model.View.Unit;
using Xunit;

namespace CalabashTests
{
    public class CommonMessageTests
    {
        /// <summary>
        /// Wraps the given box list in a block, so a test can keep that list instance and check its
        /// identity after cloning.
        /// </summary>
        private static CommonBlock Block(CMD cmd, string opt, Category category, IList<IBox> boxs)
        {
            return new CommonBlock { CMD = cmd, Opt = opt, Data = new CommonCell { Category = category, Boxs = boxs } };
        }

        [Fact]
        public void CloneCopiesBlocksAndCellsAndSharesBoxLists()
        {
            IList<IBox> first = new List<IBox> { new Textbox { Content = "hello" }, new Imagebox { Src = "a.png" } };
            IList<IBox> second = new List<IBox> { new Textbox { Content = "bye" } };
            CommonMessage source = new CommonMessage
            {
                List = new List<CommonBlock>
                {
                    Block(CMD.Show, "one", Category.Text, first),
                    Block(CMD.Remove, "two", Category.Image, second),
                },
            };

            CommonMessage clone = source.Clone();

            Assert.Equal(2, clone.List.Count);
            for (int i = 0; i < 2; i++)
            {
                CommonBlock from = source.List[i];
                CommonBlock to = clone.List[i];
                Assert.NotSame(from, to);
                Assert.NotSame(from.Data, to.Data);
                Assert.Equal(from.CMD, to.CMD);
                Assert.Equal(from.Opt, to.Opt);
                Assert.Equal(from.Data.Category, to.Data.Category);
                // Same rather than Equal: the box list is shared, so editing it through the clone
                // also changes the source.
                Assert.Same(from.Data.Boxs, to.Data.Boxs);
            }
        }

        [Fact]
        public void CloneLeavesListNullForNullListBlockOrCell()
        {
            IList<IBox> boxs = new List<IBox> { new Textbox() };
            CommonMessage noList = new CommonMessage();
            CommonMessage nullBlock = new CommonMessage { List = new List<CommonBlock> { Block(CMD.Show, "a", Category.Text, boxs), null } };
            CommonMessage nullCell = new CommonMessage { List = new List<CommonBlock> { Block(CMD.Show, "a", Category.Text, boxs), new CommonBlock() } };

            // One bad entry after a good block still nulls the whole List instead of dropping just
            // that entry.
            Assert.Null(noList.Clone().List);
            Assert.Null(nullBlock.Clone().List);
            Assert.Null(nullCell.Clone().List);
        }
    }
}
