/*
 * Background and foreground colours kept as strings with no parsing.
 */
namespace Calabash.Model.View.Unit
{
    public class Color
    {
        public string Background { get; set; }
        public string Foreground { get; set; }        
    }
}
