/*
 * Builds a five-column DataTable that lists the form's current configuration as labelled rows,
 * reading the on-screen controls and passing every label through mTR for translation. Rows come
 * out in a fixed order of sections: sensors and display, then current output, relay logic,
 * refrigeration, alarms and trips, then serial, Wi-Fi, WLAN and DNS. Which rows appear depends on
 * the first character of sProductCode, which adds the fourth-sensor, current-output and
 * refrigeration rows, and on EQUIPMENT together with ftFirmwareVersion, which add the WLAN and DNS
 * sections. The table name is also derived from the product code. The method only reads the
 * controls and these fields; it changes none of them.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Microsoft.Web.WebView2.Core;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : Form
    {

        /// <summary>
        /// Returns a new table on every call, built from whatever the controls hold at that moment.
        /// sProductCode must be non-empty: Substring(0, 1) throws ArgumentOutOfRangeException on an
        /// empty string, and a null code fails on the member call.
        /// </summary>
        private System.Data.DataTable GetParameterization_Portugues_Espanhol_Ingles()
        {
            DataTable dtAux = new DataTable();
            // ID holds a running counter, so the rows keep their insertion order. Parametro is an
            // empty string in every row built here. Subparametro is "" for top-level section
            // headers and " " for every other row, so it tells the two row kinds apart.
            dtAux.Columns.Add("ID", typeof(int));
            dtAux.Columns.Add("Parametro", typeof(string));
            dtAux.Columns.Add("Subparametro", typeof(string));
            dtAux.Columns.Add("Descricao", typeof(string));
            dtAux.Columns.Add("Valor", typeof(string));

            // index is post-incremented by each Add, so IDs run consecutively from 0 whichever
            // conditional blocks are skipped. A model without the "4" prefix therefore gets
            // different IDs for the same setting.
            int index = 0;
            string sValor = string.Empty;

            // Top-level header row: it has no indent and an empty Valor. Sub-headers start with
            // one space, items with "   - ", and rows whose Descricao is empty act as visual
            // spacers between groups.
            dtAux.Rows.Add(index++, "", "", mTR("ConfiguracaoDeSensoresDisplay"), "");
            dtAux.Rows.Add(index++, "", " ", " " + mTR("HabilitarSensores"), "");
            // An unchecked "on" radio button maps to the translated Desabilitado text, and a
            // checked one to Habilitado. The same ternary pattern is used for every sensor.
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 1", (rdbOn_SEN1.Checked == false ? mTR("Desabilitado") : mTR("Habilitado")));
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 2", (rdbOn_SEN2.Checked == false ? mTR("Desabilitado") : mTR("Habilitado")));
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 3", (rdbOn_SEN3.Checked == false ? mTR("Desabilitado") : mTR("Habilitado")));
            // The Sensor 4 row is added only when the product code starts with "4". The same test
            // gates every other fourth-sensor, current-output and refrigeration row below.
            if (sProductCode.Substring(0, 1) == "4")
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 4", (rdbOn_SEN4.Checked == false ? mTR("Desabilitado") : mTR("Habilitado")));
            dtAux.Rows.Add(index++, "", " ", "", "");
            dtAux.Rows.Add(index++, "", " ", " " + mTR("OffsetDeTemperatura"), "");
            // decimal.ToString() uses the current culture, so an offset of 1.5 can appear as "1,5"
            // on a comma-decimal system.
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 1", nudOF7TemperatureS1.Value.ToString());
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 2", nudOF7TemperatureS2.Value.ToString());
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 3", nudOF7TemperatureS3.Value.ToString());
            if (sProductCode.Substring(0, 1) == "4")
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 4", nudOF7TemperatureS4.Value.ToString());
            dtAux.Rows.Add(index++, "", " ", "", "");
            // Valor receives the combo's SelectedItem object itself, not a translated string.
            dtAux.Rows.Add(index++, "", " ", " " + mTR("ModoApresentacaoDisplay"), cmbModoDisplay.SelectedItem);
            dtAux.Rows.Add(index++, "", " ", "", "");
            // Current-output section, added only for "4" models. The Sensor 4 range rows inside it
            // need no separate test, because the whole block is already gated.
            if (sProductCode.Substring(0, 1) == "4")
            {
                dtAux.Rows.Add(index++, "", "", mTR("ConfiguracaoDeCorrente"), "");
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("RangeDaSaidasAnalogica"), cmbRASValorSaida.SelectedItem);
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("CanalDeEspelhoParaSaidaAnalogica"), cmbCanalDeSaida.SelectedItem);
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("TempoParaScanDaSaidaDeCorrente"), nudTOC.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("OffsetDaSaidaDeCorrente"), nudOF7CurrentOutput.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "", "");
                dtAux.Rows.Add(index++, "", " ", " " + mTR("RangeDaTemperaturaParaSaidasAnalogica"), "");
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 1 - " + mTR("Inicial"), nudRANGInicialSEN1.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 2 - " + mTR("Inicial"), nudRANGInicialSEN2.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 3 - " + mTR("Inicial"), nudRANGInicialSEN3.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 4 - " + mTR("Inicial"), nudRANGInicialSEN4.Value.ToString());
                // The initial values for all four sensors come first, followed by all four final
                // values, not interleaved per sensor.
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 1 - " + mTR("Final"), nudRANGFinalSEN1.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 2 - " + mTR("Final"), nudRANGFinalSEN2.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 3 - " + mTR("Final"), nudRANGFinalSEN3.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 4 - " + mTR("Final"), nudRANGFinalSEN4.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "", "");
            }

            dtAux.Rows.Add(index++, "", "", mTR("ConfiguracaoAcionamento"), "");
            dtAux.Rows.Add(index++, "", " ", " " + mTR("LogicaDeAcionamentosDosReles"), "");
            // An unchecked "on" radio button means Normal relay logic, and a checked one means
            // Inversa.
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("ReleDeAlarme"), (rdbOnRL1.Checked == false ? mTR("Normal") : mTR("Inversa")));
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("ReleDeDesligamento"), (rdbOnRL2.Checked == false ? mTR("Normal") : mTR("Inversa")));
            if (sProductCode.Substring(0, 1) == "4")
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("ReleDoGrupoDeRefrigeracao"), (rdbOnRL3.Checked == false ? mTR("Normal") : mTR("Inversa")));
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("ReleDeFalha"), (rdbOnRL4.Checked == false ? mTR("Normal") : mTR("Inversa")));
            dtAux.Rows.Add(index++, "", " ", "", "");
            if (sProductCode.Substring(0, 1) == "4")
            {
                dtAux.Rows.Add(index++, "", " ", " " + mTR("AcionamentosDaRefrigeracao"), "");
                dtAux.Rows.Add(index++, "", " ", "   " + mTR("TemperaturaDeAcionamentoDaRefrigeracao"), "");
                // The "°C" suffix is appended as a literal and is not passed through mTR.
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 1", nudTARG1SEN1.Value.ToString() + "°C");
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 2", nudTARG1SEN2.Value.ToString() + "°C");
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 3", nudTARG1SEN3.Value.ToString() + "°C");
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 4", nudTARG1SEN4.Value.ToString() + "°C");
                dtAux.Rows.Add(index++, "", " ", "", "");
                dtAux.Rows.Add(index++, "", " ", " " + mTR("HistereseDeDesligamentoDaRefrigeracao"), nudHDR.Value.ToString() + "°C");
                // Uses Ligado/Desligado rather than the Habilitado/Desabilitado pair used
                // elsewhere.
                dtAux.Rows.Add(index++, "", " ", " " + mTR("ExerciciosDeRefrigeracao"), (rdbEXCOn.Checked == false ? mTR("Desligado") : mTR("Ligado")));
                dtAux.Rows.Add(index++, "", " ", " " + mTR("GruposDeRefrigeracao"), cmbRefrigeracaoForcadaGrupo.SelectedItem);
                dtAux.Rows.Add(index++, "", " ", "", "");
            }
            dtAux.Rows.Add(index++, "", " ", " " + mTR("AcionamentosDosAlarmes"), "");
            dtAux.Rows.Add(index++, "", " ", "   " + mTR("AlarmesPorTemperaturaAlta"), "");
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 1", nudATASEN1.Value.ToString() + "°C");
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 2", nudATASEN2.Value.ToString() + "°C");
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 3", nudATASEN3.Value.ToString() + "°C");
            if (sProductCode.Substring(0, 1) == "4")
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 4", nudATASEN4.Value.ToString() + "°C");
            dtAux.Rows.Add(index++, "", " ", "", "");
            dtAux.Rows.Add(index++, "", " ", " " + mTR("HistereseDeDesligamentoDosAlarmes"), nudHDA.Value.ToString() + "°C");
            dtAux.Rows.Add(index++, "", " ", "", "");
            dtAux.Rows.Add(index++, "", " ", " " + mTR("AcionamentoDosDesligamentos"), "");
            dtAux.Rows.Add(index++, "", " ", "   " + mTR("DesligamentoPorTemperaturaAlarme"), "");
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 1", nudDTASEN1.Value.ToString() + "°C");
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 2", nudDTASEN2.Value.ToString() + "°C");
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 3", nudDTASEN3.Value.ToString() + "°C");
            if (sProductCode.Substring(0, 1) == "4")
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Sensor") + " 4", nudDTASEN4.Value.ToString() + "°C");
            dtAux.Rows.Add(index++, "", " ", "", "");
            // The delay is followed by a space and the translated word for minutes.
            dtAux.Rows.Add(index++, "", " ", " " + mTR("TempoDeRetardoDeDesligamento"), nudTDR.Value.ToString() + " " + mTR("minutos"));
            dtAux.Rows.Add(index++, "", " ", "", "");

            dtAux.Rows.Add(index++, "", "", mTR("Comunicacao"), "");
            dtAux.Rows.Add(index++, "", " ", " " + mTR("ConfiguracaoRS485"), "");
            // The protocol names are literals and are not translated. An unchecked rdbDNP yields
            // "MODBUS".
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("ProtocoloComunicacao"), (rdbDNP.Checked == false ? "MODBUS" : "DNP3.0"));

            // sValor is reset before each mapping, so an index with no match leaves Valor empty.
            // This covers -1 when nothing is selected or any index above 7. For example,
            // SelectedIndex 3 gives "9600 bps" and index 0 gives the translated Automatico text.
            sValor = "";
            if (cmbVCS.SelectedIndex == 0) sValor = mTR("Automatico");
            if (cmbVCS.SelectedIndex == 1) sValor = "2400 bps";
            if (cmbVCS.SelectedIndex == 2) sValor = "4800 bps";
            if (cmbVCS.SelectedIndex == 3) sValor = "9600 bps";
            if (cmbVCS.SelectedIndex == 4) sValor = "19200 bps";
            if (cmbVCS.SelectedIndex == 5) sValor = "38400 bps";
            if (cmbVCS.SelectedIndex == 6) sValor = "57600 bps";
            if (cmbVCS.SelectedIndex == 7) sValor = "115200 bps";
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("VelocidadeComunicacaoSerial"), sValor);

            sValor = "";
            // If neither radio button is checked, Valor stays empty. rdbPCAPOff is tested second,
            // so its text would win if both were checked.
            if (rdbPCAPOn.Checked) sValor = mTR("Habilitado");
            if (rdbPCAPOff.Checked) sValor = mTR("Desabilitado");
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("ProtecaoContraAlteracaoParametros"), sValor);
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("EnderecoRedeSerial"), nudERS.Value.ToString());
            sValor = "";
            // The same reset-then-match scheme as the baud rate: 0, 1 and 2 map to none, even and
            // odd parity, and any other index gives an empty value.
            if (cmbParidade.SelectedIndex == 0) sValor = mTR("Nenhuma");
            if (cmbParidade.SelectedIndex == 1) sValor = mTR("Par");
            if (cmbParidade.SelectedIndex == 2) sValor = mTR("Impar");
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("ParidadeProtocoloComunicacao"), sValor);
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("LembreteSenha"), txtPassword.Text);
            dtAux.Rows.Add(index++, "", " ", "", "");

            dtAux.Rows.Add(index++, "", " ", " " + mTR("ConfiguracaoWiFi"), "");
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("HabilitaComunicacaoWiFi"), (rdbESP_On.Checked == false ? mTR("Desabilitado") : mTR("Habilitado")));
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("WiFiBoardMACAddress"), lblMACAddress.Text);
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Usuario"), txtWiFiUser.Text);
            // The Wi-Fi password row always shows a fixed run of asterisks; no control is read for
            // it.
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("SenhaWiFi"), "********");
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Latitude"), txtLatitude.Text);
            dtAux.Rows.Add(index++, "", " ", "   - " + mTR("Longitude"), txtLongitude.Text);
            // The WLAN section needs both EQUIPMENT equal to 122 and firmware 3.02 or later,
            // compared as floats. Firmware 3.03 adds only this block, while 3.05 adds both this
            // block and the DNS block below.
            if ((EQUIPMENT == 122 && ftFirmwareVersion >= 3.02f))
            {
                dtAux.Rows.Add(index++, "", " ", "", "");
                dtAux.Rows.Add(index++, "", " ", " " + mTR("ConfiguracaoTCP_IP_WLAN"), "");
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("HabilitaComunicacaoTCP_IP_WLAN"), (rdbIPWLAN_On.Checked == false ? mTR("Desabilitado") : mTR("Habilitado")));
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("EnderecoIP"), nudIPWLan01.Value.ToString() + "." + nudIPWLan02.Value.ToString() + "." + nudIPWLan03.Value.ToString() + "." + nudIPWLan04.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("MascaraDeRede"), nudWNetMask01.Value.ToString() + "." + nudWNetMask02.Value.ToString() + "." + nudWNetMask03.Value.ToString() + "." + nudWNetMask04.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("GatewayPadrao"), nudWGateway01.Value.ToString() + "." + nudWGateway02.Value.ToString() + "." + nudWGateway03.Value.ToString() + "." + nudWGateway04.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("PortaDeComunicacaoTCP"), nudCommPort.Value.ToString());
            }

            // DNS rows need firmware 3.05 or later on the same equipment. Because 3.05 also
            // satisfies the 3.02 test, the DNS section always follows the WLAN section rather than
            // appearing alone.
            if ((EQUIPMENT == 122 && ftFirmwareVersion >= 3.05f))
            {
                dtAux.Rows.Add(index++, "", " ", "", "");
                dtAux.Rows.Add(index++, "", " ", " " + mTR("ConfiguracaoDNS"), "");
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("HabilitaDNS"), (rdbDNS_On.Checked == false ? mTR("Desabilitado") : mTR("Habilitado")));
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("DNSPrimario"), nudDNS_P01.Value.ToString() + "." + nudDNS_P02.Value.ToString() + "." + nudDNS_P03.Value.ToString() + "." + nudDNS_P04.Value.ToString());
                dtAux.Rows.Add(index++, "", " ", "   - " + mTR("DNSSecundario"), nudDNS_S01.Value.ToString() + "." + nudDNS_S02.Value.ToString() + "." + nudDNS_S03.Value.ToString() + "." + nudDNS_S04.Value.ToString());
            }

            // The name is "dtEP" plus the first product-code character, so a code starting with
            // "4" gives "dtEP4".
            dtAux.TableName = "dtEP" + sProductCode.Substring(0, 1);
            return dtAux;
        }
    }
}
