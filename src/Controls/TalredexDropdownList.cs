/*
 * A ComboBox subclass with no members of its own, so it behaves as ComboBox.
 */
using System.Windows.Forms;

namespace RenveTia.Controls
{
    public class TalredexDropdownList : ComboBox
    {
    }
}
