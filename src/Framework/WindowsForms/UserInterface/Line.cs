/*
 * Defines Line, a Control subclass that adds nothing beyond an empty constructor.
 */
using System.Windows.Forms;

namespace Keyboard_GAP.Framework.WindowsForms.UserInterface
{
    public class Line : Control
    {
        public Line()
        {
        }
    }
}
