/*
 * Font settings for a Textbox; weight, style and decoration start at non-zero defaults, while
 * family stays null and size zero until set.
 */
namespace Calabash.Model.View.Unit
{
    public class Font
    {
        public string FontFamily { get; set; }
        /// <summary>
        /// Zero until set; no minimum enforced.
        /// </summary>
        public int FontSize { get; set; }
        /// <summary>
        /// Defaults to Black, not Normal, when never assigned.
        /// </summary>
        private FontWeight _fontWeight= FontWeight.Black;
        public FontWeight FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {
                _fontWeight = value;
            }
        }
        private FontStyle _fontStyle= FontStyle.Normal;
        public FontStyle FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
            }
        }
        /// <summary>
        /// A single TextDecorations value; Baseline when unset.
        /// </summary>
        private TextDecorations _textDecorations= TextDecorations.Baseline;
        public TextDecorations TextDecorations
        {
            get
            {
                return _textDecorations;
            }
            set
            {
                _textDecorations = value;
            }
        }      
    }
}
