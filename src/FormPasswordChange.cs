/*
 * Builds the password-change dialog in code. On Load the box, limited to three characters, is
 * filled with SPassword, and OK runs Confirm. Confirm accepts exactly three digits, sets
 * SPasswordOut and closes with OK. Cancel closes without assigning SPasswordOut.
 */
using System.Drawing;
using System.Windows.Forms;

namespace appEP4_IoT
{
    /// <summary>
    /// Shows the device password (SPassword) for editing; OK hands the new 3-digit password back
    /// in SPasswordOut.
    /// </summary>
    public partial class FormPasswordChange : Form
    {
        public string SPassword { get; set; }
        public string SPasswordOut { get; set; }

        private TextBox txtSenha = new TextBox { MaxLength = 3 };

        public FormPasswordChange()
        {
            Text = ClassLanguages.RetornaMensagem("DigiteASenha");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(260, 100);
            txtSenha.SetBounds(20, 20, 220, 24);
            Button btnOK = new Button { Text = "OK", Bounds = new Rectangle(80, 60, 75, 26) };
            Button btnCancel = new Button { Text = ClassLanguages.RetornaMensagem("Fechar"), Bounds = new Rectangle(165, 60, 75, 26), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Confirm();
            Controls.AddRange(new Control[] { txtSenha, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // MaxLength limits only typing, so a longer SPassword is shown in full but then fails
            // Confirm.
            Load += (s, e) => txtSenha.Text = SPassword;
        }

        private void Confirm()
        {
            // The device keeps the password as a number, so only 3 digits are taken.
            if (!System.Text.RegularExpressions.Regex.IsMatch(txtSenha.Text, "^[0-9]{3}$"))
            {
                // For example, "07" or "7a9" is refused and the dialog stays open, while "007"
                // passes with its leading zeros kept.
                MessageBox.Show(ClassLanguages.RetornaMensagem("Digite3DigitosParaASenha"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SPasswordOut = txtSenha.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
