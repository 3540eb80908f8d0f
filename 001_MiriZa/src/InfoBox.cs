/*
 * Constructing one shows the given text at once in a modal information box over owner.
 */
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>Information message box.</summary>
    public class InfoBox
    {
        public InfoBox(IWin32Window owner, string cMessage)
        {
            MessageBox.Show(owner, cMessage, "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
