// Stand-in for the maker's wr_Lib1.Box.ErrorBox (not available): shows the message as an error box
// over its owner window.
using System.Windows.Forms;

namespace wr_Lib1.Box
{
    public class ErrorBox
    {
        public ErrorBox(IWin32Window oOwner, string cMessage)
        {
            MessageBox.Show(oOwner, cMessage, "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
