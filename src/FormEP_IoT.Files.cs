/*
 * Loads and saves the device's parameter set for this form, and maps a temperature to a display
 * colour. miFileOpen_Click picks a file, looks at its first characters and hands it to either the
 * line reader or the JSON reader. Both readers fill the form's DataSet ds, raise the bVerifyPack
 * flags and then call btnRX_Click; on any exception they log it and put back a copy of ds taken
 * beforehand. miFileSave_Click goes the other way: it calls ColherDados_EP4_IoT for a fixed list
 * of command addresses, then writes either a JSON document with an Identity object merged onto the
 * serialized ds, or a line file whose ten header lines match the positions the line reader
 * expects. The identity fields (iEquipment, dCalibragem, the version floats and strings,
 * iNumeroSerie and sProductCode) are shared by the readers, the writer, the report and
 * CheckTheIdentification, and sProductCode must be set before either dialog opens.
 */
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.Cryptography;
using NativeWifi;
using Microsoft.Management.Infrastructure;
using appEP4_IoT.Classes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : Form
    {
        #region MEUS METODOS
        /// <summary>
        /// Maps a temperature to an RGB triple returned as {R, G, B}, each 0-255, by testing
        /// ten-degree bands one after another. Each band includes its lower end and excludes its
        /// upper end, so exactly one band matches any value from -50 up to but not including 200;
        /// 125 falls in the 120-130 band and gives {255, 25, 0}. Values of 200 or more, or below
        /// -50, match no band and keep the white default.
        /// </summary>
        private int[] Make_TheDevirationOfColors(decimal dTemp)
        {
            // White is the result whenever no band below matches, including exactly 200 and
            // anything under -50.
            int iR = 255, iG = 255, iB = 255;
            #region Make_Color_Fire     
            //   0,  0,  0  | 40,  0,  0| 80,   0,  0| 120, 0,  0| 160,  0,  0 
            //   0,  0,  0  | 40,  0,  0| 80,   0,  0| 120, 0,  0| 160,  0,  0       
            //   0,  0,  0  | 40,  0,  0| 80,   0,  0| 120, 0,  0| 160,  0,  0 

            //   200,  0,  0| 240, 0,  0| 255,  25,  0| 255, 65,  0| 255, 105, 0
            //   200,  0,  0| 240, 0,  0| 255,  25,  0| 255, 65,  0| 255, 105, 0      
            //   200,  0,  0| 240, 0,  0| 255,  25,  0| 255, 65,  0| 255, 105, 0

            //   255, 145, 0| 255, 185, 0| 255, 225, 0| 255, 255, 10| 255, 255, 50 
            //   255, 145, 0| 255, 185, 0| 255, 225, 0| 255, 255, 10| 255, 255, 50       
            //   255, 145, 0| 255, 185, 0| 255, 225, 0| 255, 255, 10| 255, 255, 50

            //   255, 255, 90, 255,  255, 130, 255,  255, 170, 255,  255, 210, 235,  255, 255
            //   255, 255, 90, 255,  255, 130, 255,  255, 170, 255,  255, 210, 235,  255, 255
            //   255, 255, 90, 255,  255, 130, 255,  255, 170, 255,  255, 210, 235,  255, 255

            //   195, 255, 255, 155, 255, 255, 115, 255, 255, 75, 255, 255, 35, 255, 255 
            //   195, 255, 255, 155, 255, 255, 115, 255, 255, 75, 255, 255, 35, 255, 255
            //   195, 255, 255, 155, 255, 255, 115, 255, 255, 75, 255, 255, 35, 255, 255
            //---------------------------------------------------------------------------
            if (dTemp < 200 && dTemp >= 190) { iR = 0; iG = 0; iB = 0; }
            // Going from hot to cold, red rises from 0 in steps of 40 before green and then blue
            // climb, so the top band is black and the colours pass through red, orange and yellow
            // towards white.
            if (dTemp < 190 && dTemp >= 180) { iR = 40; iG = 0;iB = 0; }
            if (dTemp < 180 && dTemp >= 170) { iR = 80; iG = 0; iB = 0; }
            if (dTemp < 170 && dTemp >= 160) { iR = 120; iG = 0; iB = 0; }
            if (dTemp < 160 && dTemp >= 150) { iR = 160; iG = 0; iB = 0; }

            if (dTemp < 150 && dTemp >= 140) { iR = 200; iG = 0; iB = 0; }
            if (dTemp < 140 && dTemp >= 130) { iR = 240; iG = 0; iB = 0; }            
            if (dTemp < 130 && dTemp >= 120) { iR = 255; iG = 25; iB = 0; }
            if (dTemp < 120 && dTemp >= 110) { iR = 255; iG = 65; iB = 0; }
            if (dTemp < 110 && dTemp >= 100) { iR = 255; iG = 105; iB = 0; }

            if (dTemp < 100 && dTemp >= 90) { iR = 255; iG = 145; iB = 0; }
            if (dTemp < 90 && dTemp >= 80) { iR = 255; iG = 185; iB = 0; }
            if (dTemp < 80 && dTemp >= 70) { iR = 255; iG = 225; iB = 0; }
            if (dTemp < 70 && dTemp >= 60) { iR = 255; iG = 255; iB = 10; }
            if (dTemp < 60 && dTemp >= 50) { iR = 255; iG = 255; iB = 50; }

            if (dTemp < 50 && dTemp >= 40) { iR = 255; iG = 255; iB = 90; }
            if (dTemp < 40 && dTemp >= 30) { iR = 255; iG = 255; iB = 130; }
            if (dTemp < 30 && dTemp >= 20) { iR = 255; iG = 255; iB = 170; }
            if (dTemp < 20 && dTemp >= 10) { iR = 255; iG = 255; iB = 210; }

            // The 0-10 band is the first where red drops below 255 while green and blue stay at
            // 255; from here down red falls by 40 per band, so colder readings turn more cyan.
            if (dTemp < 10 && dTemp >= 0) { iR = 235; iG = 255; iB = 255; }

            if (dTemp < 0 && dTemp >= -10) { iR = 195; iG = 255; iB = 255; }
            if (dTemp < -10 && dTemp >= -20) { iR = 155; iG = 255; iB = 255; }
            if (dTemp < -20 && dTemp >= -30) { iR = 115; iG = 255; iB = 255; }
            if (dTemp < -30 && dTemp >= -40) { iR = 75; iG = 255; iB = 255; }
            // -50 itself still matches this band and gives {35, 255, 255}, while -50.1 falls
            // through to white.
            if (dTemp < -40 && dTemp >= -50) { iR = 35; iG = 255; iB = 255; }
            #endregion
            // A new array is built on each call, so the caller may change it without affecting
            // later results.
            return new int[] { iR, iG, iB };
        }
        private void tsbStatusFileSave_Click(object sender, EventArgs e)
        {
        }
        private void tsbStatusResetTemperaturaMaximas_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The off label shows only while the value is exactly zero; any nonzero value, negative
        /// included, hides it.
        /// </summary>
        private void nudERS_ValueChanged(object sender, EventArgs e)
        {
            if (nudERS.Value != 0)
                lblERSOff.Visible = false;
            else
                lblERSOff.Visible = true;
        }
        /// <summary>
        /// Lets the user pick one configuration file, rejects missing or empty files and dispatches
        /// on the file's leading characters. The chosen path is kept in sFileName, which both
        /// readers open themselves, so it must be set before either one is called.
        /// </summary>
        private void miFileOpen_Click(object sender, EventArgs e)
        {

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = mTR("AbrirConfiguracao");
            ofd.Multiselect = false;

            // The first character of sProductCode must be a digit; 3 and 4 select the EP3 or EP4
            // filter and folder, and any other digit leaves the dialog with no filter or start
            // folder. An empty or null product code throws here before the dialog opens.
            int iAux = Convert.ToInt16(sProductCode.Substring(0, 1));

            if (iAux == 3)
            {
                ofd.Filter = mTR("ArquivosEP3_IoT_JSON") + "|" + mTR("ArquivosEP3_IoT");
                // The product folder under the registry "Path" is created if absent so the dialog
                // can start in it.
                if (!Directory.Exists(readRegistry("Path") + "\\EP3_IoT"))
                    Directory.CreateDirectory(readRegistry("Path") + "\\EP3_IoT");
                ofd.InitialDirectory = readRegistry("Path") + "\\EP3_IoT";
            }

            if (iAux == 4)
            {
                ofd.Filter = mTR("ArquivosEP4_IoT_JSON") + "|" + mTR("ArquivosEP4_IoT");
                if (!Directory.Exists(readRegistry("Path") + "\\EP4_IoT"))
                    Directory.CreateDirectory(readRegistry("Path") + "\\EP4_IoT");
                ofd.InitialDirectory = readRegistry("Path") + "\\EP4_IoT";
            }

            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.FilterIndex = 1;
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so the user's browsing does not move relative paths used elsewhere.
            ofd.RestoreDirectory = true;
            ofd.ReadOnlyChecked = true;
            ofd.ShowReadOnly = true;

            DialogResult dr = ofd.ShowDialog();

            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                sFileName = ofd.FileName;

                if (!(File.Exists(sFileName)))
                {
                    string sMensagem = "     " + mTR("ArquivoNaoExiste");
                    MessageBox.Show(sMensagem, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The whole file is read as text only to test for emptiness and inspect the
                    // first characters; the chosen reader opens the file again by name.
                    string sLerTodoArquivoTxt = File.ReadAllText(sFileName);

                    // Only a truly empty file stops here; a file holding only spaces or newlines
                    // falls through and is tried as JSON.
                    if (sLerTodoArquivoTxt == "")
                    {
                        string sMensagem1 = "     " + mTR("OArquivoEstaVazio");
                        sMensagem1 = sMensagem1 + "\r\n  " + mTR("PorFavorTenteOutroArquivo");
                        MessageBox.Show(sMensagem1, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Deixar aqui para o caso de versão muito antiga .. que seria
                    // uma Linha Protocolda (LP) e se EP3, EP4, EP4_IOT (Protocolo JP - Json Protocol)
                    iLP_PF_JF = 2;
                    if (sLerTodoArquivoTxt.StartsWith("121") || sLerTodoArquivoTxt.StartsWith("122"))
                        iLP_PF_JF = 0;

                    // These checks run in order and a later match overwrites an earlier one. A
                    // file starting with "121" or "122" is the oldest line format (0), "0000," is
                    // the other line format (1), and "{" is JSON (2); a file with any other start
                    // is tried as JSON, whatever the previous file was.
                    if (sLerTodoArquivoTxt.StartsWith("0000,"))
                        iLP_PF_JF = 1;

                    if (sLerTodoArquivoTxt.StartsWith("{")) 
                        iLP_PF_JF = 2;

                    // Values 0 and 1 share the line reader, which itself sets iLP_PF_JF back to 0.
                    switch (iLP_PF_JF)
                    {
                        case 0:
                        case 1:
                            miFileOpen_LP_Extend(sender, e);
                            break;
                        case 2:
                            miFileOpen_JP_Extend(sender, e);
                            break;
                    }
                }
            }
        }
        #region miFileOpen_LP_Extend
        /// <summary>
        /// Gravar as informações do arquivo nas variáveis dos comandos
        /// e atualizar os respectivos campos para serem exibidos aos usuários
        /// </summary>
        private void miFileOpen_LP_Extend(object sender, EventArgs e)
        {
            // Reads the line-based file into the command tables by line position. Lines 0-9 are
            // identity, 10-32 go to dtCMD01_02 (23 rows), 33-37 to dtCMD11_21 (5), 38-52 to
            // dtCMD12_22 (15), 53-133 to dtCMD13_23 (81), 134-141 to dtCMD14_24 (8) and 142-153 to
            // dtCMD15_25 (12). Lines past 153 are read but ignored. A file that fails leaves the
            // tables as they were before it.
            iLP_PF_JF = 0;
            // Copy takes both the structure and the rows, so the catch can swap the whole set back
            // in one assignment.
            DataSet dsBefore = ds.Copy();
            #region TRY
            try
            {
                using (StreamReader sr = new StreamReader(sFileName))
                {
                    // Called before any row is added; the Rows.Add calls below look tables up by
                    // name in ds, so each named table must exist once this returns, or the first
                    // such line throws and the catch restores dsBefore.
                    Make_DataTable_C000();
                    int iCnt = 0;
                    // iIndex numbers the rows within one table and is reset to 0 at the end of
                    // every block, so each table's rows start at 0.
                    iIndex = 0;
                    while (true)
                    {
                        // ReadLine returns null only at end of file, which is the loop's only
                        // exit.
                        string line = sr.ReadLine();

                        if (line == null) break;

                        // File positions 0-9 each feed one identity field, except 6, 7 and 8,
                        // which are read and skipped.
                        if (iCnt >= 0 && iCnt <= 9) // informações do equipamento
                        {
                            // The same integer goes to both EQUIPMENT and iEquipment; a
                            // non-numeric first line throws and rolls the whole load back.
                            if (iCnt == 0) EQUIPMENT = iEquipment = Convert.ToInt32(line);
                            // The date text is parsed with the current culture's date order after
                            // midnight is appended.
                            if (iCnt == 1) dCalibragem = Convert.ToDateTime(line + " 00:00:00");
                            // Versions are parsed with the invariant culture, so the file must use
                            // a dot as the decimal separator.
                            if (iCnt == 2) ftFirmwareVersion = float.Parse(line, CultureInfo.InvariantCulture.NumberFormat);
                            if (iCnt == 3) ftHardwareVersion = float.Parse(line, CultureInfo.InvariantCulture.NumberFormat);
                            if (iCnt == 9) ftSoftwareVersion = float.Parse(line, CultureInfo.InvariantCulture.NumberFormat);
                            if (iCnt == 4) iNumeroSerie = Convert.ToInt64(line);
                            if (iCnt == 5) sProductCode = line;
                            // Position 9 is the last header line, so only here are all three
                            // versions known. Formatting to two places and then splitting on '.'
                            // or ',' yields the integer and fractional parts: 2.5 becomes "2.50",
                            // giving 2 and 50.
                            if (iCnt == 9)
                            {
                                sHardwareVersion = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", ftHardwareVersion);
                                sFirmwareVersion = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", ftFirmwareVersion);
                                sSoftwareVersion = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", ftSoftwareVersion);
                                cm.FTSoftwareVersion = ftSoftwareVersion;

                                string[] sSoftwareVersionSeparador = sSoftwareVersion.Split(new Char[] { '.', ',' });

                                iVersaoSoftware_IntigerPart = Convert.ToInt16(sSoftwareVersionSeparador[0]);
                                iVersaoSoftware_DecimalPlacesPart = Convert.ToInt16(sSoftwareVersionSeparador[1]);
                                // sPasswordSave comes from element 11 of iArrayOpcoes, not from
                                // the file.
                                sPasswordSave = iArrayOpcoes[11].ToString();
                                iIndex = 0;
                            }
                        }

                        // Levar as informações da câmera
                        if (iCnt >= 10 && iCnt <= 32) //camera
                        {
                            iCommand = 2;
                            // Each row is {running index, command number, value as Int64, 0}; a
                            // blank or non-integer line throws.
                            ds.Tables["dtCMD01_02"].Rows.Add(new object[] { iIndex++, iCommand, Convert.ToInt64(line), 0 });
                            if (iCnt == 32) iIndex = 0;
                        }

                        if (iCnt >= 33 && iCnt <= 37) //contato seco
                        {
                            iCommand = 21;
                            ds.Tables["dtCMD11_21"].Rows.Add(new object[] { iIndex++, iCommand, Convert.ToInt64(line), 0 });
                            if (iCnt == 37) iIndex = 0;
                        }

                        if (iCnt >= 38 && iCnt <= 52) //Varredura
                        {
                            iCommand = 22;
                            ds.Tables["dtCMD12_22"].Rows.Add(new object[] { iIndex++, iCommand, Convert.ToInt64(line), 0 });
                            if (iCnt == 52) iIndex = 0;
                        }

                        // The largest block: file positions 53-133 give 81 rows for command 23.
                        if (iCnt >= 53 && iCnt <= 133) //TT1 a TT12
                        {
                            iCommand = 23;
                            ds.Tables["dtCMD13_23"].Rows.Add(new object[] { iIndex++, iCommand, Convert.ToInt64(line), 0 });
                            if (iCnt == 133) iIndex = 0;
                        }

                        if (iCnt >= 134 && iCnt <= 141) //Modbus
                        {
                            iCommand = 24;
                            ds.Tables["dtCMD14_24"].Rows.Add(new object[] { iIndex++, iCommand, Convert.ToInt64(line), 0 });
                            if (iCnt == 141) iIndex = 0;
                        }

                        if (iCnt >= 142 && iCnt <= 153) //TG1 a TG12
                        {
                            iCommand = 25;
                            ds.Tables["dtCMD15_25"].Rows.Add(new object[] { iIndex++, iCommand, Convert.ToInt64(line), 0 });
                            if (iCnt == 153) iIndex = 0;
                        }
                        // iCnt counts every line read, so lines past position 153 still advance it
                        // but match no block.
                        iCnt++;
                    }
                    // All six flags are raised only after the whole file has been read, and
                    // btnRX_Click is then invoked with the menu's own sender and arguments.
                    bVerifyPack[0] = true;
                    bVerifyPack[1] = true;
                    bVerifyPack[2] = true;
                    bVerifyPack[3] = true;
                    bVerifyPack[4] = true;
                    bVerifyPack[5] = true;

                    btnRX_Click(sender, e);
                }
            }
            catch (Exception except)
            {
                // The log text puts dashed headers padded to 93 and 91 characters around the
                // exception text and its stack trace, and hands it to cm.Make_Exception_Log_Save.
                sMsg = "Error: ".PadRight(93, '-') + Environment.NewLine;
                sMsg = sMsg + except.ToString() + Environment.NewLine;
                sMsg = sMsg + "Details: ".PadRight(91, '-') + Environment.NewLine;
                sMsg += except.StackTrace.ToString();
                cm.Make_Exception_Log_Save(sender, sMsg);
                // isException is cleared and ds is swapped back to the copy taken before reading;
                // the user is then told the file does not fit the connected model.
                isException = false;
                ds = dsBefore;
                MessageBox.Show(mTR("OArquivoDeParametrosQueVoceEstaLendoEhIncompativelComOModeloQueEstaConectado") + Environment.NewLine + "\r\n  " + mTR("PorFavorTenteOutroArquivo"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #endregion
        }
        #endregion
        #region miFileOpen_JP_Extend
        /// <summary>
        /// Reads a JSON configuration holding an "Identity" object beside the DataSet tables,
        /// copies the identity into the form fields, then replaces ds with the remaining tables. It
        /// reads the shape that miFileSave_Click writes in its JSON branch.
        /// </summary>
        private void miFileOpen_JP_Extend(object sender, EventArgs e)
        {
            bool bGoOut = false;
            // A file that fails leaves the tables as they were before it.
            DataSet dsBefore = ds.Copy();
            #region TRY
            try
            {
                string json = string.Empty;

                // Two fixed names load the JSON from embedded resources instead of disk; any other
                // value of sFileName is opened as a file path.
                if (sFileName == "JF240924_PCPA1009" || sFileName == "JF240924_PCPA0891")
                {
                    byte[] byt = (sFileName == "JF240924_PCPA1009")? Properties.Resources.JF240924_PCPA1009 : Properties.Resources.JF240926_PCPA0891;

                    using (StreamReader sr = new StreamReader(new MemoryStream(byt)))
                    {
                        json = sr.ReadToEnd();
                    }
                }
                else
                {
                    using (StreamReader sr = new StreamReader(sFileName))
                    {
                        json = sr.ReadToEnd();
                    }
                }


                JObject joOuter = JObject.Parse(json);
                // If "Identity" or one of its fields is missing, a cast below throws; that reaches
                // the catch, which restores dsBefore.
                JObject joInner = (JObject)joOuter["Identity"];

                // Only equipment numbers 121 and 122 are accepted; any other value sets bGoOut and
                // shows the incompatibility message without touching ds.
                if ((int)joInner["EquipmentNumber"] == 121 || (int)joInner["EquipmentNumber"] == 122)
                {
                    // 300000 -> EP3
                    // 400000 -> EP4
                    // Ao abrir este tipo de arquivo o produto deve ser o mesmo
                    if (((string)joInner["ProductCode"] == "300000" || (string)joInner["ProductCode"] == "400000") || 
                        ((sProductCode == "" || sProductCode == null) && bAlreadyIdentified == false))
                    {
                        // Reached when the file's product code is "300000" or "400000", or when
                        // the form has no product code yet and bAlreadyIdentified is false. A file
                        // with any other code is turned away while a product is known.
                        EQUIPMENT = iEquipment = (int)joInner["EquipmentNumber"];
                        dCalibragem = (DateTime)joInner["CalibrationDate"];
                        DateTime EmissionDate = (DateTime)joInner["EmissionDate"];
                        ftHardwareVersion = (float)joInner["HardwareVersion"];
                        ftFirmwareVersion = (float)joInner["FirmwareVersion"];
                        ftSoftwareVersion = (float)joInner["SoftwareVersion"];
                        // SerialNumber is read as a string and then converted, so a non-numeric
                        // serial throws.
                        iNumeroSerie = Convert.ToInt64((string)joInner["SerialNumber"]);
                        sProductCode = (string)joInner["ProductCode"];

                        sHardwareVersion = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", ftHardwareVersion);
                        sFirmwareVersion = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", ftFirmwareVersion);
                        sSoftwareVersion = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", ftSoftwareVersion);
                        cm.FTSoftwareVersion = ftSoftwareVersion;

                        string[] sSoftwareVersionSeparador = sSoftwareVersion.Split(new Char[] { '.', ',' });

                        // The same split as the line reader: a software version of 1.00 gives 1
                        // and 0.
                        iVersaoSoftware_IntigerPart = Convert.ToInt16(sSoftwareVersionSeparador[0]);
                        iVersaoSoftware_DecimalPlacesPart = Convert.ToInt16(sSoftwareVersionSeparador[1]);
                        sPasswordSave = iArrayOpcoes[11].ToString();


                        //Remove Identity do arquivo JSON
                        joOuter.Property("Identity").Remove();

                        // Convert JObject to JSON string
                        var jsonCutted = joOuter.ToString();

                        // Existing tables are emptied in place only when ds exists, contains
                        // dtCMD01_02 and its first table has rows. ds is reassigned two steps
                        // later in every case.
                        if (ds != null)
                        {
                            if (ds.Tables.Contains("dtCMD01_02"))
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataTable dataTableOfDataSet in ds.Tables) dataTableOfDataSet.Clear();
                                }
                            }
                        }
                        
                        if(ds == null)
                        {
                            Make_DataTable_C000();
                        }

                        // The DataSet is rebuilt from the JSON without Identity, so its table
                        // names, columns and rows come from the file rather than from the previous
                        // ds.
                        ds = JsonConvert.DeserializeObject<DataSet>(jsonCutted);

                        // The loop covers every bVerifyPack element, whatever the array's length.
                        for (int i = 0; i < this.bVerifyPack.Length; i++) this.bVerifyPack[i] = true;
                        btnRX_Click(sender, e);
                    }
                    else
                    {
                        bGoOut = true;
                    }
                }
                else
                {
                    bGoOut = true;
                }

                // This path returns from inside the try after the warning, so ds and the identity
                // fields keep their earlier values.
                if (bGoOut)
                {
                    sMsg = mTR("OArquivoDeParametrosQueVoceEstaLendoEhIncompativelComOModeloQueEstaConectado") + Environment.NewLine;
                    sMsg = sMsg + "\r\n  " + mTR("PorFavorTenteOutroArquivo");
                    MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception except)
            {
                sMsg = "Error: ".PadRight(93, '-') + Environment.NewLine;
                sMsg = sMsg + except.ToString() + Environment.NewLine;
                sMsg = sMsg + "Details: ".PadRight(91, '-') + Environment.NewLine;
                sMsg += except.StackTrace.ToString();
                cm.Make_Exception_Log_Save(sender, sMsg);
                isException = false;
                ds = dsBefore;
                MessageBox.Show(mTR("OArquivoDeParametrosQueVoceEstaLendoEhIncompativelComOModeloQueEstaConectado") + Environment.NewLine + "\r\n  " + mTR("PorFavorTenteOutroArquivo"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// Returns the whole file as one string; any exception from File.ReadAllText passes to the
        /// caller.
        /// </summary>
        string ReadJSONFile(string caminhoArquivo)
        {
            // caminhoArquivo => "arquivo.JSON"
            return File.ReadAllText(caminhoArquivo);
        }
        /// <summary>
        /// Builds a default file name, lets the user pick a target, then writes according to the
        /// chosen filter index: 1 writes JSON and 2 writes the line text format.
        /// </summary>
        private void miFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = mTR("SalvaConfiguracao");

            // The same precondition as opening: sProductCode must start with a digit, and only 3
            // or 4 set a filter, a folder and a default extension.
            int iAux = Convert.ToInt16(sProductCode.Substring(0, 1));

            if (iAux == 3)
            {
                sfd.Filter = mTR("ArquivosEP3_IoT_JSON");
                if (!Directory.Exists(readRegistry("Path") + "\\EP3_IoT"))
                    Directory.CreateDirectory(readRegistry("Path") + "\\EP3_IoT");
                sfd.InitialDirectory = readRegistry("Path") + "\\EP3_IoT";
            }

            if (iAux == 4)
            {
                sfd.Filter = mTR("ArquivosEP4_IoT_JSON");
                if (!Directory.Exists(readRegistry("Path") + "\\EP4_IoT"))
                    Directory.CreateDirectory(readRegistry("Path") + "\\EP4_IoT");
                sfd.InitialDirectory = readRegistry("Path") + "\\EP4_IoT";
            }

            sfd.FilterIndex = 0;
            sfd.RestoreDirectory = true;
            // The date as yyMMdd, whatever the current culture's date format. For example, 24
            // September 2024 gives "240924".
            string sDiaMesAno = DateTime.Now.ToString("yyMMdd");
            // Eight command addresses, used in this order both for the JSON backup and for the
            // text file, where each address's dtTX rows follow the header. 0x0001 and 0x00D1 are
            // written in hex and the rest in decimal.
            int[] ArrayAddressComandosIAR = { 0x0001, 11, 12, 13, 14, 15, 16, 0x00D1 };
            // iProductCode is padded to four digits, so 891 becomes "PA0891" and an EP4 default
            // name ends in "-PCPA0891.E4I".
            string sCodigoProduto = "PA" + iProductCode.ToString().PadLeft(4, '0');
            if (iAux == 3) sfd.FileName = "JF" + sDiaMesAno + "-PC" + sCodigoProduto + ".E3I";
            if (iAux == 4) sfd.FileName = "JF" + sDiaMesAno + "-PC" + sCodigoProduto + ".E4I";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is one-based once the dialog closes, so 1 is the first filter entry.
                switch (sfd.FilterIndex)
                {
                    // Exporta todos os dados do Dataset que esta em cima do EP4_IoT
                    case 1:
                        if (sfd.FileName != string.Empty)
                        {
                            // Cria a Classe do BackUp !
                            for (int i = 0; i < ArrayAddressComandosIAR.Length; i++) ColherDados_EP4_IoT(ArrayAddressComandosIAR[i]);

                            string json = string.Empty;
                            JObject joOuter = new JObject();
                            JObject joInner = new JObject();

                            // Dates are stored in UTC and versions are rounded to two places.
                            jsDataSet = new ClassJSON_DataSet
                            {                                
                                Identity = new Identity
                                {
                                    EquipmentNumber = EQUIPMENT,
                                    CalibrationDate = dCalibragem.ToUniversalTime(),
                                    EmissionDate = DateTime.UtcNow.Date,
                                    HardwareVersion = Math.Round(ftHardwareVersion, 2, MidpointRounding.AwayFromZero),
                                    FirmwareVersion = Math.Round(ftFirmwareVersion, 2, MidpointRounding.AwayFromZero),
                                    SoftwareVersion = Math.Round(ftSoftwareVersion, 2, MidpointRounding.AwayFromZero),
                                    SerialNumber = iNumeroSerie,
                                    ProductCode = sProductCode
                                }
                            };

                            // Serializa objeto para formatar em JSON 
                            json = JsonConvert.SerializeObject(jsDataSet, Formatting.Indented);

                            SaveDataBackup();

                            // AcceptChanges commits pending row edits, so ds is serialized as its
                            // current rows.
                            ds.AcceptChanges();
                            string jsonDs = JsonConvert.SerializeObject(ds, Formatting.Indented);
                            
                            // Both texts are parsed back into JObjects so they can be merged.
                            joOuter = JObject.Parse(json);
                            joInner = JObject.Parse(jsonDs);

                            // Junta o joInner ao joOuter
                            joOuter.Merge(joInner, new JsonMergeSettings
                            {
                                MergeArrayHandling = MergeArrayHandling.Union
                            });

                            // The merged object holds "Identity" beside one property per table.
                            // That is the shape miFileOpen_JP_Extend expects: it removes Identity
                            // and deserializes the rest as a DataSet.
                            json = joOuter.ToString();

                            // The text is written with Encoding.Default rather than a named
                            // encoding, so the bytes depend on the platform default.
                            File.WriteAllText(sfd.FileName, json, Encoding.Default);

                            // Only the part after the last backslash is quoted as the file name in
                            // the message; the full path follows on its own line.
                            string[] separador = sfd.FileName.Split(new Char[] {'\\'});

                            sMsg = "     " + mTR("OArquivo") + " '" + separador[separador.Length-1] + "' " + mTR("FoiGravado") + "... \r\n \r\n";
                            sMsg = sMsg + "     " + sfd.FileName;
                            MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    // Exporta para um arquivo em formato de texto
                    case 2:
                        if (sfd.FileName != string.Empty)
                        {
                            // Creates or empties the file, so the appending writer below starts
                            // from nothing.
                            File.WriteAllText(sfd.FileName, string.Empty); // A primeira vez com o nome e em formato de texto
                            
                            // When iModoExecucao is 0, the identity fields are overwritten before
                            // writing with fixed values: the current time, versions 1.0, serial 0
                            // and product code "0".
                            if (iModoExecucao == 0)
                            {
                                iEquipment = this.EQUIPMENT;
                                dCalibragem = System.DateTime.Now;
                                ftHardwareVersion = 1.0f;
                                ftFirmwareVersion = 1.0f;
                                ftSoftwareVersion = 1.0f;
                                iNumeroSerie = 0;
                                sProductCode = "0";
                            }

                            // en-us is used only for the software version, so it is always written
                            // with a dot and two places (1.5 becomes "1.50"), which the line
                            // reader parses with the invariant culture.
                            CultureInfo culture = new CultureInfo("en-us");

                            using StreamWriter w = new StreamWriter(sfd.FileName, true);
                            // The ten header lines follow the positions miFileOpen_LP_Extend
                            // reads: equipment, calibration date, firmware, hardware, serial,
                            // product code, three zeros and the software version.
                            w.Write(EQUIPMENT.ToString() + "\r\n");
                            // The short date uses the current culture, and the reader also parses
                            // with the current culture, so both machines must agree on the date
                            // order.
                            w.Write(dCalibragem.ToShortDateString() + "\r\n");
                            w.Write(sFirmwareVersion + "\r\n");
                            w.Write(sHardwareVersion + "\r\n");
                            w.Write(iNumeroSerie.ToString() + "\r\n");
                            w.Write(sProductCode + "\r\n");
                            w.Write("0" + "\r\n");
                            w.Write("0" + "\r\n");
                            w.Write("0" + "\r\n");
                            w.Write(ftSoftwareVersion.ToString("F02", culture) + "\r\n");

                            // For each address, ColherDados_EP4_IoT runs first and every row of
                            // dtTX is then written as one TXValue line, so the body's length is
                            // the sum of those row counts.
                            for (int i = 0; i < ArrayAddressComandosIAR.Length; i++)
                            {
                                ColherDados_EP4_IoT(ArrayAddressComandosIAR[i]);
                                for (int x = 0; x < dtTX.Rows.Count; x++)
                                {
                                    w.Write(dtTX.Rows[x]["TXValue"].ToString() + "\r\n");
                                }
                            }
                            
                            w.Close();

                            string[] separador = sfd.FileName.Split(new Char[] { '\\' });

                            sMsg = "     " + mTR("OArquivo") + " '" + separador[separador.Length - 1] + "' " + mTR("FoiGravado") + "... \r\n \r\n";
                            sMsg = sMsg + "     " + sfd.FileName;
                            MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                }
            }
        }
        private void updateDS()
        {

        }
        /// <summary>
        /// Shows the parameter report modally. The wait cursor is set before the table is built and
        /// reset only after the report closes.
        /// </summary>
        private void miFilePrint_Click(object sender, EventArgs e)
        {
            SafeInvoke(() =>
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            });
            // The table is built before the report form is created and is handed over through DT.
            dt = GetParameterization_Portugues_Espanhol_Ingles();
            FormReportEP4_IoT_v01 frmRep = new FormReportEP4_IoT_v01();
            frmRep.DT = dt;
            // The language number is read from the registry: 1 is Portuguese, 2 is Spanish and 3
            // is English.
            frmRep.ILanguage = Convert.ToInt16(readRegistry("LanguageNumberEP4_IoT")); //1 - Português - 2 - Español - 3 - English
            frmRep.DCalibragem = dCalibragem;
            // A null firmware string becomes a single space, so the report never receives null.
            frmRep.SVersaoFirmware = sFirmwareVersion == null ? " " : sFirmwareVersion;
            frmRep.INumeroSerie = iNumeroSerie;
            frmRep.IEquipment = this.EQUIPMENT;
            frmRep.ShowDialog();
            SafeInvoke(() =>
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            });
        }

        /// <summary>
        /// Compares the equipment number at position 0 of listDataToRead07 with iEquipment. On a
        /// match it copies the identity fields from the same positions the line file uses (1 date,
        /// 2 firmware, 3 hardware, 4 serial, 5 product code, 9 software) and returns 1; otherwise
        /// it returns 0 and changes nothing.
        /// </summary>
        private int CheckTheIdentification()
        {
            int iAuxRetorno = 0;
            if (Convert.ToInt16(listDataToRead07[0]) == iEquipment)
            {
                if(iEquipment != Convert.ToInt16(listDataToRead07[0]))
                {
                    sMsg = "     " + mTR("NaoConfere");
                    MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return iAuxRetorno;
                }

                // The date is parsed with the current culture after midnight is appended, as in
                // the line reader.
                dCalibragem = Convert.ToDateTime(listDataToRead07[1] + " 00:00:00");
                sFirmwareVersion = listDataToRead07[2];
                sHardwareVersion = listDataToRead07[3];
                sSoftwareVersion = listDataToRead07[9];
                iNumeroSerie = Convert.ToInt64(listDataToRead07[4]);
                // The product code is shown only on lblCodigoProduto; sProductCode is left
                // unchanged.
                lblCodigoProduto.Text = listDataToRead07[5].ToString();

                iAuxRetorno = 1;

            }
            return iAuxRetorno;
        }
        #endregion

    }
}
