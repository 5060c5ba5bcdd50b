/*
 * Builds the password dialog in code. A masked box gets its MaxLength on Load, OK runs Confirm and
 * Cancel closes the dialog. Confirm keeps the dialog open when the length is wrong; otherwise it
 * sets DialogResult to OK on a match and Cancel on a mismatch.
 */
using System.Drawing;
using System.Windows.Forms;

namespace appEP4_IoT
{
    /// <summary>
    /// Asks for the device password before a transmission: OK only when the typed password is
    /// SSenha, Cancel otherwise.
    /// </summary>
    public partial class FormPassword : Form
    {
        public string SSenha { get; set; }
        public int IPasswordSize { get; set; }

        private TextBox txtSenha = new TextBox();

        public FormPassword()
        {
            Text = ClassLanguages.RetornaMensagem("DigiteASenha");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(260, 100);
            txtSenha.SetBounds(20, 20, 220, 24);
            txtSenha.PasswordChar = '*';
            Button btnOK = new Button { Text = "OK", Bounds = new Rectangle(80, 60, 75, 26) };
            Button btnCancel = new Button { Text = ClassLanguages.RetornaMensagem("Fechar"), Bounds = new Rectangle(165, 60, 75, 26), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Confirm();
            Controls.AddRange(new Control[] { txtSenha, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // MaxLength is set on Load because the caller can set IPasswordSize only after the
            // constructor has run.
            Load += (s, e) => txtSenha.MaxLength = IPasswordSize;
        }

        private void Confirm()
        {
            if (txtSenha.Text.Length != IPasswordSize)
            {
                MessageBox.Show(ClassLanguages.RetornaMensagem("Digite3DigitosParaASenha"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // SSenha is padded on the left with zeros to IPasswordSize, so "7" with a size of 3
            // must be typed as "007". A null SSenha counts as all zeros.
            bool bMatch = txtSenha.Text == (SSenha ?? "").PadLeft(IPasswordSize, '0');
            if (!bMatch)
                MessageBox.Show(ClassLanguages.RetornaMensagem("SenhaInvalida"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // A wrong password shows its message and then closes the dialog with Cancel, so the
            // dialog gives no second try.
            DialogResult = bMatch ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
