/*
 * Commands for a block; values above zero are single bits.
 */
namespace Calabash.Model.View.Unit
{
    public enum CMD
    {
        Create=0,
        Update=1,
        SendMessage=2,
        Active=4,
        Show=8,
        Remove=16
    }
}
