using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>Error message box.</summary>
    public class ErrorBox
    {
        public ErrorBox()
        {
        }

        public ErrorBox(IWin32Window owner, string cMessage)
        {
            MessageBox.Show(owner, cMessage, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
