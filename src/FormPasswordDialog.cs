/*
 * Shows a modal password prompt and returns both the button pressed and the typed text, which is
 * read before the dialog is disposed; the caller does any comparison, since this form checks
 * nothing.
 */
using System;
using System.Windows.Forms;

namespace FENRERIO
{
    /// <summary>Asks for the settings password.</summary>
    public partial class FormPasswordDialog : Form
    {
        public FormPasswordDialog()
        {
            InitializeComponent();
        }

        public static DialogResult ShowPasswordDialog(IWin32Window owner, out string password)
        {
            using (FormPasswordDialog lDialog = new FormPasswordDialog())
            {
                DialogResult lResult = lDialog.ShowDialog(owner);
                password = lDialog.tbPassword.Text;
                return lResult;
            }
        }
    }
}
