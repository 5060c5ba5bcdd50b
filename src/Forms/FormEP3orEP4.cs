using System.Drawing;
using System.Windows.Forms;

namespace appEP4_IoT.Forms
{
    /// <summary>
    /// Asked when no device answers: view the EP3 or the EP4 sample file (IEP3or4 = 3 or 4), or
    /// close (IEP3or4 stays 0). ThirdThread closes it when a device appears.
    /// </summary>
    public partial class FormEP3orEP4 : Form
    {
        public int IEP3or4 { get; set; }
        public string SText { get; set; }

        public FormEP3orEP4()
        {
            Text = "EP IoT";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(420, 130);
            Label lblText = new Label { Name = "lblText", Location = new Point(12, 12), Size = new Size(396, 56), TextAlign = ContentAlignment.MiddleCenter };
            Load += (s, e) => lblText.Text = SText;
            Controls.Add(lblText);
            AddButton("btnEP3", "EP3 IoT", 12, 3);
            AddButton("btnEP4", "EP4 IoT", 148, 4);
            CancelButton = AddButton("btnClose", ClassLanguages.RetornaMensagem("Fechar"), 284, 0);
        }

        private Button AddButton(string name, string text, int x, int iModel)
        {
            Button b = new Button { Name = name, Text = text, Location = new Point(x, 80), Size = new Size(124, 36) };
            b.Click += (s, e) => { IEP3or4 = iModel; Close(); };
            Controls.Add(b);
            return b;
        }
    }
}
