// Stand-in for the maker's Naga_Config.Naga_TextBoxNumber (not available): a TextBox that takes
// only the keys of a number (digits, one '.', '-', ',') besides editing keys.
using System.Windows.Forms;

namespace Naga_Config
{
    public class Naga_TextBoxNumber : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && c != '-' && c != ',' && (c != '.' || Text.Contains(".")))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
