// Stand-in for an outside control library's numeric box; the program calls none of its own members.
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
	public class ExNumericUpDown : NumericUpDown
	{
	}
}
