/*
 * On Load, lists the isElectron rows of the caller's DTSP by port, name and serial key, and
 * selects the first one. When the dialog closes with OK, the selected index is mapped back into
 * the same filtered rows to set SPort and IWhatID. Closing any other way leaves both unset.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace appEP4_IoT
{
    /// <summary>
    /// Lets the user choose one of several relays found on the serial ports (the DTSP rows marked
    /// isElectron); OK gives its port (SPort) and equipment code (IWhatID).
    /// </summary>
    public partial class FormSerialPort : Form
    {
        public DataTable DTSP { get; set; }
        public string SPort { get; set; }
        public int IWhatID { get; set; }

        private readonly ListBox lstPorts = new ListBox { Location = new Point(12, 12), Size = new Size(360, 108) };
        private readonly Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 130) };
        private readonly Button btnCancel = new Button { DialogResult = DialogResult.Cancel, Location = new Point(297, 130) };

        public FormSerialPort()
        {
            Text = ClassLanguages.RetornaMensagem("IdentificacaoEquipamento");
            btnCancel.Text = ClassLanguages.RetornaMensagem("Fechar");
            ClientSize = new Size(384, 165);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lstPorts, btnOK, btnCancel });
            Load += (s, e) =>
            {
                // The (bool) cast needs isElectron to hold a boolean in every row, because a
                // DBNull there throws.
                foreach (DataRow row in DTSP.Rows.Cast<DataRow>().Where(r => (bool)r["isElectron"]))
                    lstPorts.Items.Add(row["portName"] + "  -  " + row["name"] + "  " + row["serialKey"]);
                if (lstPorts.Items.Count > 0) lstPorts.SelectedIndex = 0;
            };
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                // The same filter runs in the same order, so list index i is the i-th isElectron
                // row. For example, with rows COM3 (not isElectron), COM4 and COM5, index 1 is
                // COM5.
                DataRow row = DTSP.Rows.Cast<DataRow>().Where(r => (bool)r["isElectron"]).ElementAt(lstPorts.SelectedIndex);
                SPort = row["portName"].ToString();
                // Unboxing with (int) requires equipment to be stored as Int32.
                IWhatID = (int)row["equipment"];
            };
        }
    }
}
