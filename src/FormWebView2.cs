using System.Drawing;
using System.Windows.Forms;

namespace appEP4_IoT
{
    /// <summary>
    /// Location of the equipment. A web map needs a browser engine and the internet, which are not
    /// to be had here: the dialog shows the equipment and its coordinates, lets them be typed and
    /// returns them on OK (DLatitude, DLongitude, SLatitude, SLongitude); Cancel changes nothing.
    /// </summary>
    public partial class FormWebView2 : Form
    {
        public double DLatitude { get; set; }
        public double DLongitude { get; set; }
        public string SLatitude { get; set; }
        public string SLongitude { get; set; }
        public string SEquipmentName { get; set; }
        public string SSerialNumber { get; set; }
        public string SMACAddress { get; set; }
        public int IWidth { get; set; }
        public int IHeight { get; set; }

        private Label lblEquipment = new Label();
        private TextBox txtLatitude = new TextBox();
        private TextBox txtLongitude = new TextBox();

        public FormWebView2()
        {
            Text = ClassLanguages.RetornaMensagem("LocalizarNoMapa");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(380, 200);
            lblEquipment.SetBounds(20, 15, 340, 60);
            Label lblLatitude = new Label { Text = ClassLanguages.RetornaMensagem("Latitude"), Bounds = new Rectangle(20, 88, 110, 24) };
            Label lblLongitude = new Label { Text = ClassLanguages.RetornaMensagem("Longitude"), Bounds = new Rectangle(20, 120, 110, 24) };
            txtLatitude.SetBounds(140, 85, 220, 24);
            txtLongitude.SetBounds(140, 117, 220, 24);
            Button btnOK = new Button { Text = "OK", Bounds = new Rectangle(200, 160, 75, 26) };
            Button btnCancel = new Button { Text = ClassLanguages.RetornaMensagem("Fechar"), Bounds = new Rectangle(285, 160, 75, 26), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Confirm();
            Controls.AddRange(new Control[] { lblEquipment, lblLatitude, txtLatitude, lblLongitude, txtLongitude, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Load += (s, e) =>
            {
                lblEquipment.Text = SEquipmentName + "\r\n" + ClassLanguages.RetornaMensagem("NumeroSerie") + ": " + SSerialNumber
                    + "\r\n" + ClassLanguages.RetornaMensagem("EnderecoMAC") + ": " + SMACAddress;
                txtLatitude.Text = DLatitude.ToString();
                txtLongitude.Text = DLongitude.ToString();
            };
        }

        /// <summary>
        /// Takes the typed coordinates (current culture, as the main window reads them back) and
        /// closes with OK; an empty field or one that is not a number is refused.
        /// </summary>
        private void Confirm()
        {
            double dLatitude, dLongitude;
            if (!Refused(txtLatitude, "Latitude", out dLatitude) && !Refused(txtLongitude, "Longitude", out dLongitude))
            {
                DLatitude = dLatitude;
                DLongitude = dLongitude;
                SLatitude = dLatitude.ToString();
                SLongitude = dLongitude.ToString();
                DialogResult = DialogResult.OK;
            }
        }

        private bool Refused(TextBox txt, string sKey, out double dValue)
        {
            if (double.TryParse(txt.Text, out dValue)) return false;
            MessageBox.Show(ClassLanguages.RetornaMensagem("CoordenadasDeLocalizacaoDoEquipamento") + ": " + ClassLanguages.RetornaMensagem(sKey),
                ClassLanguages.RetornaMensagem("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            txt.Focus();
            return true;
        }
    }
}
