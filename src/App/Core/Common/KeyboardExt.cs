/*
 * Maps a WinForms Keys value to the single character it types, using one fixed table that ignores
 * the active layout and the Shift state. Letters come out upper-case, both digit rows give digits,
 * and any unmapped key gives an empty string.
 */
using System.Windows.Forms;

namespace Keyboard_GAP.App.Core.Common
{
    public static class KeyboardExt
    {
        /// <summary>
        /// The character a key types: letters upper-case, digits from the main row and the number
        /// pad, and the common punctuation keys; other keys type nothing.
        /// </summary>
        public static string ToUnicode(Keys key)
        {
            // Strips the modifier bits, so Shift+A still maps to "A".
            key &= Keys.KeyCode;
            // The Keys values for A to Z equal the character codes of 'A' to 'Z', so a direct cast
            // works.
            if (key >= Keys.A && key <= Keys.Z) return ((char)key).ToString();
            // D0–D9 and NumPad0–NumPad9 are contiguous, so the offset is the digit itself; for
            // example, NumPad7 − NumPad0 = 7 gives "7".
            if (key >= Keys.D0 && key <= Keys.D9) return ((char)('0' + (key - Keys.D0))).ToString();
            if (key >= Keys.NumPad0 && key <= Keys.NumPad9) return ((char)('0' + (key - Keys.NumPad0))).ToString();
            switch (key)
            {
                case Keys.Space: return " ";
                case Keys.OemMinus: case Keys.Subtract: return "-";
                case Keys.Oemplus: return "=";
                case Keys.Add: return "+";
                case Keys.Multiply: return "*";
                case Keys.Divide: case Keys.OemQuestion: return "/";
                case Keys.Decimal: case Keys.OemPeriod: return ".";
                case Keys.Oemcomma: return ",";
                case Keys.OemSemicolon: return ";";
                case Keys.OemQuotes: return "'";
                case Keys.OemOpenBrackets: return "[";
                case Keys.OemCloseBrackets: return "]";
                case Keys.OemPipe: return "\\";
                case Keys.Oemtilde: return "`";
                // Keys such as Enter or F1 give "", which callers can test by its length.
                default: return "";
            }
        }
    }
}
