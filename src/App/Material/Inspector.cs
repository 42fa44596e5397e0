/*
 * Declares an inspector type holding no state, with only an empty constructor.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace Keyboard_GAP.App.Material
{
	/// <summary>
	/// 检测人员
	/// </summary>
	public class Inspector
	{

		public Inspector()
		{

		}

	}
}
