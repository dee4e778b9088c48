/*
 * A ListView subclass with no members of its own, so it behaves as ListView.
 */
using System.Windows.Forms;

namespace RenveTia.Controls
{
    public class TalredexListView : ListView
    {
    }
}
