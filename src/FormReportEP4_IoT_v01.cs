/*
 * Shows the parameters report. Before showing the form, the caller sets DT, the language, the
 * calibration date, the firmware version, the serial number and the equipment code. Load passes DT
 * to the ReportViewer as the only data source and the heading as four parameters, then renders the
 * report in a viewer that fills the window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace appEP4_IoT
{
    public partial class FormReportEP4_IoT_v01 : Form
    {
        public DataTable DT { get; set; }
        public int ILanguage { get; set; }
        public DateTime DCalibragem { get; set; }
        public string SVersaoFirmware { get; set; }
        public long INumeroSerie { get; set; }
        public int IEquipment { get; set; }

        private ReportViewer rvParameters;

        public FormReportEP4_IoT_v01()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            rvParameters = new ReportViewer();
            rvParameters.Dock = DockStyle.Fill;
            rvParameters.Name = "rvParameters";
            ClientSize = new Size(900, 700);
            Controls.Add(rvParameters);
            StartPosition = FormStartPosition.CenterParent;
            Load += FormReportEP4_IoT_v01_Load;
        }

        /// <summary>
        /// Hands the parameter table (under its own name, dtEP3 or dtEP4) and the heading to the
        /// report, with the titles in the current language.
        /// </summary>
        private void FormReportEP4_IoT_v01_Load(object sender, EventArgs e)
        {
            // ILanguage is the registry's LanguageNumberEP4_IoT: 1 Portuguese, 2 Spanish, 3 English.
            CultureInfo ci = new CultureInfo(ILanguage == 2 ? "es-ES" : ILanguage == 3 ? "en-US" : "pt-BR");
            Text = ClassLanguages.RetornaMensagem("ImprimirParametros");
            rvParameters.LocalReport.DisplayName = ClassLanguages.RetornaMensagem("IdentificacaoEquipamento");
            rvParameters.LocalReport.DataSources.Clear();
            // The data sources are cleared first, so DT is the only source the report gets.
            rvParameters.LocalReport.DataSources.Add(new ReportDataSource(DT.TableName, DT));
            rvParameters.LocalReport.SetParameters(new[]
            {
                new ReportParameter("Equipamento", ClassLanguages.RetornaMensagem("ModeloEquipamento") + ": " + (IEquipment == 121 ? "EP3 IoT" : "EP4 IoT")),
                new ReportParameter("NumeroSerie", ClassLanguages.RetornaMensagem("NumeroSerie") + ": " + INumeroSerie),
                new ReportParameter("VersaoFirmware", ClassLanguages.RetornaMensagem("VersaoFirmware") + ": " + SVersaoFirmware),
                new ReportParameter("DataCalibragem", ClassLanguages.RetornaMensagem("DataCalibragem") + ": " + DCalibragem.ToString("d", ci)),
            });
            // Rendering comes last, after the data and parameters are in place.
            rvParameters.RefreshReport();
        }
    }
}
