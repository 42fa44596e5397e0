/*
 * An empty public class; its only constructor takes no arguments and does nothing.
 */
namespace Keyboard_GAP.Framework.Tasking
{
    public class Class1
    {
        public Class1()
        {

        }
    }
}
