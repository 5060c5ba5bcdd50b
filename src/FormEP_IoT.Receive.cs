/*
 * Fills the device configuration form from the DataSet tables after a read over the serial port,
 * or after a project file is opened. The sender decides the source. The btnRX button first
 * connects through MakeConnectionTX and sets iTransmissionOrFile to 1, and the miFileOpen menu
 * item sets it to 2. When the packet flags in bVerifyPack pass, each table is filtered by its MP
 * number, and its rows are copied by position into the controls through SafeInvoke. The handler
 * then sets bDataLoaded and shows a success message. It then closes the serial port, clears the
 * read buffers, and either refreshes the version (serial) or builds the identification panel
 * (file).
 */
using appEP4_IoT.Properties;
using NativeWifi;
using Microsoft.VisualBasic;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.WebSockets;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.Remoting.Contexts;
using System.Security.Policy;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : Form
    {
        /// <summary>
        /// Shared handler for the btnRX toolbar button and the miFileOpen menu item. Any other
        /// sender skips both branches below, so iTransmissionOrFile keeps whatever value it had
        /// from the previous run.
        /// </summary>
        private void btnRX_Click(object sender, EventArgs e)
        {
            // altera o cursor para ampulheta
            SafeInvoke(() => Cursor.Current = Cursors.WaitCursor);

            // tenta conectar utilizando a porta serial
            if (sender.GetType() == typeof(ToolStripButton) && ((ToolStripButton)sender).Name.ToString() == "btnRX")
            {
                //verifica se a conexão foi bem sucedida
                iCommand = 2;
                // iCommand is set to 2 before this call. A return value of 0 ends the handler
                // before any table is read, so nothing on the form changes.
                if (MakeConnectionTX(sender) == 0) return;

                iTransmissionOrFile = 1; // informa que o processo se trata de leitura na porta serial
            }

            // Opening a file does not connect. The data is expected to be in ds already, so only
            // the source flag is set.
            if (sender.GetType() == typeof(ToolStripMenuItem) && ((ToolStripMenuItem)sender).Name.ToString() == "miFileOpen") {
                iTransmissionOrFile = 2; // informa que não se trata de leitura na porta serial e sim de arquivo
            }
 
            // Software versions below 1.0 only restore the cursor. No table is read, the port is
            // not touched and neither closing step at the end runs.
            if (ftSoftwareVersion < 1.0f)
            {
                SafeInvoke(() => Cursor.Current = Cursors.Default);
            }
            else
            {
                // verifica se a transmissão simultânea foi bem sucedida para identificar qual é o hardware e software da ep4
                if (((EQUIPMENT == 121) && (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3] && bVerifyPack[4] && bVerifyPack[5])|| //valida pacotes 121
                                       (EQUIPMENT == 122) && (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3] && bVerifyPack[4] && bVerifyPack[5]) || // valida pacotes 122 
                                       bVerifyPack[6] || bVerifyPack[7] || // “Pacote (06) e (07)”
                                        bVerifyPack[8]))
                {
                    // Firmware 3.05 and later shows the DNS panel and moves the TCP port panel
                    // down to y = 262 below it. Older firmware hides it and puts the port panel
                    // back at y = 160.
                    if (ftFirmwareVersion >= 3.05f) // somente para os equipamentos que possuem a possibilidade de habilitar o DNS.
                    {
                        SafeInvoke(() => pnlDNS.Visible = true);
                        SafeInvoke(() => pnlPortTCP.Location = new Point(28, 262));
                    }
                    else
                    {
                        SafeInvoke(() => pnlDNS.Visible = false);
                        SafeInvoke(() => pnlPortTCP.Location = new Point(28, 160));
                    }

                    #region "Configurações"

                    // rowFilter is a field and is read inside the lambda when it runs. The filter
                    // for each table must therefore still be in place at that moment, before the
                    // next section reassigns it. string.Format turns 02 into "MP = 2".
                    rowFilter = string.Format("MP = {0}", 02);
                    SafeInvoke(() =>
                    {
                        // No sort is given, so positions in the view follow the row order of
                        // dtCMD01_02. Only current rows count, so deleted rows do not shift the
                        // indexes. Indexes 0 to 22 are read, so the view needs at least 23 rows or
                        // the indexer throws.
                        DataView dvCMDS01_02 = new DataView(ds.Tables["dtCMD01_02"], rowFilter, "", DataViewRowState.CurrentRows);
                        // Rows 0 to 3 feed the four ATASEN fields and rows 4 to 7 the DTASEN
                        // fields, all within 1010 to 3000. Each value goes through
                        // chk.CheckTheValuesOfTheVariables together with its control, limits and a
                        // fallback value.
                        nudATASEN1.Value = chk.CheckTheValuesOfTheVariables(nudATASEN1, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[0]["VL"]), 2400);
                        nudATASEN2.Value = chk.CheckTheValuesOfTheVariables(nudATASEN2, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[1]["VL"]), 2400);
                        nudATASEN3.Value = chk.CheckTheValuesOfTheVariables(nudATASEN3, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[2]["VL"]), 2400);
                        nudATASEN4.Value = chk.CheckTheValuesOfTheVariables(nudATASEN4, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[3]["VL"]), 2400);
                        nudDTASEN1.Value = chk.CheckTheValuesOfTheVariables(nudDTASEN1, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[4]["VL"]), 2500);
                        nudDTASEN2.Value = chk.CheckTheValuesOfTheVariables(nudDTASEN2, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[5]["VL"]), 2500);
                        nudDTASEN3.Value = chk.CheckTheValuesOfTheVariables(nudDTASEN3, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[6]["VL"]), 2500);
                        nudDTASEN4.Value = chk.CheckTheValuesOfTheVariables(nudDTASEN4, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[7]["VL"]), 2500);
                        nudHDA.Value = chk.CheckTheValuesOfTheVariables(nudHDA, 0, 100, 1, 0.1M, 0, Convert.ToInt64(dvCMDS01_02[8]["VL"]), 50);
                        nudTDR.Value = chk.CheckTheValuesOfTheVariables(nudTDR, 0, 20, 0, 1, 0, Convert.ToInt64(dvCMDS01_02[9]["VL"]), 2);
                        // Rows 10 to 13 are the TARG1 values per sensor. Rows 15 to 18 and 19 to
                        // 22 are the start and end of the range per sensor, which accept 1000 to
                        // 3000 instead of 1010.
                        nudTARG1SEN1.Value = chk.CheckTheValuesOfTheVariables(nudTARG1SEN1, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[10]["VL"]), 1900);
                        nudTARG1SEN2.Value = chk.CheckTheValuesOfTheVariables(nudTARG1SEN2, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[11]["VL"]), 1900);
                        nudTARG1SEN3.Value = chk.CheckTheValuesOfTheVariables(nudTARG1SEN3, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[12]["VL"]), 1900);
                        nudTARG1SEN4.Value = chk.CheckTheValuesOfTheVariables(nudTARG1SEN4, 1010, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[13]["VL"]), 1900);
                        nudHDR.Value = chk.CheckTheValuesOfTheVariables(nudHDR, 0, 300, 1, 0.1M, 0, Convert.ToInt64(dvCMDS01_02[14]["VL"]), 100);
                        nudRANGInicialSEN1.Value = chk.CheckTheValuesOfTheVariables(nudRANGInicialSEN1, 1000, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[15]["VL"]), 1000);
                        nudRANGInicialSEN2.Value = chk.CheckTheValuesOfTheVariables(nudRANGInicialSEN2, 1000, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[16]["VL"]), 1000);
                        nudRANGInicialSEN3.Value = chk.CheckTheValuesOfTheVariables(nudRANGInicialSEN3, 1000, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[17]["VL"]), 1000);
                        nudRANGInicialSEN4.Value = chk.CheckTheValuesOfTheVariables(nudRANGInicialSEN4, 1000, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[18]["VL"]), 1000);
                        nudRANGFinalSEN1.Value = chk.CheckTheValuesOfTheVariables(nudRANGFinalSEN1, 1000, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[19]["VL"]), 3000);
                        nudRANGFinalSEN2.Value = chk.CheckTheValuesOfTheVariables(nudRANGFinalSEN2, 1000, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[20]["VL"]), 3000);
                        nudRANGFinalSEN3.Value = chk.CheckTheValuesOfTheVariables(nudRANGFinalSEN3, 1000, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[21]["VL"]), 3000);
                        nudRANGFinalSEN4.Value = chk.CheckTheValuesOfTheVariables(nudRANGFinalSEN4, 1000, 3000, 1, 0.1M, 1000, Convert.ToInt64(dvCMDS01_02[22]["VL"]), 3000);
                    });
                  
                    rowFilter = string.Format("MP = {0}", 21);
                    SafeInvoke(() =>
                    {
                        // Rows 0 to 3 are the four sensor temperatures, accepted from 900 to 1100.
                        // Row 4 is the current output, accepted only from 990 to 1010.
                        DataView dvCMD11_21 = new DataView(ds.Tables["dtCMD11_21"], rowFilter, "", DataViewRowState.CurrentRows);
                        nudOF7TemperatureS1.Value = chk.CheckTheValuesOfTheVariables(nudOF7TemperatureS1, 900, 1100, 1, 0.1M, 1000, Convert.ToInt64(dvCMD11_21[0]["VL"]), 1000);
                        nudOF7TemperatureS2.Value = chk.CheckTheValuesOfTheVariables(nudOF7TemperatureS2, 900, 1100, 1, 0.1M, 1000, Convert.ToInt64(dvCMD11_21[1]["VL"]), 1000);
                        nudOF7TemperatureS3.Value = chk.CheckTheValuesOfTheVariables(nudOF7TemperatureS3, 900, 1100, 1, 0.1M, 1000, Convert.ToInt64(dvCMD11_21[2]["VL"]), 1000);
                        nudOF7TemperatureS4.Value = chk.CheckTheValuesOfTheVariables(nudOF7TemperatureS4, 900, 1100, 1, 0.1M, 1000, Convert.ToInt64(dvCMD11_21[3]["VL"]), 1000);
                        nudOF7CurrentOutput.Value = chk.CheckTheValuesOfTheVariables(nudOF7CurrentOutput, 990, 1010, 1, 0.1M, 1000, Convert.ToInt64(dvCMD11_21[4]["VL"]), 1000);
                        if (ftFirmwareVersion >= 3.01f) {
                            // The count is taken on the whole dtCMD11_21 table, not on the
                            // filtered view. The port row is read only when the table holds
                            // exactly 6 rows.
                            if (ds.Tables["dtCMD11_21"].Rows.Count == 6)
                            {
                                // The value is written in base 2 and parsed back from base 2,
                                // which gives the same number. PadLeft adds only leading zeros and
                                // never cuts a longer string. For example, 8080 becomes
                                // "1111110010000" and then 8080 again, which is passed as text
                                // with limits 0 to 65535.
                                string binario2 = Convert.ToString(Convert.ToInt64(dvCMD11_21[5]["VL"]), 2).PadLeft(8, '0');
                                Int32 ivalor2 = Convert.ToInt32(binario2, 2);
                                nudCommPort.Value = chk.CheckTheValuesOfTheVariables(nudCommPort, 0, 65535, 0, 1, 0, ivalor2.ToString(), 0);
                            }
                        }
                    });

                    rowFilter = string.Format("MP = {0}", 22);
                    SafeInvoke(() =>
                    {
                        DataView dvCMD12_22 = new DataView(ds.Tables["dtCMD12_22"], rowFilter, "", DataViewRowState.CurrentRows);
                        // Rows of dtCMD12_22 are read by position from 0 to 14, and row 15 is read
                        // as well on the 122 or firmware 3.01 path. A value of 1 in row 1 selects
                        // MDB, and any other value selects DNP.
                        nudERS.Value = chk.CheckTheValuesOfTheVariables(nudERS, 0, 254, 0, 1, 0, Convert.ToInt64(dvCMD12_22[0]["VL"]), 1);
                        rdbMDB.Checked = Convert.ToInt64(dvCMD12_22[1]["VL"]) == 1 ? true : false;
                        rdbDNP.Checked = !rdbMDB.Checked;
                        // The stored number is used directly as the combo index. ComboBox throws
                        // ArgumentOutOfRangeException for an index outside its item list.
                        cmbVCS.SelectedIndex = Convert.ToInt32(dvCMD12_22[2]["VL"]);
                        cmbParidade.SelectedIndex = Convert.ToInt32(dvCMD12_22[3]["VL"]);
                        rdbPCAPOn.Checked = Convert.ToInt64(dvCMD12_22[4]["VL"]) == 1 ? true : false;
                        rdbPCAPOff.Checked = !rdbPCAPOn.Checked;
                        cmbRASValorSaida.SelectedIndex = Convert.ToInt32(dvCMD12_22[5]["VL"]);
                        cmbModoDisplay.SelectedIndex = Convert.ToInt32(dvCMD12_22[6]["VL"]);
                        rdbEXCOn.Checked = Convert.ToInt64(dvCMD12_22[7]["VL"]) == 1 ? true : false;
                        rdbOffEXC.Checked = !rdbEXCOn.Checked;
                        cmbRefrigeracaoForcadaGrupo.SelectedIndex = Convert.ToInt32(dvCMD12_22[8]["VL"]);
                        // Row 9 is padded to 16 binary digits and read from the right. Position 15
                        // is bit 0 (sensor 1), and positions 14, 13 and 12 are bits 1 to 3. For
                        // example, 5 gives "0000000000000101", so sensors 1 and 3 are on and 2 and
                        // 4 are off. The positions match those bits only while the value fits in
                        // 16 bits.
                        if (Convert.ToString(Convert.ToInt64(dvCMD12_22[9]["VL"]), 2).PadLeft(16, '0').Substring(15, 1) == "1") rdbOn_SEN1.Checked = true; else rdbOff_SEN1.Checked = true;
                        if (Convert.ToString(Convert.ToInt64(dvCMD12_22[9]["VL"]), 2).PadLeft(16, '0').Substring(14, 1) == "1") rdbOn_SEN2.Checked = true; else rdbOff_SEN2.Checked = true;
                        if (Convert.ToString(Convert.ToInt64(dvCMD12_22[9]["VL"]), 2).PadLeft(16, '0').Substring(13, 1) == "1") rdbOn_SEN3.Checked = true; else rdbOff_SEN3.Checked = true;
                        if (Convert.ToString(Convert.ToInt64(dvCMD12_22[9]["VL"]), 2).PadLeft(16, '0').Substring(12, 1) == "1") rdbOn_SEN4.Checked = true; else rdbOff_SEN4.Checked = true;
                        // Same bit reading with 8 digits. Position 7 is bit 0 and position 4 is
                        // bit 3. For example, 10 gives "00001010", so relays 2 and 4 are on and
                        // relays 1 and 3 are off.
                        rdbOnRL1.Checked = Convert.ToString(Convert.ToInt64(dvCMD12_22[10]["VL"]), 2).PadLeft(8, '0').Substring(7, 1) == "1" ? true : false;
                        rdbOffRL1.Checked = !rdbOnRL1.Checked;
                        rdbOnRL2.Checked = Convert.ToString(Convert.ToInt64(dvCMD12_22[10]["VL"]), 2).PadLeft(8, '0').Substring(6, 1) == "1" ? true : false;
                        rdbOffRL2.Checked = !rdbOnRL2.Checked;
                        rdbOnRL3.Checked = Convert.ToString(Convert.ToInt64(dvCMD12_22[10]["VL"]), 2).PadLeft(8, '0').Substring(5, 1) == "1" ? true : false;
                        rdbOffRL3.Checked = !rdbOnRL3.Checked;
                        rdbOnRL4.Checked = Convert.ToString(Convert.ToInt64(dvCMD12_22[10]["VL"]), 2).PadLeft(8, '0').Substring(4, 1) == "1" ? true : false;
                        rdbOffRL4.Checked = !rdbOnRL4.Checked;
                        
                        // On equipment 121 the raw value is the index. When firmware is 3.01 or
                        // later, the block below runs as well and overwrites it.
                        if (EQUIPMENT == 121) cmbCanalDeSaida.SelectedIndex = Convert.ToInt32(dvCMD12_22[11]["VL"]);
                        if (EQUIPMENT == 122 || ftFirmwareVersion >= 3.01f) {
                            Int32 SelectIndex;
                            // Remaps stored output channel codes onto the three combo entries. 0
                            // stays 0, codes 1, 3, 4 and 5 become 1, and 2 and 6 become 2. Any
                            // other code is used unchanged, so 4 gives index 1 and 7 gives index
                            // 7.
                            switch (Convert.ToInt32(dvCMD12_22[11]["VL"]))
                            {
                                case 0:
                                    SelectIndex = 0;
                                break;
                                case 1:
                                    SelectIndex = 1;
                                break;
                                case 2:
                                    SelectIndex = 2;
                                break;
                                case 3:
                                    SelectIndex = 1;
                                break;

                                case 4:
                                    SelectIndex = 1;
                                break;
                                case 5:
                                    SelectIndex = 1;
                                break;

                                case 6:
                                    SelectIndex = 2;
                                break;
                                
                                default:
                                    SelectIndex = Convert.ToInt32(dvCMD12_22[11]["VL"]);
                                break;

                            }
                            cmbCanalDeSaida.SelectedIndex = SelectIndex;
                        }
                        // Row 12 accepts 5 to 50. Rows 13 and 14 are bit fields read like the
                        // relay row, where only bit 0 of row 14 is used.
                        nudTOC.Value = chk.CheckTheValuesOfTheVariables(nudTOC, 5, 50, 0, 1, 0, Convert.ToInt64(dvCMD12_22[12]["VL"]), 5);

                        rdbUT1OnS1.Checked = Convert.ToString(Convert.ToInt64(dvCMD12_22[13]["VL"]), 2).PadLeft(8, '0').Substring(7, 1) == "1" ? true : false;
                        rdbUT1OffS1.Checked = !rdbUT1OnS1.Checked;
                        rdbUT1OnS2.Checked = Convert.ToString(Convert.ToInt64(dvCMD12_22[13]["VL"]), 2).PadLeft(8, '0').Substring(6, 1) == "1" ? true : false;
                        rdbUT1OffS2.Checked = !rdbUT1OnS2.Checked;
                        rdbUT1OnS3.Checked = Convert.ToString(Convert.ToInt64(dvCMD12_22[13]["VL"]), 2).PadLeft(8, '0').Substring(5, 1) == "1" ? true : false;
                        rdbUT1OffS3.Checked = !rdbUT1OnS3.Checked;
                        rdbUT1OnS4.Checked = Convert.ToString(Convert.ToInt64(dvCMD12_22[13]["VL"]), 2).PadLeft(8, '0').Substring(4, 1) == "1" ? true : false;
                        rdbUT1OffS4.Checked = !rdbUT1OnS4.Checked;

                        rdbESP_On.Checked = Convert.ToString(Convert.ToInt64(dvCMD12_22[14]["VL"]), 2).PadLeft(8, '0').Substring(7, 1) == "1" ? true : false;
                        rdbESP_Off.Checked = !rdbESP_On.Checked;                               

                        if (EQUIPMENT == 122 || ftFirmwareVersion >= 3.01f)
                        {
                            // A view with 15 rows gets a 16th row so that index 15 can be read.
                            // The first four columns are filled with 15, 22, 0 and 0. EndEdit
                            // commits it to dtCMD12_22, so later reads of the table keep it. Its
                            // zero value leaves PDC Off.
                            if (dvCMD12_22.Count == 15) // deixa o array igual a 16 posições, para configurar as 4 novas variáveis pois possui no equipamento 122 e os que possui conexão wi-fi
                            {
                                DataRowView drv = dvCMD12_22.AddNew();
                                drv[0] = 15;
                                drv[1] = 22;
                                drv[2] = 0;
                                drv[3] = 0;
                                drv.EndEdit();
                            }

                            rdbOn_PDC.Checked = Convert.ToString(Convert.ToInt64(dvCMD12_22[15]["VL"]), 2).PadLeft(8, '0').Substring(7, 1) == "1" ? true : false;
                            rdbOff_PDC.Checked = !rdbOn_PDC.Checked;

                        }
                    });

                    rowFilter = string.Format("MP = {0}", 23);
                    SafeInvoke(() =>
                    {
                        DataView dvCMD13_23 = new DataView(ds.Tables["dtCMD13_23"], rowFilter, "", DataViewRowState.CurrentRows);
                        // User and password are rebuilt from the rows of dtCMD13_23 with iUser and
                        // iPass. The ESP handler is called directly because setting Checked raises
                        // CheckedChanged only when the value actually changes.
                        txtWiFiUser.Text = MakeTheDataJoin_Login(iUser, dvCMD13_23);
                        txtWiFiPassword.Text = MakeTheDataJoin_Login(iPass, dvCMD13_23);
                        rdbESP_Off_CheckedChanged(sender, e);
                    });
                    
                    rowFilter = string.Format("MP = {0}", 24);
                    SafeInvoke(() =>
                    {
                        DataView dvCMD14_24 = new DataView(ds.Tables["dtCMD14_24"], rowFilter, "", DataViewRowState.CurrentRows);
                        // Latitude and longitude are rebuilt from the rows of dtCMD14_24 with iLAT
                        // and iLNG, and shown as text.
                        txtLatitude.Text = MakeTheDataJoin_GPS(iLAT, dvCMD14_24).ToString();
                        txtLongitude.Text = MakeTheDataJoin_GPS(iLNG, dvCMD14_24).ToString();
                    });

                    #endregion

                    #region "Identificações"

                    rowFilter = string.Format("MP = {0}", 25);
                    SafeInvoke(() =>
                    {
                        DataView dvCMD15_25 = new DataView(ds.Tables["dtCMD15_25"], rowFilter, "", DataViewRowState.CurrentRows);
                        // tbFilled is true when any MP = 25 row exists. The MAC label is set only
                        // on a serial read with rows. With iModoExecucao other than 1, the
                        // all-zero address is shown and stored in sMACAddressT. When reading a
                        // file, the label keeps its earlier text.
                        bool tbFilled = dvCMD15_25.Count > 0 ? true : false;
                        if (iTransmissionOrFile == 1 & tbFilled) //iTransmissionOrFile: significa transmissão, 1 leitura pela porta serial e 2 leitura do arquivo proj
                        { 
                            sMACAddressT = lblMACAddress.Text = iModoExecucao == 1 ? MakeTheDataJoin_MAC(dvCMD15_25) : "00:00:00:00:00:00";
                        }
                        // The identification panel is resized whether or not the MAC was set,
                        // using tbFilled.
                        MakeChangeTheSizeOfTheIDPanel(false, tbFilled);
                    });

                    #endregion

                    #region "Conexão WiFi"
                    // Only equipment 122 with firmware 3.02 or later carries this table. Rows 0 to
                    // 29 are read by position, so the view needs 30 rows.
                    if (EQUIPMENT == 122 && ftFirmwareVersion >= 3.02f) 
                    {
                        rowFilter = string.Format("MP = {0}", 26);
                        SafeInvoke(() =>
                        {
                            DataView dvCMD16_26 = new DataView(ds.Tables["dtCMD16_26"], rowFilter, "", DataViewRowState.CurrentRows);
                            rdbIPWLAN_On.Checked = Convert.ToString(Convert.ToInt64(dvCMD16_26[0]["VL"]), 2).PadLeft(8, '0').Substring(7, 1) == "1" ? true : false;
                            rdbIPWLAN_Off.Checked = !rdbIPWLAN_On.Checked;
                            // Setting Checked does not raise MouseClick, so the matching handler
                            // is called directly with null event data to apply the same form
                            // changes a click would.
                            if (rdbIPWLAN_On.Checked) rdbIPWLAN_On_MouseClick(sender, null); else rdbIPWLAN_Off_MouseClick(sender, null);
                            // Rows 1 to 12 are the four octets each of the WLAN IP, netmask and
                            // gateway. Rows 14 to 25 are the same for the LAN. Each is passed as
                            // text with limits 0 to 255.
                            nudIPWLan01.Value = chk.CheckTheValuesOfTheVariables(nudIPWLan01, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[1]["VL"]).ToString(), 0);
                            nudIPWLan02.Value = chk.CheckTheValuesOfTheVariables(nudIPWLan02, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[2]["VL"]).ToString(), 0);
                            nudIPWLan03.Value = chk.CheckTheValuesOfTheVariables(nudIPWLan03, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[3]["VL"]).ToString(), 0);
                            nudIPWLan04.Value = chk.CheckTheValuesOfTheVariables(nudIPWLan04, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[4]["VL"]).ToString(), 0);
                            nudWNetMask01.Value = chk.CheckTheValuesOfTheVariables(nudWNetMask01, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[5]["VL"]).ToString(), 0);
                            nudWNetMask02.Value = chk.CheckTheValuesOfTheVariables(nudWNetMask02, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[6]["VL"]).ToString(), 0);
                            nudWNetMask03.Value = chk.CheckTheValuesOfTheVariables(nudWNetMask03, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[7]["VL"]).ToString(), 0);
                            nudWNetMask04.Value = chk.CheckTheValuesOfTheVariables(nudWNetMask04, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[8]["VL"]).ToString(), 0);
                            nudWGateway01.Value = chk.CheckTheValuesOfTheVariables(nudWGateway01, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[9]["VL"]).ToString(), 0);
                            nudWGateway02.Value = chk.CheckTheValuesOfTheVariables(nudWGateway02, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[10]["VL"]).ToString(), 0);
                            nudWGateway03.Value = chk.CheckTheValuesOfTheVariables(nudWGateway03, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[11]["VL"]).ToString(), 0);
                            nudWGateway04.Value = chk.CheckTheValuesOfTheVariables(nudWGateway04, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[12]["VL"]).ToString(), 0);

                            rdbIPLAN_On.Checked = Convert.ToString(Convert.ToInt64(dvCMD16_26[13]["VL"]), 2).PadLeft(8, '0').Substring(7, 1) == "1" ? true : false;
                            rdbIPLAN_Off.Checked = !rdbIPLAN_On.Checked;
                            nudIPLan01.Value = chk.CheckTheValuesOfTheVariables(nudIPLan01, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[14]["VL"]).ToString(), 0);
                            nudIPLan02.Value = chk.CheckTheValuesOfTheVariables(nudIPLan02, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[15]["VL"]).ToString(), 0);
                            nudIPLan03.Value = chk.CheckTheValuesOfTheVariables(nudIPLan03, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[16]["VL"]).ToString(), 0);
                            nudIPLan04.Value = chk.CheckTheValuesOfTheVariables(nudIPLan04, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[17]["VL"]).ToString(), 0);
                            nudNetMask01.Value = chk.CheckTheValuesOfTheVariables(nudNetMask01, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[18]["VL"]).ToString(), 0);
                            nudNetMask02.Value = chk.CheckTheValuesOfTheVariables(nudNetMask02, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[19]["VL"]).ToString(), 0);
                            nudNetMask03.Value = chk.CheckTheValuesOfTheVariables(nudNetMask03, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[20]["VL"]).ToString(), 0);
                            nudNetMask04.Value = chk.CheckTheValuesOfTheVariables(nudNetMask04, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[21]["VL"]).ToString(), 0);
                            nudGateway01.Value = chk.CheckTheValuesOfTheVariables(nudGateway01, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[22]["VL"]).ToString(), 0);
                            nudGateway02.Value = chk.CheckTheValuesOfTheVariables(nudGateway02, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[23]["VL"]).ToString(), 0);
                            nudGateway03.Value = chk.CheckTheValuesOfTheVariables(nudGateway03, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[24]["VL"]).ToString(), 0);
                            nudGateway04.Value = chk.CheckTheValuesOfTheVariables(nudGateway04, 0, 255, 0, 1, 0, Convert.ToInt64(dvCMD16_26[25]["VL"]).ToString(), 0);

                            // The day is kept between 1 and 31. A value of 0 or below becomes 1,
                            // and 32 or above becomes 30, so 40 gives 30. Convert.ToInt16 throws
                            // for a stored value above 32767.
                            int iDay = Convert.ToInt16(dvCMD16_26[26]["VL"]);
                            iDay = (iDay > 0 && iDay < 32) ? iDay : (iDay < 1) ? 1 : 30; // dia
                            // The month is kept between 1 and 12 in the same way. 0 gives 1, and
                            // 15 gives 12.
                            int iMonth = Convert.ToInt16(dvCMD16_26[27]["VL"]);
                            iMonth = (iMonth > 0 && iMonth < 13) ? iMonth : (iMonth < 1) ? 1 : 12; // mês
                            int iYear = Convert.ToInt16(dvCMD16_26[28]["VL"]);
                            // A year outside 1 to 98 is replaced with the two last digits of the
                            // current year.
                            iYear = (iYear > 0 && iYear < 99) ? iYear : (DateTime.Now.Year % 100); // ano

                            // The text is built in day/month/year order and parsed in that order
                            // (pt-BR), whatever the current culture.
                            dtpManufacturingDate.Value = Convert.ToDateTime(iDay.ToString() + "/" + iMonth.ToString() + "/" + iYear.ToString(), System.Globalization.CultureInfo.GetCultureInfo("pt-BR"));
                            // Bit 0 of row 29 decides between enabled and disabled.
                            rdbEnabled.Checked = Convert.ToString(Convert.ToInt64(dvCMD16_26[29]["VL"]), 2).PadLeft(8, '0').Substring(7, 1) == "1" ? true : false;
                            rdbDisabled.Checked = !rdbEnabled.Checked;
                        });
                    }

                    #endregion

                    #region "Comunicação DNS"
                    // DNS values exist only on equipment 122 with firmware 3.05 or later. Their
                    // rows are filtered with MP = 208 in dtCMD208_209.
                    if (EQUIPMENT == 122 && ftFirmwareVersion >= 3.05f)
                    {
                        rowFilter = string.Format("MP = {0}", 208);
                        SafeInvoke(() =>
                        {
                            DataView dvCMD208_209 = new DataView(ds.Tables["dtCMD208_209"], rowFilter, "", DataViewRowState.CurrentRows);
                            // This return leaves only the lambda. bDataLoaded, the success message
                            // and the closing steps still run when no DNS rows were found.
                            if (dvCMD208_209.Count == 0) return;

                            // Row 0 is not read. Bit 0 of row 1 switches DNS, rows 2 to 5 are the
                            // primary server octets and rows 6 to 9 are the secondary ones.
                            rdbDNS_On.Checked = Convert.ToString(Convert.ToInt64(dvCMD208_209[1]["VL"]), 2).PadLeft(8, '0').Substring(7, 1) == "1" ? true : false;
                            rdbDNS_Off.Checked = !rdbDNS_On.Checked;
                            if (rdbDNS_On.Checked) { rdbDNS_On_MouseClick(sender, null); } else { rdbDNS_Off_MouseClick(sender, null); }
                                
                            // These values skip chk and go straight into NumericUpDown.Value. A
                            // value outside a control's Minimum to Maximum throws
                            // ArgumentOutOfRangeException.
                            nudDNS_P01.Value = Convert.ToDecimal(dvCMD208_209[2]["VL"]);    nudDNS_P02.Value = Convert.ToDecimal(dvCMD208_209[3]["VL"]);    nudDNS_P03.Value = Convert.ToDecimal(dvCMD208_209[4]["VL"]);    nudDNS_P04.Value = Convert.ToDecimal(dvCMD208_209[5]["VL"]);
                            nudDNS_S01.Value = Convert.ToDecimal(dvCMD208_209[6]["VL"]);    nudDNS_S02.Value = Convert.ToDecimal(dvCMD208_209[7]["VL"]);    nudDNS_S03.Value = Convert.ToDecimal(dvCMD208_209[8]["VL"]);    nudDNS_S04.Value = Convert.ToDecimal(dvCMD208_209[9]["VL"]);
                        });
                    }
                    #endregion

                    // Set only after every section above has been applied. The failure branch
                    // never sets it.
                    bDataLoaded = true; // informa que os dados foram carregados 
                    // altera a escala de transparencia para padrão e o cursor conforme configuração padrão.
                    SafeInvoke(() =>
                    { 
                        this.Opacity = 1; 
                        this.UseWaitCursor = false; 
                        Cursor.Current = Cursors.Default; 
                        this.SendToBack(); // envia este formulário para traz enquanto o MessageBox fica em destaque
                        cm.spSucess.Play(); // exibe som indicando de sucesso na operação
                        // The message text is padded with five leading spaces, as are the other
                        // messages in this handler.
                        MessageBox.Show("     " + ClassLanguages.RetornaMensagem("TransmissaoSucessoRecebida"), ClassLanguages.RetornaMensagem("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    });
                    bIgnoreTimerEvents = false; // habilita a valida pacotes
                }

                else // se a identificação de versão obter erros é porque o hardware e transmissão se tornaram inválido impossibilitando a operação.
                {
                    // Reached when the packet check fails. The form is left unchanged, and a
                    // warning titled with the suffix E2 is shown.
                    string m = mTR("OAplicativoTentouVariasTransmissoes");
                    m += "\n\n     " + mTR("NenhumSucesso");
                    MessageBox.Show("     " + m, mTR("Atencao") + " - E2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // When MakeTheDisconnection returns true the handler stops here. Otherwise it
                    // goes on to close the port and reset the form like the success path.
                    if (MakeTheDisconnection()) return;
                }

                // The port is closed and all nine read buffers are cleared on success and on
                // failure. When the port is not open, as when opening a file without a connection,
                // the buffers are left as they are.
                if (mySerialPort != null && mySerialPort.IsOpen)
                {
                    mySerialPort.Close();
                    // limpa memória
                    listDataToRead01.Clear();
                    listDataToRead02.Clear();
                    listDataToRead03.Clear();
                    listDataToRead04.Clear();
                    listDataToRead05.Clear();
                    listDataToRead06.Clear();
                    listDataToRead07.Clear();
                    listDataToRead08.Clear();
                    listDataToRead09.Clear();
                }
                // The opacity and cursor are reset again, which also covers the failure path that
                // never reached the block above.
                SafeInvoke(() =>
                {
                    this.Opacity = 1; // não esta criando problema no segundo plano por essa razão compõe o código do botão Config.
                    this.UseWaitCursor = false;
                    Cursor.Current = Cursors.Default;
                });

                //atualiza versão do software a cada leitura, somente no protocolo antigo de comunicação por atualizar a versão direto no txtMSG
                if(iTransmissionOrFile == 1)
                {
                    // After a serial read the btnUpdate2 handler runs with the same sender and
                    // event data.
                    btnUpdate2_Click(sender, e);
                }
                // This check is separate from the one above. A value other than 1 or 2 skips both,
                // and after a file is opened bAlreadyIdentified is set before the panel is built.
                if (iTransmissionOrFile == 2)
                {
                    bAlreadyIdentified = true;
                    makeIdentificationPanel(); // prepara os dados para gerar o relatório
                }
            }
        }
    }
}
