/*
 * Shows modal error message boxes: the two-argument constructor displays its text at once, and
 * each helper method builds a throwaway ErrorBox with a fixed message.
 */
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>Error message box.</summary>
    public class ErrorBox
    {
        /// <summary>
        /// Shows nothing; an instance made here serves only to call the helper methods.
        /// </summary>
        public ErrorBox()
        {
        }

        public ErrorBox(IWin32Window owner, string cMessage)
        {
            MessageBox.Show(owner, cMessage, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ReadDataError(IWin32Window owner)
        {
            new ErrorBox(owner, "ไม่สามารถอ่านข้อมูลได้ กรุณาลองใหม่อีกครั้ง!");
        }

        public void SaveDataError(IWin32Window owner)
        {
            new ErrorBox(owner, "ไม่สามารถบันทึกข้อมูลได้ กรุณาลองใหม่อีกครั้ง!");
        }

        public void InputDataEmpty(IWin32Window owner)
        {
            new ErrorBox(owner, "ท่านยังป้อนข้อมูลไม่ครบ กรุณาตรวจสอบอีกครั้ง!");
        }
    }
}
