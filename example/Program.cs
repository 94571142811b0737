/*
 * Builds a display message with one Show block, whose frame cell holds a frame, a text box and an
 * image box. It clones the message and prints the clone's blocks and boxes. It then creates a
 * DateTrigger and sets the last sign-in from the first argument, or to yesterday. Finally it hooks
 * a printing handler to the trigger's four date events and keeps Main running for three seconds,
 * so any events raised in that time can print.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Calabash.Model.View.Data;
using Calabash.Model.View.Interface;
using Calabash.Model.View.Unit;
using Calabash.Tools.Model.Event;
using Calabash.Tools.Model.Trigger;

namespace CalabashExample
{
    /// <summary>
    /// Clones a display message, then prints a DateTrigger's events for about three seconds.
    /// Usage: [last sign-in date, yesterday when none is given]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            CommonMessage message = new CommonMessage
            {
                List = new List<CommonBlock>
                {
                    new CommonBlock
                    {
                        CMD = CMD.Show,
                        Opt = "welcome",
                        Data = new CommonCell
                        {
                            Category = Category.Frame,
                            Boxs = new List<IBox>
                            {
                                new Framebox { Guid = "frame", Size = new Size { Width = 400, Height = 100 } },
                                new Textbox { Guid = "text", Content = "Hello" },
                                new Imagebox { Guid = "image", Src = "hello.png" },
                            },
                        },
                    },
                },
            };
            // Only the clone is printed. The tests check that Clone makes new blocks and cells but
            // keeps the same box list, so the boxes listed here are the source's own objects.
            CommonMessage clone = message.Clone();
            foreach (CommonBlock block in clone.List)
            {
                Console.WriteLine("block {0} {1} {2}", block.CMD, block.Opt, block.Data.Category);
                foreach (IBox box in block.Data.Boxs)
                {
                    Console.WriteLine("  {0} {1}", box.GetType().Name, box.Guid);
                }
            }

            DateTrigger trigger = new DateTrigger();
            // DateTime.Parse reads the argument with the current culture and throws
            // FormatException on text it cannot read.
            trigger.LastSignInDateTime = args.Length > 0 ? DateTime.Parse(args[0]) : DateTime.Today.AddDays(-1);
            trigger.DateChanged += Print("DateChanged");
            trigger.WeekChanged += Print("WeekChanged");
            trigger.MonthChanged += Print("MonthChanged");
            trigger.YearChanged += Print("YearChanged");
            Thread.Sleep(3000);
        }

        /// <summary>
        /// Each call returns a new lambda that captures its own name, so the four events print
        /// distinct labels.
        /// </summary>
        private static DateEventHandler Print(string name)
        {
            return (sender, args) => Console.WriteLine("{0} {1}", name, args.Date);
        }
    }
}
