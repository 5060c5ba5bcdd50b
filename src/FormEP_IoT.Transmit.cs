/*
 * Converts between stored byte lists, held either as decimal text in a List<string> or in the "VL"
 * column of a DataView, and login and password text, GPS floats and a MAC string, and splits login
 * text back into such a list. It also resizes the identification panel and runs the transmit
 * button. That handler asks for a password and creates an empty report file. For each packet its
 * firmware version needs, it calls ColherDados_EP4_IoT, writes the rows of dtTX to the report, and
 * sends the packet over mySerialPort up to three times, checking each reply with
 * cm.VerificaPacote. The outcome is shown from the bVerifyPack flags, and the port is closed
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace appEP4_IoT {
    /// <summary>
    /// Classe responsável pela permissão para editar o modelo EP4_IoT
    /// </summary>
    public partial class FormEP_IoT : Form {

        /// <summary>
        /// Faz a desconexão da USB usada para identificar o módulo
        /// </summary>
        private bool MakeTheDisconnection() {
            // Returns true only when there is no port object: the identified flag is reset, the
            // identification panel is rebuilt and the cursor is restored. With a port present
            // nothing changes and false is returned.
            bool isBreak = false;
            if(mySerialPort == null) {
                bAlreadyIdentified = false;
                this.makeIdentificationPanel();
                SafeInvoke(() => {
                    Cursor.Current = Cursors.Default;
                });
                isBreak = true;
            }
            return isBreak;
        }

        /// <summary>
        /// Faz aumentar ou diminuir o tamanho do painel de identificação
        /// quando a variação está relacionada ao Código do Produto e MAC Address
        /// que ora são exibidos e ora não são
        /// </summary>
        /// <param name="ItHasProductCode">Determina se existe área para ser exibido o Código do Produto</param>
        /// <param name="ItHasMACAddress">Determina se existe área para ser exibido o MAC Address</param>
        private void MakeChangeTheSizeOfTheIDPanel(bool ItHasProductCode, bool ItHasMACAddress) {
            // iDifference collects the height to remove: 16 when the product code is hidden and 18
            // when the MAC is hidden. Both hidden gives 34 and a panel height of 116; only the
            // product code hidden gives 134.
            int iDifference = 0;
            // Verifica se a área para exibir o Código do Produto está visível
            if (ItHasProductCode) this.pnlPC.Visible = true;
            else {
                iDifference = iDifference + 16;
                this.pnlPC.Visible = false;
            }
            // Verifica se a área para exibir o MAC Address está visível
            if (ItHasMACAddress) {
                // With the product code panel hidden, the MAC panel is moved up to (3, 115) to
                // take the freed space.
                if(!this.pnlPC.Visible) this.pnlMAC.Location = new Point(3, 115);
                this.pnlMAC.Visible = true;
            }
            else {
                iDifference = iDifference + 18;
                this.pnlMAC.Visible = false;
            }
            this.pnlID.Size = new Size(280, 150 - iDifference);
        }

        /// <summary>
        /// Faz a junção em uma string a partir da lista para o Login e Senha
        /// </summary>
        private string MakeTheDataJoin_Login(int iUP, System.Collections.Generic.List<string> listData) {
            // The user takes entries 0 to 39 (40 characters); any other iUP takes 40 to 80 (41
            // characters), so the list needs at least 81 entries for that branch. Each entry is
            // the decimal code of one character, and spaces are dropped: "65","32","66" gives
            // "AB".
            string sUP_Value = string.Empty;
            int iFirstValue = 0;
            int iLastValue = 0;
            if (iUP == iUser) {
                iFirstValue = 0;
                iLastValue = 40;
            } else {
                iFirstValue = 40;
                iLastValue = 81;
            }
            char cValue;
            for (int iCount = iFirstValue; iCount < iLastValue; iCount++) {
                cValue = Convert.ToChar(Convert.ToInt16(listData[iCount]));
                if (cValue == ' ') continue;
                else sUP_Value = sUP_Value + cValue.ToString();
            }
            return sUP_Value;
        }
        /// <summary>
        /// Faz a junção em uma string no formato DataView para Login e Senha
        /// </summary>
        private string MakeTheDataJoin_Login(int iUP, System.Data.DataView dv) {
            string sUP_Value = string.Empty;
            int iFirstValue = 0;
            int iLastValue = 0;
            if (iUP == iUser) {
                iFirstValue = 0;
                iLastValue = 40;
            } else {
                iFirstValue = 40;
                iLastValue = 81;
            }
            char cValue;
            for (int iCount = iFirstValue; iCount < iLastValue; iCount++) {
                // Same ranges as the list overload, but values come from the "VL" column through
                // Int64, and both spaces and NUL characters are dropped.
                cValue = Convert.ToChar(Convert.ToInt64(dv[iCount]["VL"]));
                if (cValue == ' ' || cValue == 0x00) continue;
                else sUP_Value = sUP_Value + cValue.ToString();
            }
            return sUP_Value;
        }

        /// <summary>
        /// Faz a junção em um valor float no formato EE Format para Longitude e Latitude
        /// </summary>
        private float MakeTheDataJoin_GPS(int iLL, System.Collections.Generic.List<string> listData) {
            // Latitude uses entries 0 to 3 and longitude entries 4 to 7. Any other iLL leaves all
            // four bytes zero, so the result is 0.0f. Convert.ToByte throws for text that is not a
            // number from 0 to 255.
            byte B0 = 0;
            byte B1 = 0;
            byte B2 = 0;
            byte B3 = 0;
            if (iLL == iLAT) {
                B0 = Convert.ToByte(listData[0]);
                B1 = Convert.ToByte(listData[1]);
                B2 = Convert.ToByte(listData[2]);
                B3 = Convert.ToByte(listData[3]);
            }
            if (iLL == iLNG) {
                B0 = Convert.ToByte(listData[4]);
                B1 = Convert.ToByte(listData[5]);
                B2 = Convert.ToByte(listData[6]);
                B3 = Convert.ToByte(listData[7]);
            }

            // The order is reversed before BitConverter, which reads in machine order. On a
            // little-endian machine B0 is therefore the most significant byte: "63","128","0","0"
            // becomes {0,0,0x80,0x3F}, which is 1.0f.
            byte[] data = { B3, B2, B1, B0 };
            return BitConverter.ToSingle(data, 0);
        }
        /// <summary>
        /// Faz a junção em um valor float no formato DataView para Longitude e Latitude
        /// </summary>
        private float MakeTheDataJoin_GPS(int iLL, System.Data.DataView dv) {
            byte B0 = 0;
            byte B1 = 0;
            byte B2 = 0;
            byte B3 = 0;
            if (iLL == iLAT) {
                // "VL" values pass through Int64, so a value above 255 makes Convert.ToByte throw
                // OverflowException.
                B0 = Convert.ToByte(Convert.ToInt64(dv[0]["VL"]));
                B1 = Convert.ToByte(Convert.ToInt64(dv[1]["VL"]));
                B2 = Convert.ToByte(Convert.ToInt64(dv[2]["VL"]));
                B3 = Convert.ToByte(Convert.ToInt64(dv[3]["VL"]));
            }
            if (iLL == iLNG) {
                B0 = Convert.ToByte(Convert.ToInt64(dv[4]["VL"]));
                B1 = Convert.ToByte(Convert.ToInt64(dv[5]["VL"]));
                B2 = Convert.ToByte(Convert.ToInt64(dv[6]["VL"]));
                B3 = Convert.ToByte(Convert.ToInt64(dv[7]["VL"]));
            }

            byte[] data = { B3, B2, B1, B0 };
            return BitConverter.ToSingle(data, 0);
        }
        /// <summary>
        /// Faz a junção em uma string no formato MAC Address List<string>
        /// </summary>
        private string MakeTheDataJoin_MAC(System.Collections.Generic.List<string> listData) {
            // Faz a obtenção do endereço MAC para uso em outros aplicativos, sem alteração
            for (int iCount = 0; iCount < listData.Count; iCount++) sMACAddress[iCount] = listData[iCount];

            // Each consecutive pair of entries becomes two characters, and a colon follows only
            // the first five pairs. Twelve entries such as "48","65",... give "0A:..:..:..:..:..".
            // An odd count makes the second read run past the end and throw. sMACAddress must have
            // room for every entry.
            string sMAC_Value = string.Empty;
            int iAdd = 0;
            for (int iCount = 0; iCount < listData.Count;) {
                sMAC_Value = sMAC_Value +
                    Convert.ToChar(Convert.ToInt16(listData[iCount++])).ToString() +
                    Convert.ToChar(Convert.ToInt16(listData[iCount++])).ToString() +
                    ((iAdd++ < 5) ? ":" : "");
            }
            return sMAC_Value;
        }
        /// <summary>
        /// Faz a junção em uma string no formato MAC Address DataView
        /// </summary>
        private string MakeTheDataJoin_MAC(System.Data.DataView dv) {
            // Faz a obtenção do endereço MAC para uso em outros aplicativos, sem alteração
            for (int iCount = 0; iCount < dv.Count; iCount++) sMACAddress[iCount] = dv[iCount]["VL"].ToString();

            // Works like the list overload; the raw copy above stores the text form of each "VL"
            // value.
            string sMAC_Value = string.Empty;
            int iAdd = 0;
            for (int iCount = 0; iCount < dv.Count;) {
                sMAC_Value = sMAC_Value +
                    Convert.ToChar(Convert.ToInt16(dv[iCount++]["VL"])).ToString() +
                    Convert.ToChar(Convert.ToInt16(dv[iCount++]["VL"])).ToString() +
                    ((iAdd++ < 5) ? ":" : "");
            }
            return sMAC_Value;
        }

        /// <summary>
        /// Faz a quebra dos dados para serem salvos em um arquivo de referência (EE Format)
        /// </summary>
        private System.Collections.Generic.List<string> MakeTheDataSplit_Login(int iUP, string sText) {
            // The user gets 40 entries and the password 41, matching the join ranges 0 to 39 and
            // 40 to 80. Text beyond that length is cut off, and missing characters are padded with
            // "0". "AB" for the user gives "65","66" followed by 38 "0". Any other iUP gives an
            // empty list. A character above code 255 makes Convert.ToByte throw.
            System.Collections.Generic.List<string> list = new List<string>();
            int iListLength = 0;
            if (iUP == iUser) iListLength = 40;
            if (iUP == iPass) iListLength = 41;
            int iTextLength = sText.Length;
            byte b = 0;
            for (int iCount = 0; iCount < iListLength; iCount++) {
                b = 0;
                if (iCount < iTextLength) b = Convert.ToByte(Convert.ToChar(sText.Substring(iCount, 1)));
                list.Add(b.ToString());
            }
            return list;
        }

        /// <summary>
        /// Evento que faz a transmissão das informações do EE (Torna o modo Permissão de Leitura do EE Format)
        /// </summary>
        private void btnTX_Click(object sender, EventArgs e) {
            // bTX_Click blocks a second run while one is in progress. It is cleared on cancel and
            // in the finally block.
            if (bTX_Click) return;
            this.bTX_Click = true;
            // Any result other than OK clears the guard and returns before the report file or the
            // port is touched.
            FormPassword f = new FormPassword();
            f.SSenha = sPasswordReminder;
            f.IPasswordSize = 3;
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK) { } else { this.bTX_Click = false; return; }

            this.spSucess.Play();

            SafeInvoke(() => {
                Cursor.Current = Cursors.WaitCursor;
            });
            // The report folder under the registry "Path" is created if needed. The file is
            // emptied, then opened for appending, so each run starts a fresh report. The writer is
            // opened before the try and closed in finally.
            if (!System.IO.Directory.Exists(this.readRegistry("Path") + "\\EP4_IoT")) System.IO.Directory.CreateDirectory(this.readRegistry("Path") + "\\EP4_IoT");
            string sDestiny = this.readRegistry("Path") + "\\EP4_IoT\\EP4_IoTTxView.txt";
            System.IO.File.WriteAllText(sDestiny, string.Empty);
            System.IO.TextWriter tw = new StreamWriter(sDestiny, true);
            try {
                //Verifica a versão e define quantos pacotes serão necessários para entender as novas variáveis
                int iPacket = 6;
                // Packet count by firmware: below 3.01 gives 6, from 3.01 up to but not including
                // 3.05 gives 8, and 3.05 or above gives 9. For example, 3.02 sends locations 1 and
                // 11 to 17.
                if (ftFirmwareVersion >= 3.01F && ftFirmwareVersion < 3.05F) iPacket = 8;
                if (ftFirmwareVersion >= 3.05F) iPacket = 9;

                int iCount = 1;
                // The nine read lists and all nine flags are reset so that nothing from an earlier
                // run counts toward this one.
                this.listDataToRead01.Clear();
                this.listDataToRead02.Clear();
                this.listDataToRead03.Clear();
                this.listDataToRead04.Clear();
                this.listDataToRead05.Clear();
                this.listDataToRead06.Clear();
                this.listDataToRead07.Clear();
                this.listDataToRead08.Clear();
                this.listDataToRead09.Clear();
                int iLocation = 1;
                isSuccess = false;
                bVerifyPack[0] = false;
                bVerifyPack[1] = false;
                bVerifyPack[2] = false;
                bVerifyPack[3] = false;
                bVerifyPack[4] = false;
                bVerifyPack[5] = false;
                bVerifyPack[6] = false;
                bVerifyPack[7] = false;
                bVerifyPack[8] = false;
                for (int iPackage = 0; iPackage < iPacket; iPackage++) {
                    switch (iPackage) {
                        // Each packet index maps to a location and a byte count. The count goes
                        // into the field iNumberBytesForExtraction, which is passed on to
                        // makesAssemblyGlobalProtocol.
                        case 0: iLocation = 1; iNumberBytesForExtraction = 2; break;
                        case 1: iLocation = 11; iNumberBytesForExtraction = 2; break;
                        case 2: iLocation = 12; iNumberBytesForExtraction = 1; break;
                        case 3: iLocation = 13; iNumberBytesForExtraction = 1; break;
                        case 4: iLocation = 14; iNumberBytesForExtraction = 1; break;
                        case 5: iLocation = 15; iNumberBytesForExtraction = 1; break;
                        case 6: iLocation = 16; iNumberBytesForExtraction = 1; break;
                        case 7: iLocation = 17; iNumberBytesForExtraction = 4; break;
                        case 8: iLocation = 209; iNumberBytesForExtraction = 1; break;
                    }
                    // The binary list is emptied before data for this location is collected.
                    this.listDadosBinario.Clear();
                    this.ColherDados_EP4_IoT(iLocation);

                    // Each packet gets a timestamped header numbered from 1, followed by one
                    // aligned line per dtTX row.
                    tw.WriteLine(DateTime.Now.ToString() + " - Report Package #" + iCount.ToString());
                    tw.WriteLine("ID  ValueShow  Plus1000  DecimalPlaces  TXValue    BinaryValue");
                    for (int iRow = 0; iRow < this.dtTX.Rows.Count; iRow++) {
                        string sEscrever = string.Format("{0, 2}", this.dtTX.Rows[iRow]["ID"].ToString());
                        sEscrever = sEscrever + " | " + string.Format("{0, 8}", this.dtTX.Rows[iRow]["ValueShow"].ToString());
                        sEscrever = sEscrever + " | " + string.Format("{0, 7}", this.dtTX.Rows[iRow]["Plus1000"].ToString());
                        sEscrever = sEscrever + " | " + string.Format("{0, 12}", this.dtTX.Rows[iRow]["DecimalPlaces"].ToString());
                        sEscrever = sEscrever + " | " + string.Format("{0, 8}", this.dtTX.Rows[iRow]["TXValue"].ToString());
                        // BinaryValue is left-aligned in 32 columns; the other columns are
                        // right-aligned.
                        sEscrever = sEscrever + " | " + string.Format("{0, -32}", this.dtTX.Rows[iRow]["BinaryValue"].ToString());
                        tw.WriteLine(sEscrever);
                    }
                    tw.WriteLine("\r\n");
                    iCount++;

                    //Transmissão e Recebimento do Pacote
                    this.iTimeout = 1000;
                    // Up to three attempts. Each one resets iModoTransmissao to 0, sends the
                    // packet, waits iTimeout (1000 ms) and then reads whatever has arrived. A
                    // count of zero simply moves on to the next attempt.
                    for (int iAttempt = 0; iAttempt < 3; iAttempt++) {
                        this.iModoTransmissao = 0;
                        this.makesAssemblyGlobalProtocol(iModoTransmissao, iLocation, dtTX, iNumberBytesForExtraction);
                        System.Threading.Thread.Sleep(this.iTimeout);
                        //Colhendo Dados Mínimos
                        bytes = mySerialPort.BytesToRead;
                        if (bytes != 0) {
                            byte[] data = new byte[bytes];
                            mySerialPort.Read(data, 0, bytes);

                            // The reply is cut at the first byte equal to 128, so checking covers
                            // bytes up to and including it. With 10 bytes and 128 at index 6,
                            // bytes becomes 7; with no 128, the full length is used.
                            for (int iCountZero = 0; iCountZero < data.Length; iCountZero++) {
                                if (data[iCountZero] == 128) {
                                    bytes = iCountZero + 1;
                                    break;
                                }
                            }
                            // Only a result of 1 counts. It sets the flag for this location and
                            // ends the attempts. Flag 5 can come from location 14 or 15, and flag
                            // 7 from 16 or 17.
                            if (cm.VerificaPacote(data, 210, bytes) == 1) {
                                if (iLocation == 1) { bVerifyPack[0] = true; break; }
                                if (iLocation == 11) { bVerifyPack[1] = true; break; }
                                if (iLocation == 12) { bVerifyPack[2] = true; break; }
                                if (iLocation == 13) { bVerifyPack[3] = true; break; }
                                if (iLocation == 14) { bVerifyPack[4] = true; bVerifyPack[5] = true; break; }
                                if (iLocation == 15) { bVerifyPack[5] = true; break; }
                                if (iLocation == 16) { bVerifyPack[6] = true; bVerifyPack[7] = true; break; }
                                if (iLocation == 17) { bVerifyPack[7] = true; break; }
                                if (iLocation == 209) { bVerifyPack[8] = true; break; }
                            }
                        }
                    }
                    // Only flag 0 is checked after each packet, so a failure at location 1 stops
                    // the sending of all later packets.
                    if (bVerifyPack[0] == false) { break; }
                    // A 100 ms pause separates packets.
                    System.Threading.Thread.Sleep(100);
                }
                // Success needs flags 0 to 5 below 3.01, flags 0 to 7 from 3.01 up to 3.05, and
                // all nine from 3.05. Because some flags are shared, a reply at location 14 alone
                // also satisfies flag 5.
                if (ftFirmwareVersion < 3.01F) {
                    if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3] && bVerifyPack[4] && bVerifyPack[5]) isSuccess = true;
                }
                if (ftFirmwareVersion >= 3.01F && ftFirmwareVersion < 3.05F) {
                    if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3] && bVerifyPack[4] && bVerifyPack[5] && bVerifyPack[6] && bVerifyPack[7]) isSuccess = true;
                }
                if (ftFirmwareVersion >= 3.05F) {
                    if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3] && bVerifyPack[4] && bVerifyPack[5] && bVerifyPack[6] && bVerifyPack[7] && bVerifyPack[8]) isSuccess = true;
                }

                // The messages are translated through mTR; failure shows the "E3" warning.
                if (isSuccess) {
                    spSucess.Play();
                    MessageBox.Show(this.mTR("TransmissaoSucesso"), this.mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                    string sMessageError = this.mTR("OAplicativoTentouVariasTransmissoes");
                    sMessageError = sMessageError + "\n\n     " + this.mTR("NenhumSucesso");
                    MessageBox.Show("     " + sMessageError, this.mTR("Atencao") + " - E3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }

                // On the normal path the buffers are discarded and the port is closed, followed by
                // a 500 ms pause.
                if (mySerialPort.IsOpen) { mySerialPort.DiscardInBuffer(); mySerialPort.DiscardOutBuffer(); mySerialPort.Close(); System.Threading.Thread.Sleep(500); }
            } catch (Exception ex) {
                // Exceptions are logged, the port is closed and the E3 message is shown. The
                // finally block still restores the cursor, closes the report and re-enables the
                // button.
                cm.Make_Exception_Log_Save(sender, ex.ToString());
                if (mySerialPort.IsOpen) mySerialPort.Close();
                MessageBox.Show("     " + this.mTR("OAplicativoTentouVariasTransmissoes") + "\n\n     " + this.mTR("NenhumSucesso"), this.mTR("Atencao") + " - E3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } finally {
                // Runs on every exit from the try: the cursor is restored, the report is closed,
                // and isException and the re-entry guard are cleared.
                SafeInvoke(() => {
                    Cursor.Current = Cursors.Default;
                });
                tw.Close();
                this.isException = false;
                this.bTX_Click = false;
            }
        }
    }
}
