/*
 * Reads the form's configuration controls into rows of the shared table dtTX, one call per
 * numbered part, and then slices those rows into 8-character chunks. ColherDados_EP4_IoT empties
 * dtTX, sets a byte width and an iPlus value for the chosen part, and appends one row per value
 * through makeLogRecordToTX, so the order of the Add calls fixes the order of the values. It
 * shares form fields with other code: iNumberBytesForExtraction, iPlus and iDecimalPlaces, plus
 * the bit characters b00 to b07 that are joined into sUniByte for packed flag bytes.
 * MakesTheNumberOfBytesForExtraction then reads column 5 of each row and emits one to four chunks
 * per row, last chunk first.
 */
namespace appEP4_IoT
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        #region GERANDO O BLOCO DE INFORMAÇÕES PARA CONFIGURAÇÃO DO EQUIPAMENTO
        /// <summary>
        /// Gerando o bloco de informações para configuração do equipamento
        /// </summary>
                                                     
        private void ColherDados_EP4_IoT(int iPart)
        {
            /*dtTX recepciona os valores e prepara para o enviar os valores*/
            if (dtTX.Columns.Count == 0)
                dtTX = DoValuesTable().Clone();
            else if (dtTX.Rows.Count > 0)
                dtTX.Rows.Clear();

            // Before this point dtTX is either given DoValuesTable's schema on first use or
            // emptied, so each call holds only the rows of one part, and an iPart that matches no
            // branch leaves it empty. Part 1 adds 23 rows, each two bytes wide.
            if (iPart == 1)
            {
                // Every row of this part is built two bytes wide, and
                // MakesTheNumberOfBytesForExtraction has to be given the same width later to slice
                // these rows correctly.
                iNumberBytesForExtraction = 2;
                // Each row takes whatever iPlus holds when makeLogRecordToTX is called, so moving
                // a row across the assignments below changes the value it is built with.
                iPlus = 1000;

                dtTX.Rows.Add(makeLogRecordToTX(nudATASEN1.Value, nudATASEN1.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Valor Atual Sensor 1
                dtTX.Rows.Add(makeLogRecordToTX(nudATASEN2.Value, nudATASEN2.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Valor Atual Sensor 2
                dtTX.Rows.Add(makeLogRecordToTX(nudATASEN3.Value, nudATASEN3.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Valor Atual Sensor 3
                dtTX.Rows.Add(makeLogRecordToTX(nudATASEN4.Value, nudATASEN4.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Valor Atual Sensor 4
                dtTX.Rows.Add(makeLogRecordToTX(nudDTASEN1.Value, nudDTASEN1.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Diferença do Valor Atual Sensor 1
                dtTX.Rows.Add(makeLogRecordToTX(nudDTASEN2.Value, nudDTASEN2.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Diferença do Valor Atual Sensor 2
                dtTX.Rows.Add(makeLogRecordToTX(nudDTASEN3.Value, nudDTASEN3.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Diferença do Valor Atual Sensor 3
                dtTX.Rows.Add(makeLogRecordToTX(nudDTASEN4.Value, nudDTASEN4.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Diferença do Valor Atual Sensor 4

                // The two hysteresis and reaction-time rows are built with iPlus 0, unlike the
                // sensor rows around them.
                iPlus = 0;

                dtTX.Rows.Add(makeLogRecordToTX(nudHDA.Value, nudHDA.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Histerese Diferença das Afericoes
                dtTX.Rows.Add(makeLogRecordToTX(nudTDR.Value, nudTDR.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Temp. Diferença na Reacao

                // Restored to 1000 for the four storage-temperature rows.
                iPlus = 1000;

                dtTX.Rows.Add(makeLogRecordToTX(nudTARG1SEN1.Value, nudTARG1SEN1.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Temp. de Armazenamento R.G1 Sensor 1
                dtTX.Rows.Add(makeLogRecordToTX(nudTARG1SEN2.Value, nudTARG1SEN2.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Temp. de Armazenamento R.G1 Sensor 2
                dtTX.Rows.Add(makeLogRecordToTX(nudTARG1SEN3.Value, nudTARG1SEN3.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Temp. de Armazenamento R.G1 Sensor 3
                dtTX.Rows.Add(makeLogRecordToTX(nudTARG1SEN4.Value, nudTARG1SEN4.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Temp. de Armazenamento R.G1 Sensor 4
            
                // Only the single hysteresis row that follows uses 0.
                iPlus = 0;

                dtTX.Rows.Add(makeLogRecordToTX(nudHDR.Value, nudHDR.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Histerese de Banda de Regulagem
            
                // All eight range rows, initial and final, use 1000.
                iPlus = 1000;

                dtTX.Rows.Add(makeLogRecordToTX(nudRANGInicialSEN1.Value, nudRANGInicialSEN1.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Apresen. de Range Inicial de Sensor 1
                dtTX.Rows.Add(makeLogRecordToTX(nudRANGInicialSEN2.Value, nudRANGInicialSEN2.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Apresen. de Range Inicial de Sensor 2
                dtTX.Rows.Add(makeLogRecordToTX(nudRANGInicialSEN3.Value, nudRANGInicialSEN3.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Apresen. de Range Inicial de Sensor 3
                dtTX.Rows.Add(makeLogRecordToTX(nudRANGInicialSEN4.Value, nudRANGInicialSEN4.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Apresen. de Range Inicial de Sensor 4
                dtTX.Rows.Add(makeLogRecordToTX(nudRANGFinalSEN1.Value, nudRANGFinalSEN1.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Apresen. de Range Final de Sensor 1
                dtTX.Rows.Add(makeLogRecordToTX(nudRANGFinalSEN2.Value, nudRANGFinalSEN2.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Apresen. de Range Final de Sensor 2
                dtTX.Rows.Add(makeLogRecordToTX(nudRANGFinalSEN3.Value, nudRANGFinalSEN3.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Apresen. de Range Final de Sensor 3
                dtTX.Rows.Add(makeLogRecordToTX(nudRANGFinalSEN4.Value, nudRANGFinalSEN4.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Apresen. de Range Final de Sensor 4
            }

            // Part 11 has five two-byte rows, plus a sixth for the port, so its row count depends
            // on both EQUIPMENT and ftFirmwareVersion.
            if (iPart == 11)
            {
                iNumberBytesForExtraction = 2;
                iPlus = 1000;

                // Word => Id: 2
                dtTX.Rows.Add(makeLogRecordToTX(nudOF7TemperatureS1.Value, nudOF7TemperatureS1.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Armazenamento de Temperatura Sensor 1
                // Word => Id: 4
                dtTX.Rows.Add(makeLogRecordToTX(nudOF7TemperatureS2.Value, nudOF7TemperatureS2.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Armazenamento de Temperatura Sensor 2
                // Word => Id: 6
                dtTX.Rows.Add(makeLogRecordToTX(nudOF7TemperatureS3.Value, nudOF7TemperatureS3.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Armazenamento de Temperatura Sensor 3
                // Word => Id: 8
                dtTX.Rows.Add(makeLogRecordToTX(nudOF7TemperatureS4.Value, nudOF7TemperatureS4.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Armazenamento de Temperatura Sensor 4
                // Word => Id: 10
                dtTX.Rows.Add(makeLogRecordToTX(nudOF7CurrentOutput.Value, nudOF7CurrentOutput.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Leitura da Corrente na Saída

                // The port row is added only for EQUIPMENT 122 at firmware 3.02 or later, and it
                // comes last so the five rows above keep their positions.
                if ((EQUIPMENT == 122) && (ftFirmwareVersion >= 3.02f))
                {
                	// iPlus drops to 0 for the port row alone; the next call for part 11 sets it
                	// back to 1000 at the top of this branch.
                	iPlus = 0;
                    dtTX.Rows.Add(makeLogRecordToTX(nudCommPort.Value, nudCommPort.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Porta
                }
            }

            // Part 12 sends single bytes: 15 rows, or 16 when EQUIPMENT is 122.
            if (iPart == 12)
            {
                iNumberBytesForExtraction = 1;
                iPlus = 0;
                // iDecimalPlaces 0 is used for combo box indexes and packed flag bytes, while
                // numeric controls such as nudERS still pass their own DecimalPlaces.
                iDecimalPlaces = 0;

                // uniByte; id: 12		=> Word => Id: 112
				dtTX.Rows.Add(makeLogRecordToTX(nudERS.Value, nudERS.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Endereço de (Modbus) Rede
  
                // ResetVariavel runs before each packed byte so that bits set for the previous
                // byte are not carried into this one; here only b00 is written, from whichever
                // radio button is checked.
                ResetVariavel();
                //0 Word, Bit: 0
				if (rdbDNP.Checked) b00 = "0";
				//1 Word, Bit: 0
				if (rdbMDB.Checked) b00 = "1";
				// The bit characters are joined from b07 down to b00, so b00 is the rightmost,
				// least significant bit; Convert.ToInt16 with base 2 then needs every bNN to hold
				// '0' or '1'. With only b00 set to '1' and the rest '0', "00000001" parses to 1.
				sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
				dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
				
				// uniByte; id: 14 		=> Word => Id: 114
				dtTX.Rows.Add(makeLogRecordToTX(cmbVCS.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Velocidade Comunicação Serial
				
				// uniByte; id: 15 		=> Word => Id: 114
				dtTX.Rows.Add(makeLogRecordToTX(cmbParidade.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Paridade
				
				// A new packed byte starts here, again holding a single flag in b00.
				ResetVariavel();
				// uniByte; id: 16		=> Word => Id: 116
				// 0 Word, Bit: 0
				if (rdbPCAPOn.Checked) b00 = "1"; // Captação de Pressão Contínua
				// 1 Word, Bit: 0
				if (rdbPCAPOff.Checked) b00 = "0"; // Captação de Pressão Contínua
				sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
				// If neither radio button is checked, b00 keeps whatever ResetVariavel left in it.
				dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
				
				// Another combo index, sent as one byte in list order.
				dtTX.Rows.Add(makeLogRecordToTX(cmbRASValorSaida.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Regulagem de Saída de Analógica em Sobretemperatura Geral
								
				dtTX.Rows.Add(makeLogRecordToTX(cmbModoDisplay.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Modo de Apresentação no Display
				
				// Bit characters are cleared again before the next packed byte.
				ResetVariavel();
				// uniByte; id: 18		=> Word => Id: 118
				// 0 Word, Bit: 0
				if (rdbEXCOn.Checked) b00 = "1"; // Exibir Contador de Reset
				// 1 Word, Bit: 0
				if (rdbOffEXC.Checked) b00 = "0"; // Exibir Contador de Reset
				sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
				dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
				
				// Combo index for the forced-cooling group, sent in list order.
				dtTX.Rows.Add(makeLogRecordToTX(cmbRefrigeracaoForcadaGrupo.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Refrigeração Forçada no Grupo
				
				// This byte packs four independent sensor flags into bits 0 to 3, one per radio
				// button.
				ResetVariavel();
				// uniByte; id: 20		=> Word => Id: 120
				// 0 Word, Bit: 0
				if (rdbOn_SEN1.Checked) b00 = "1"; // Status da Sonda 1
				// 1 Word, Bit: 0
				if (rdbOn_SEN2.Checked) b01 = "1"; // Status da Sonda 2
				// 2 Word, Bit: 0
				if (rdbOn_SEN3.Checked) b02 = "1"; // Status da Sonda 3
				// 3 Word, Bit: 0
				if (rdbOn_SEN4.Checked) b03 = "1"; // Status da Sonda 4
				// Example: with sensors 1 and 3 on and the other bits '0', the string is
				// "00000101", which parses to 5.
				sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
				dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
				
				// Same four-bit layout as the sensor byte, taken from the rdbOnRL radio buttons.
				ResetVariavel();
				// uniByte; id: 22		=> Word => Id: 122
				// 0 Word, Bit: 0
				if (rdbOnRL1.Checked) b00 = "1"; // As Sondas - 1, 2, 3 e 4
				// 1 Word, Bit: 0
				if (rdbOnRL2.Checked) b01 = "1"; // As Sondas - 1, 2, 3 e 4
				// 2 Word, Bit: 0
				if (rdbOnRL3.Checked) b02 = "1"; // As Sondas - 1, 2, 3 e 4
				// 3 Word, Bit: 0
				if (rdbOnRL4.Checked) b03 = "1"; // As Sondas - 1, 2, 3 e 4

				// Example: rdbOnRL2 and rdbOnRL4 checked and the rest '0' gives "00001010", which
				// is 10.
				sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
				dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
				
                // Combo index for the output channel, sent in list order.
                dtTX.Rows.Add(makeLogRecordToTX(cmbCanalDeSaida.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Configurar Canal de Saída
				
                // nudTOC keeps its own DecimalPlaces but is still sent at the one-byte width set
                // for this part.
                dtTX.Rows.Add(makeLogRecordToTX(nudTOC.Value, nudTOC.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart)); // Temporização Offset Comunicação

                // Temperature-unit flags for sensors 1 to 4, packed into bits 0 to 3 the same way.
                ResetVariavel();
                // uniByte; id: 25		=> Word => Id: 125
                // 0 Word, Bit: 0
				if (rdbUT1OnS1.Checked) b00 = "1"; // Unidade de Temperatura Sensor 1
				// 1 Word, Bit: 0
				if (rdbUT1OnS2.Checked) b01 = "1"; // Unidade de Temperatura Sensor 2
				// 2 Word, Bit: 0
				if (rdbUT1OnS3.Checked) b02 = "1"; // Unidade de Temperatura Sensor 3
				// 3 Word, Bit: 0
				if (rdbUT1OnS4.Checked) b03 = "1"; // Unidade de Temperatura Sensor 4
				sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
				dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
				
				// A single-flag byte in b00, taken from the rdbESP radio pair.
				ResetVariavel();
				// uniByte; id: 27		=> Word => Id: 127
				// 0 Word, Bit: 0
				if (rdbESP_On.Checked) b00 = "1"; // Ativar Saída de Analógica em Sobretemperatura Geral
				// 1 Word, Bit: 0
				if (rdbESP_Off.Checked) b00 = "0"; // Ativar Saída de Analógica em Sobretemperatura Geral
				sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
				dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                // Only EQUIPMENT 122 gets this extra flag byte; because it is the last row, the
                // earlier rows keep the same positions on every equipment.
                if (EQUIPMENT == 122)
                {
                    ResetVariavel();
                    // uniByte; id: 29 // Word => Id: 129
                    // 0 Word, Bit: 0	
                    if (rdbOn_PDC.Checked) b00 = "1"; // Ativar Saída Digital sob Pressão em 4..20mA
                    // 1 Word, Bit: 0	
                    if (rdbOff_PDC.Checked) b00 = "0"; // Ativar Saída Digital sob Pressão em 4..20mA
                    sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                    dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                }
            }

            // Part 13 sends the login text as one byte per element of each split, user name
            // elements first and password elements right after, with no separator row; each
            // field's byte count comes from MakeTheDataSplit_Login.
            if (iPart == 13)
            {
                iNumberBytesForExtraction = 1;
                iPlus = 0;
                iDecimalPlaces = 0;

                List<String> lsDivid = new List<string>();
                // Each element of the list is converted to a decimal and sent as one byte, so the
                // split must return numeric strings. The first argument is iUser for the user name
                // and iPass for the password.
                lsDivid = MakeTheDataSplit_Login(iUser, txtWiFiUser.Text);
                // Each element becomes a single one-byte row, in list order.
                for (int X = 0; X < lsDivid.Count; X++)
                {
                    dtTX.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(lsDivid[X]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                }
                // The password split reuses lsDivid, replacing the user name list.
                lsDivid = MakeTheDataSplit_Login(iPass, txtWiFiPassword.Text);
                for (int Y = 0; Y < lsDivid.Count; Y++)
                {
                    dtTX.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(lsDivid[Y]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                }
            }

            // Part 14 sends latitude and then longitude, each as the four bytes of a
            // single-precision float, eight rows in all.
            if (iPart == 14)
            {
                iNumberBytesForExtraction = 1;
                iPlus = 0;
                iDecimalPlaces = 0;

                float fLatitude = (float)Convert.ToDouble(txtLatitude.Text);
                // BitConverter.GetBytes returns the float's bytes in host order; the Adds below
                // walk indexes 3 down to 0, which on a little-endian host sends the byte holding
                // the sign and exponent first.
                byte[] byteLatitude = BitConverter.GetBytes(fLatitude);
                dtTX.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(byteLatitude[3]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(byteLatitude[2]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(byteLatitude[1]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(byteLatitude[0]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                // Longitude is parsed and split exactly like latitude, and it follows all four
                // latitude bytes.
                float fLongitude = (float)Convert.ToDouble(txtLongitude.Text);
                byte[] byteLongitude = BitConverter.GetBytes(fLongitude);
                dtTX.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(byteLongitude[3]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(byteLongitude[2]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(byteLongitude[1]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(byteLongitude[0]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
            }

            // Part 15 adds one byte row per element of sMACAddress, in index order, so the row
            // count equals its Length.
            if (iPart == 15)
            {
                iNumberBytesForExtraction = 1;
                iPlus = 0;
                iDecimalPlaces = 0;

                for (int X = 0; X < sMACAddress.Length; X++)
                    dtTX.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(sMACAddress[X]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
            }

            // The firmware check has no braces between it and this if, so it applies only to part
            // 16; below firmware 3.01 part 16 adds no rows. Otherwise it adds 30 one-byte rows.
            if (iPart == 16)
            if (ftFirmwareVersion >= 3.01f)
            {
                iNumberBytesForExtraction = 1;
                iPlus = 0;
                iDecimalPlaces = 0;
                
                // Mode flag for the wireless interface, in b00 of its own byte.
                ResetVariavel();
                //uniByte; id: 61	=> Word => Id: 186 
                //0 Word, Bit: 0
                if (rdbIPWLAN_Off.Checked) b00 = "0";
                //1 Word, Bit: 0
                if (rdbIPWLAN_On.Checked) b00 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                // The four address octets go out as separate rows in order 01 to 04, each control
                // passing its own DecimalPlaces.
                dtTX.Rows.Add(makeLogRecordToTX(nudIPWLan01.Value, nudIPWLan01.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudIPWLan02.Value, nudIPWLan02.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudIPWLan03.Value, nudIPWLan03.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudIPWLan04.Value, nudIPWLan04.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                // Wireless net mask, four octets in the same order.
                dtTX.Rows.Add(makeLogRecordToTX(nudWNetMask01.Value, nudWNetMask01.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudWNetMask02.Value, nudWNetMask02.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudWNetMask03.Value, nudWNetMask03.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudWNetMask04.Value, nudWNetMask04.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                // Wireless gateway, four octets.
                dtTX.Rows.Add(makeLogRecordToTX(nudWGateway01.Value, nudWGateway01.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudWGateway02.Value, nudWGateway02.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudWGateway03.Value, nudWGateway03.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudWGateway04.Value, nudWGateway04.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                // The wired interface repeats the same pattern: a flag byte, then address, mask
                // and gateway.
                ResetVariavel();
                //uniByte; id: 62	=> Word => Id: 186
                //0 Word, Bit: 0
                if (rdbIPLAN_Off.Checked) b00 = "0";
                //1 Word, Bit: 0
                if (rdbIPLAN_On.Checked) b00 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                // Wired address octets 01 to 04.
                dtTX.Rows.Add(makeLogRecordToTX(nudIPLan01.Value, nudIPLan01.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudIPLan02.Value, nudIPLan02.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudIPLan03.Value, nudIPLan03.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudIPLan04.Value, nudIPLan04.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                // Wired net mask octets.
                dtTX.Rows.Add(makeLogRecordToTX(nudNetMask01.Value, nudNetMask01.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudNetMask02.Value, nudNetMask02.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudNetMask03.Value, nudNetMask03.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudNetMask04.Value, nudNetMask04.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                // Wired gateway octets.
                dtTX.Rows.Add(makeLogRecordToTX(nudGateway01.Value, nudGateway01.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudGateway02.Value, nudGateway02.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudGateway03.Value, nudGateway03.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                dtTX.Rows.Add(makeLogRecordToTX(nudGateway04.Value, nudGateway04.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                
                /*Manufacturing Data...*/
                int tDay = dtpManufacturingDate.Value.Day;
                // The day, 1 to 31, fits in one byte; a literal 0 is passed in place of
                // iDecimalPlaces.
                dtTX.Rows.Add(makeLogRecordToTX(tDay, 0, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                
                int tMonth = dtpManufacturingDate.Value.Month;
                // The month, 1 to 12, also fits in one byte.
                dtTX.Rows.Add(makeLogRecordToTX(tMonth, 0, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                // DateTimePicker years have four digits, so Substring(2, 2) takes the last two and
                // the value stays within 0 to 99.
                int tYear = Convert.ToInt16(dtpManufacturingDate.Value.Year.ToString().Substring(2, 2));
                dtTX.Rows.Add(makeLogRecordToTX(tYear, 0, iPlus, iNumberBytesForExtraction, dtTX, iPart));
            
                /*DHCP*/
                ResetVariavel();
                // DHCP flag, in b00 of the final byte of part 16; with neither radio button
                // checked, b00 keeps what ResetVariavel left.
                if (rdbDisabled.Checked) b00 = "0";
                if (rdbEnabled.Checked) b00 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
            }

            /*EP-122 Dns Servers => from 3.05*/
            if ((EQUIPMENT == 122) && (ftFirmwareVersion >= 3.05f))
            {
                // Part 209 is handled only inside the EQUIPMENT 122 and firmware 3.05 check, so
                // any other equipment or version leaves dtTX empty for it. It adds 10 one-byte
                // rows.
                if (iPart == 209)
                {
                    iNumberBytesForExtraction = 1;
                    iPlus = 0;
                    iDecimalPlaces = 0;

                    // The first row carries EQUIPMENT itself as a one-byte value; 122 fits in a
                    // byte.
                    dtTX.Rows.Add(makeLogRecordToTX(EQUIPMENT, iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                    
                    ResetVariavel();
                    // DNS flag, in b00 of its own byte.
                    if (rdbDNS_Off.Checked) b00 = "0";
                    if (rdbDNS_On.Checked) b00 = "1";
                    sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                    dtTX.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                    // The four octets of nudDNS_P01 to nudDNS_P04, in order.
                    dtTX.Rows.Add(makeLogRecordToTX(nudDNS_P01.Value, nudDNS_P01.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                    dtTX.Rows.Add(makeLogRecordToTX(nudDNS_P02.Value, nudDNS_P02.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                    dtTX.Rows.Add(makeLogRecordToTX(nudDNS_P03.Value, nudDNS_P03.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                    dtTX.Rows.Add(makeLogRecordToTX(nudDNS_P04.Value, nudDNS_P04.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));

                    // Then the four octets of nudDNS_S01 to nudDNS_S04.
                    dtTX.Rows.Add(makeLogRecordToTX(nudDNS_S01.Value, nudDNS_S01.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                    dtTX.Rows.Add(makeLogRecordToTX(nudDNS_S02.Value, nudDNS_S02.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                    dtTX.Rows.Add(makeLogRecordToTX(nudDNS_S03.Value, nudDNS_S03.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                    dtTX.Rows.Add(makeLogRecordToTX(nudDNS_S04.Value, nudDNS_S04.DecimalPlaces, iPlus, iNumberBytesForExtraction, dtTX, iPart));
                }
            }
        }
        #endregion

        #region RESOLVENDO OS BYTES PARA ENVIO (IN-LINHA)
        /// <summary>
        /// Flattens dt row by row into a list of 8-character chunks read from column index 5. For a
        /// width n from 1 to 4 it appends n chunks, starting at the highest offset and working down
        /// to offset 0, so with n = 2 characters 8 to 15 come before 0 to 7. Any other width adds
        /// nothing, and an empty table returns an empty list. The parameter hides the field of the
        /// same name, so the caller must pass the width the rows were built with.
        /// </summary>
        public List<String> MakesTheNumberOfBytesForExtraction(DataTable dt, int iNumberBytesForExtraction)
        {
            List<String> lsData0;
            lsData0 = new List<string>();

            // One pass per row, keeping row order, so chunk order follows the order of the Add
            // calls that filled the table.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (iNumberBytesForExtraction == 1)
                {
                    // Substring throws ArgumentOutOfRangeException if column 5 holds fewer than 8
                    // characters; any characters beyond the first 8 are ignored.
                    lsData0.Add(dt.Rows[i][5].ToString().Substring(0, 8));
                }

                // These ifs are not chained with else, but at most one matches because all of them
                // test the same value.
                if (iNumberBytesForExtraction == 2)
                {
                    // Needs at least 16 characters; the second 8-character chunk is emitted before
                    // the first.
                    lsData0.Add(dt.Rows[i][5].ToString().Substring(8, 8));
                    lsData0.Add(dt.Rows[i][5].ToString().Substring(0, 8));
                }

                if (iNumberBytesForExtraction == 3)
                {
                    // Width 3 needs at least 24 characters and emits the chunks at offsets 16, 8
                    // and 0, in that order.
                    lsData0.Add(dt.Rows[i][5].ToString().Substring(16, 8));
                    lsData0.Add(dt.Rows[i][5].ToString().Substring(8, 8));
                    lsData0.Add(dt.Rows[i][5].ToString().Substring(0, 8));
                }

                if (iNumberBytesForExtraction == 4)
                {
                    // Width 4 needs at least 32 characters and emits the chunks at offsets 24, 16,
                    // 8 and 0.
                    lsData0.Add(dt.Rows[i][5].ToString().Substring(24, 8));
                    lsData0.Add(dt.Rows[i][5].ToString().Substring(16, 8));
                    lsData0.Add(dt.Rows[i][5].ToString().Substring(8, 8));
                    lsData0.Add(dt.Rows[i][5].ToString().Substring(0, 8));
                }
            }
            // The list holds n entries per row, for example 23 rows × 2 = 46 entries for part 1.
            return lsData0;
        }
        #endregion
    }
}
