/*
 * Connects the form either to equipment over a serial port or to a bundled file, and resets that
 * connection. makeConnectionFile opens a modal choice dialog while a background thread searches
 * the ports. The value of iTransmissionOrFile after the dialog closes decides whether a file is
 * opened. MakeConnectionTX sends command 0 to identify the device, then reads a fixed chain of
 * configuration commands into the tables of ds, marks each one in bVerifyPack and returns how far
 * the chain got. MakesReboot puts the shared fields back to their start values, including emptying
 * sPort, which MakeConnectionTX needs before it will reopen a closed port.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace appEP4_IoT
{
    #region public partial class FormEP_IoT : Form
    public partial class FormEP_IoT : Form
    {
        #region Public

        #region Ações que chamam funções (Botões, comboBox...)

        #region Ação que chama função

        #region private int makeConnectionFile(object sender)
        //********************************************
        // Function: makeConnectionFile
        // Método que pergunta ao usuário se deseja a comunicação via UART ou a abertura de um arquivo.
        // Se o usuário escolher um arquivo de EP-3 ou EP-4, o arquivo correspondente é aberto apenas para visualização.
        // O referido método retorna qual equipamento será utilizado ao usuário.
        //********************************************
        private int makeConnectionFile(object sender)
        {
            // The flags are cleared before the dialog opens, so the test of iTransmissionOrFile
            // after it closes only sees a value set during this call. makeIdentificationPanel is
            // called after bAlreadyIdentified has gone false.
            iEP3or4 = 0;
            iTransmissionOrFile = 0;
            bAlreadyIdentified = false;
            makeIdentificationPanel();

            ///Execução do Formulário que questiona se o usuário deseja a comunicação via UART OU File-J.A/Virtual
            _secondaryForm = null;
            // The field is set to null just above, so a new FormEP3orEP4 is built on each call.
            if (_secondaryForm is null || _secondaryForm.IsDisposed)
            {
                _secondaryForm = new Forms.FormEP3orEP4();
                // IEP3or4 starts at 0 and is read back after the dialog closes. Only 3 or 4 leads
                // to a file being opened, so a dialog closed without a choice leaves 0 and the
                // method returns 0.
                _secondaryForm.IEP3or4 = 0;
                _secondaryForm.SText = mTR("QualDasDuasOpcoesAbaixoVoceDesejaTrabalhar");
                
                // ShowDialog blocks this method until the dialog closes. The background search
                // therefore has to start before it, and it is stopped only after the dialog has
                // closed.
                ThreadStart_viaThirdThread(sender);
                _secondaryForm.ShowDialog();
                ThreadStop_viaThirdThread();
            }
            // A value of 1 is set by GetSerialPorts_Quick (ThirdThread, while the dialog is open)
            // when a port answers command 0 with equipment 121 or 122, and by MakeConnectionTX
            // after a matching identification. If a device was found while the dialog was open,
            // no file is opened and the method returns 0.
            if (iTransmissionOrFile == 1)
            { 
                // This returns the same 0 as closing the dialog without a choice. A caller tells
                // the two cases apart only by iTransmissionOrFile, which is 1 here.
                return 0;
            }
            else
            {
				///A currente interface será refreshed
				_secondaryForm.Refresh();
                // The wait cursor is set through SafeInvoke before the file is loaded, in the same
                // way as in MakesReboot.
                SafeInvoke(() =>
                {
                    Cursor.Current = Cursors.WaitCursor;
                });
				///Se o usuário deseja a aberturade arquivos "Apenas Visualizar"
				iEP3or4 = _secondaryForm.IEP3or4;
                // The dialog's choice picks the file. 3 selects the name ending in 1009 and 4 the
                // one ending in 0891, matching the product codes 1009 and 891 that
                // MakeConnectionTX assigns for the same first digits.
                if (iEP3or4 == 3 || iEP3or4 == 4)
                {
                    if (iEP3or4 == 3)
                    {
                        sFileName = "JF240924_PCPA1009";
                    }
                    if (iEP3or4 == 4)
                    {
                        sFileName = "JF240924_PCPA0891";
                    }
                    // sFileName has been assigned before miFileOpen_JP_Extend is called with the
                    // sender and null event arguments.
                    miFileOpen_JP_Extend(sender, null);
                    sMACAddressT = "00:00:00:00:00:00";
                    iModoExecucao = 0; //IoT Mode
                    // A value of 2 marks a file session, as opposed to 1 for a serial device. The
                    // panel is rebuilt only after bAlreadyIdentified is true, and the returned
                    // value is the choice itself, 3 or 4.
                    iTransmissionOrFile = 2; //Determina a abertura de um arquivo tipo J.A
                    bAlreadyIdentified = true;
					makeIdentificationPanel();
					bIgnoreTimerEvents = false;
					return iEP3or4;
                }
                return 0;


            }
        }
        #endregion

        #region private int MakeConnectionTX(object sender)
        //********************************************
        // Function: MakeConnectionTX
        // Método que tem o papel de comunicação do UART. Envia cada comando pela porta serial e aguarda a resposta (até 3 tentativas por comando).
        // Com a identificação (comando 0), guarda as versões, o código do produto e a senha; em seguida lê os comandos de configuração
        // e grava os valores nas tabelas. Retorna 25, 27 ou 208 quando todos os comandos exigidos pela versão do firmware foram lidos, 2 quando só a identificação foi lida, senão 0.
        //********************************************
        private int MakeConnectionTX(object sender)
        {
            // Make_DataTable_C000 runs before any command is sent. Rows below go into tables
            // looked up by name in ds. A missing name gives null from the Tables indexer, so Rows
            // would throw and the catch would handle it.
            Make_DataTable_C000();

            // iAnswer is the return value. It becomes 2 after identification, and 25, 27 or 208
            // only when the confirmation step finds every required flag set. iTimeout of 1000 is
            // passed to each TriggerRX_WithReturn_ManualCapture call.
            iAnswer = 0;
            iTimeout = 1000;

            try
            {
                // Every flag is cleared while the array keeps its length, so a result of 25, 27 or
                // 208 can only come from replies read during this call.
                bVerifyPack = Enumerable.Repeat(false, bVerifyPack.Length).ToArray();
                // From a worker thread, the whole exchange is marshalled onto the UI thread with
                // Invoke, which blocks the caller until the loop ends. The controls can then be
                // written directly inside it.
                if (InvokeRequired)
                {
                    this.Invoke((Action)(() =>
                    {
                        // Each pass sends the current iCommand once. A pass whose call does not
                        // return 1 simply moves to the next pass, so a command that keeps failing
                        // ends the loop when the counter reaches 3 and leaves iAnswer at its last
                        // value.
                        for (int i = 0; i < 3; i++)
                        {
                            // The port is reopened through SerialPortSetup only while sPort is not
                            // empty. After MakesReboot empties sPort, a closed port stays closed
                            // here.
                            if (sPort != "")
                            {
                                if (!mySerialPort.IsOpen)
                                {
                                    SerialPortSetup();
                                }
                            }

                            // This method does not reset iCommand. The sequence starts from
                            // whatever value the field holds, and the identification branch runs
                            // only when that value is 0.
                            if (cm.TriggerRX_WithReturn_ManualCapture(mySerialPort, iTimeout, iCommand, iPosition, iB2B) == 1)
                            {
                                bReceivedData = cm.BReceivedData;

                                // A reply to command 0 is accepted only when the equipment
                                // reported equals EQUIPMENT. Otherwise the code skips the range
                                // test below and returns from the delegate, leaving iAnswer at 0.
                                if (iCommand == 0)
                                {
                                    if (EQUIPMENT == cm.IEquipment)
                                    {
                                        iTransmissionOrFile = 1;
                                        dCalibragem = cm.DCalibragem;
                                        sFirmwareVersion = cm.SVersaoFirmware;
                                        sHardwareVersion = cm.SVersaoHardware;
                                        sSoftwareVersion = cm.SVersaoSoftware;
                                        // Versions are parsed with InvariantCulture, so a string
                                        // such as "3.05" reads as 3.05 even where the system uses
                                        // a comma as the decimal separator. A non-numeric version
                                        // throws FormatException before iAnswer becomes 2, so the
                                        // catch ends the call with 0.
                                        ftHardwareVersion = float.Parse(sHardwareVersion, CultureInfo.InvariantCulture);
                                        ftFirmwareVersion = float.Parse(sFirmwareVersion, CultureInfo.InvariantCulture);
                                        ftSoftwareVersion = float.Parse(sSoftwareVersion, CultureInfo.InvariantCulture);
                                        // Only the first character of SProductCode picks the
                                        // product: "3..." gives 1009 and "4..." gives 891. An
                                        // empty code makes Substring throw and a non-digit makes
                                        // ToInt16 throw, and both end in the catch. For any other
                                        // digit, iProductCode keeps its earlier value.
                                        if (Convert.ToInt16(cm.SProductCode.Substring(0, 1)) == 3)
                                        {
                                            iProductCode = 1009;
                                        }
                                        if (Convert.ToInt16(cm.SProductCode.Substring(0, 1)) == 4)
                                        {
                                            iProductCode = 891;
                                        }
                                        sPasswordReminder = cm.SPassword;
                                        sProductCode = cm.SProductCode;
                                        iNumeroSerie = cm.INumeroSerie;
                                        // Inside the Invoke delegate this code already runs on the
                                        // UI thread, so the else assigns directly. PadLeft fills
                                        // the code to four digits, so 891 shows as PA0891 and 1009
                                        // as PA1009.
                                        if (lblCodigoProduto.InvokeRequired)
                                        {
                                            lblCodigoProduto.Invoke((Action)(() => lblCodigoProduto.Text = "PA" + iProductCode.ToString().PadLeft(4, '0')));
                                            txtPassword.Invoke((Action)(() => txtPassword.Text = sPasswordReminder));
                                        }
                                        else
                                        {
                                            lblCodigoProduto.Text = "PA" + iProductCode.ToString().PadLeft(4, '0');
                                            txtPassword.Text = sPasswordReminder;
                                        }
                                        // When the first digit is neither 3 nor 4, the label text
                                        // built above from the older iProductCode is replaced with
                                        // PA0000.
                                        if (Convert.ToInt16(cm.SProductCode.Substring(0, 1)) != 3 && Convert.ToInt16(cm.SProductCode.Substring(0, 1)) != 4) lblCodigoProduto.Text = "PA0000";
                                        Make_Update_Layout();
                                        // Setting both fields to 2 records a successful
                                        // identification and moves the chain to command 2.
                                        // continue sends that command on the next pass of the same
                                        // counter.
                                        iCommand = iAnswer = 2;
                                        continue;
                                    }
                                }

                                //+ Verificação da resposta recebida conforme o estado de COM e TX (Save order)
                                if ((iCommand >= 2 && iCommand <= 27) || iCommand == 208)
                                {
                                    // Bytes per value are 2 for commands 2 and 21, 4 for command
                                    // 27, and 1 for the rest. Command 27 goes through the IEEE_754
                                    // extraction and, like 208, is stored with Convert.ToDecimal,
                                    // while the others use Convert.ToInt64. A command outside 2 to
                                    // 27 and 208 skips this block and returns.
                                    if (iCommand == 2) iNumberBytesForExtraction = 2; //dtCMD01_02
                                    if (iCommand == 21) iNumberBytesForExtraction = 2; //dtCMD11_21
                                    if (iCommand == 22) iNumberBytesForExtraction = 1; //dtCMD12_22
                                    if (iCommand == 23) iNumberBytesForExtraction = 1; //dtCMD13_23
                                    if (iCommand == 24) iNumberBytesForExtraction = 1; //dtCMD14_24
                                    if (iCommand == 25) iNumberBytesForExtraction = 1; //dtCMD15_25
                                    if (iCommand == 26) iNumberBytesForExtraction = 1; //dtCMD16_26
                                    if (iCommand == 27) iNumberBytesForExtraction = 4; //dtCMD17_27
                                    if (iCommand == 208) iNumberBytesForExtraction = 1; //dtCMD208_209
                                    List<string> SListRetorno;
                                    if (iCommand != 27) SListRetorno = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(bReceivedData, iNumberBytesForExtraction);
                                    else SListRetorno = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas_IEEE_754(bReceivedData, iNumberBytesForExtraction);

									// Each step stores one row per extracted value as running
									// index from 0, command number, value and 0, then marks its
									// slot in bVerifyPack and moves on. An empty list skips the
									// step and leaves its flag false, so the confirmation fails
									// and iAnswer keeps its value, which is 2 after an
									// identification in this call.
									if (iCommand == 2 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                        {
                                            ds.Tables["dtCMD01_02"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        }
                                        bVerifyPack[0] = true;
                                        // The loop counter is set back to 0 before continue, so
                                        // the loop goes on after a stored reply. continue then
                                        // increments it, and the next command is sent on pass 1.
                                        i = 0;
                                        // The chain order is fixed: 2, 21, 22, 23, 24, 25, then 26
                                        // and 27 for firmware 3.01 and later, then 208 for 3.05
                                        // and later.
                                        iCommand = 21;
                                        continue;
                                    }
                                    if (iCommand == 21 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                        {
                                            ds.Tables["dtCMD11_21"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        }
                                        bVerifyPack[1] = true;
                                        i = 0;
                                        iCommand = 22;
                                        continue;
                                    }
                                    if (iCommand == 22 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                        {
                                            ds.Tables["dtCMD12_22"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        }
                                        bVerifyPack[2] = true;
                                        i = 0;
                                        iCommand = 23;
                                        continue;
                                    }
                                    if (iCommand == 23 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                        {
                                            ds.Tables["dtCMD13_23"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        }
                                        bVerifyPack[3] = true;
                                        i = 0;
                                        iCommand = 24;
                                        continue;
                                    }
                                    if (iCommand == 24 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                        {
                                            ds.Tables["dtCMD14_24"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        }
                                        bVerifyPack[4] = true;
                                        i = 0;
                                        iCommand = 25;
                                        continue;
                                    }
                                    if (iCommand == 25 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                        {
                                            ds.Tables["dtCMD15_25"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        }
                                        bVerifyPack[5] = true;
                                        // Below firmware 3.01 the chain stops at 25. Without
                                        // continue, the code falls through to the confirmation,
                                        // which needs only slots 0 to 5 and then sets 25.
                                        if (ftFirmwareVersion >= 3.01f)
                                        {
                                            i = 0;
                                            iCommand = 26;
                                            continue;
                                        }
                                    }
                                    if (iCommand == 26 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                        {
                                            ds.Tables["dtCMD16_26"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        }
                                        bVerifyPack[6] = true;
                                        if (ftFirmwareVersion >= 3.01f)
                                        {
                                            i = 0;
                                            iCommand = 27;
                                            continue;
                                        }
                                    }
                                    if (iCommand == 27 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                        {
                                            ds.Tables["dtCMD17_27"].Rows.Add(iIndex++, iCommand, Convert.ToDecimal(svlue), 0);
                                        }
                                        bVerifyPack[7] = true;
                                        // From 3.01 up to but not including 3.05, the chain ends
                                        // at 27. For example, version 3.02 reads 2 through 27,
                                        // sets slots 0 to 7 and returns 27.
                                        if (ftFirmwareVersion >= 3.05f)
                                        {
                                            i = 0;
                                            iCommand = 208;
                                            continue;
                                        }
                                    }
                                    if (iCommand == 208 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                        {
                                            ds.Tables["dtCMD208_209"].Rows.Add(iIndex++, iCommand, Convert.ToDecimal(svlue), 0);
                                        }
                                        bVerifyPack[8] = true;
                                    }
                                    //+ Confirmação de todos os comandos executados
                                    if (ftFirmwareVersion < 3.01f)
                                    {
                                        // The required slots grow with the version: 0 to 5 below
                                        // 3.01, 0 to 7 from 3.01 to below 3.05, and 0 to 8 from
                                        // 3.05. "3.01" parses to the same float as the literal
                                        // 3.01f, so a device reporting exactly 3.01 falls in the
                                        // second range.
                                        if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3] && bVerifyPack[4] && bVerifyPack[5]) iAnswer = 25;
                                    }
                                    else if (ftFirmwareVersion >= 3.01f && ftFirmwareVersion < 3.05f)
                                    {
                                        if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3] && bVerifyPack[4] && bVerifyPack[5] && bVerifyPack[6] && bVerifyPack[7]) iAnswer = 27;
                                    }
                                    else if (ftFirmwareVersion >= 3.05f)
                                    {
                                        if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3] && bVerifyPack[4] && bVerifyPack[5] && bVerifyPack[6] && bVerifyPack[7] && bVerifyPack[8]) iAnswer = 208;
                                    }
                                    else
                                    {
                                        // This branch is reached only when the version fails all
                                        // three comparisons, as a NaN value would.
                                        iAnswer = 0;
                                    }
                                    SListRetorno.Clear();
                                }
                                // Returning from the delegate ends the loop after the first
                                // successful reply that does not continue. That includes a reply
                                // to command 0 from other equipment.
                                return;
                            }
                        }
                    }));
                }
                else
                {
                    // On the UI thread the same sequence runs directly. The loop is entered only
                    // when this first call returns 1; otherwise nothing is read, the port is
                    // closed below and 0 is returned.
                    if (cm.TriggerRX_WithReturn_ManualCapture(mySerialPort, iTimeout, iCommand, iPosition, iB2B) == 1)
                    {
                        List<string> SListRetorno;
                        // The loop mirrors the Invoke branch step for step. The list is declared
                        // outside it, and break at the end takes the place of the delegate's
                        // return.
                        for (int i = 0; i < 3; i++)
                        {
                            if (sPort != "")
                                if (!mySerialPort.IsOpen)
                                    SerialPortSetup();

                            if (cm.TriggerRX_WithReturn_ManualCapture(mySerialPort, iTimeout, iCommand, iPosition, iB2B) == 1)
                            {
                                bReceivedData = cm.BReceivedData;

                                if (iCommand == 0)
                                {
                                    if (EQUIPMENT == cm.IEquipment)
                                    {
                                        iTransmissionOrFile = 1;
                                        dCalibragem = cm.DCalibragem;
                                        sFirmwareVersion = cm.SVersaoFirmware;
                                        sHardwareVersion = cm.SVersaoHardware;
                                        sSoftwareVersion = cm.SVersaoSoftware;
                                        ftHardwareVersion = float.Parse(sHardwareVersion, CultureInfo.InvariantCulture);
                                        ftFirmwareVersion = float.Parse(sFirmwareVersion, CultureInfo.InvariantCulture);
                                        ftSoftwareVersion = float.Parse(sSoftwareVersion, CultureInfo.InvariantCulture);
                                        if (Convert.ToInt16(cm.SProductCode.Substring(0, 1)) == 3)
                                        {
                                            iProductCode = 1009;
                                        }
                                        if (Convert.ToInt16(cm.SProductCode.Substring(0, 1)) == 4)
                                        {
                                            iProductCode = 891;
                                        }
                                        sPasswordReminder = cm.SPassword;
                                        sProductCode = cm.SProductCode;
                                        iNumeroSerie = cm.INumeroSerie;
                                        // This branch runs only when InvokeRequired is false, so
                                        // the labels are also assigned directly here.
                                        if (lblCodigoProduto.InvokeRequired)
                                        {
                                            lblCodigoProduto.Invoke((Action)(() => lblCodigoProduto.Text = "PA" + iProductCode.ToString().PadLeft(4, '0')));
                                            txtPassword.Invoke((Action)(() => txtPassword.Text = sPasswordReminder));
                                        }
                                        else
                                        {
                                            lblCodigoProduto.Text = "PA" + iProductCode.ToString().PadLeft(4, '0');
                                            txtPassword.Text = sPasswordReminder;
                                        }
                                        if (Convert.ToInt16(cm.SProductCode.Substring(0, 1)) != 3 && Convert.ToInt16(cm.SProductCode.Substring(0, 1)) != 4) lblCodigoProduto.Text = "PA0000";
                                        Make_Update_Layout();
                                        iCommand = iAnswer = 2;
                                        continue;
                                    }
                                }

                                //+ Verificação da resposta recebida conforme o estado de COM e TX (Save order)
                                if ((iCommand >= 2 && iCommand <= 27) || iCommand == 208)
                                {
                                    #region iNumberBytesForExtraction por comando
                                    // The byte counts per command are the same as in the Invoke
                                    // branch and must be changed in both places together.
                                    if (iCommand == 2) iNumberBytesForExtraction = 2; //dtCMD01_02
                                    if (iCommand == 21) iNumberBytesForExtraction = 2; //dtCMD11_21
                                    if (iCommand == 22) iNumberBytesForExtraction = 1; //dtCMD12_22
                                    if (iCommand == 23) iNumberBytesForExtraction = 1; //dtCMD13_23
                                    if (iCommand == 24) iNumberBytesForExtraction = 1; //dtCMD14_24
                                    if (iCommand == 25) iNumberBytesForExtraction = 1; //dtCMD15_25
                                    if (iCommand == 26) iNumberBytesForExtraction = 1; //dtCMD16_26
                                    if (iCommand == 27) iNumberBytesForExtraction = 4; //dtCMD17_27
                                    if (iCommand == 208) iNumberBytesForExtraction = 1; //dtCMD208_209
                                    #endregion

                                    if (iCommand != 27) SListRetorno = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(bReceivedData, iNumberBytesForExtraction);
                                    else SListRetorno = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas_IEEE_754(bReceivedData, iNumberBytesForExtraction);

									if (iCommand == 2 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                            ds.Tables["dtCMD01_02"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        bVerifyPack[0] = true;
                                        i = 0;
                                        iCommand = 21;
                                        continue;
                                    }
                                    if (iCommand == 21 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                            ds.Tables["dtCMD11_21"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        bVerifyPack[1] = true;
                                        i = 0;
                                        iCommand = 22;
                                        continue;
                                    }
                                    if (iCommand == 22 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                            ds.Tables["dtCMD12_22"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        bVerifyPack[2] = true;
                                        i = 0;
                                        iCommand = 23;
                                        continue;
                                    }
                                    if (iCommand == 23 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                            ds.Tables["dtCMD13_23"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        bVerifyPack[3] = true;
                                        i = 0;
                                        iCommand = 24;
                                        continue;
                                    }
                                    if (iCommand == 24 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                            ds.Tables["dtCMD14_24"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        bVerifyPack[4] = true;
                                        i = 0;
                                        iCommand = 25;
                                        continue;
                                    }
                                    if (iCommand == 25 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                            ds.Tables["dtCMD15_25"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        bVerifyPack[5] = true;
                                        // As in the Invoke branch, firmware below 3.01 leaves the
                                        // chain after command 25 and goes straight to the
                                        // confirmation.
                                        if (ftFirmwareVersion >= 3.01f)
                                        {
                                            i = 0;
                                            iCommand = 26;
                                            continue;
                                        }
                                    }
                                    if (iCommand == 26 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                            ds.Tables["dtCMD16_26"].Rows.Add(iIndex++, iCommand, Convert.ToInt64(svlue), 0);
                                        bVerifyPack[6] = true;
                                        if (ftFirmwareVersion >= 3.01f)
                                        {
                                            i = 0;
                                            iCommand = 27;
                                            continue;
                                        }
                                    }
                                    if (iCommand == 27 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                            ds.Tables["dtCMD17_27"].Rows.Add(iIndex++, iCommand, Convert.ToDecimal(svlue), 0);
                                        bVerifyPack[7] = true;
                                        // Only firmware 3.05 or later goes on to command 208.
                                        // Earlier versions end the chain at 27.
                                        if (ftFirmwareVersion >= 3.05f)
                                        {
                                            i = 0;
                                            iCommand = 208;
                                            continue;
                                        }
                                    }
                                    if (iCommand == 208 && SListRetorno.Count != 0)
                                    {
                                        iIndex = 0;
                                        foreach (var svlue in SListRetorno)
                                            ds.Tables["dtCMD208_209"].Rows.Add(iIndex++, iCommand, Convert.ToDecimal(svlue), 0);
                                        bVerifyPack[8] = true;
                                    }
                                    //+ Confirmação de todos os comandos executados
                                    if (ftFirmwareVersion < 3.01f)
                                    {
                                        if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3] && bVerifyPack[4] && bVerifyPack[5]) iAnswer = 25;
                                    }
                                    else if (ftFirmwareVersion >= 3.01f && ftFirmwareVersion < 3.05f)
                                    {
                                        if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3] && bVerifyPack[4] && bVerifyPack[5] && bVerifyPack[6] && bVerifyPack[7]) iAnswer = 27;
                                    }
                                    else if (ftFirmwareVersion >= 3.05f)
                                    {
                                        if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3] && bVerifyPack[4] && bVerifyPack[5] && bVerifyPack[6] && bVerifyPack[7] && bVerifyPack[8]) iAnswer = 208;
                                    }
                                    else
                                    {
                                        iAnswer = 0;
                                    }
                                    // The list comes fresh from the extraction call on each pass
                                    // and is cleared before leaving the loop.
                                    SListRetorno.Clear();
                                }
                                // break leaves the loop after a reply that did not lead to the
                                // next command.
                                break;
                            }
                        }
                    }
                }
                // After either branch, an open port has both buffers discarded and is closed, then
                // the calling thread sleeps 500 ms. In the direct branch that thread is the UI
                // thread. A later call reopens the port through SerialPortSetup when sPort is set.
                if (mySerialPort.IsOpen)
                {
                    mySerialPort.DiscardInBuffer();
                    mySerialPort.DiscardOutBuffer();
                    mySerialPort.Close();
                    Thread.Sleep(500);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged on the UI thread and not rethrown. The port is closed, as after
                // a reading. The method then returns whatever iAnswer held when the error happened.
                if (mySerialPort.IsOpen) mySerialPort.Close();
                // Off the UI thread, logging goes through Invoke. isException is set to false on
                // both paths.
                if (InvokeRequired)
                {
                    this.Invoke((Action)(() =>
                    {
                        cm.Make_Exception_Log_Save("MakeConnectionTX()", ex.ToString());
                        isException = false;
                    }));
                }
                else
                {
                    cm.Make_Exception_Log_Save("MakeConnectionTX()", ex.ToString());
                    isException = false;
                }
            }
            // Example results: 0 when nothing matched or an error came before identification; 2
            // when identification succeeded but a later command failed or returned no values; 25,
            // 27 or 208 when the full set for the firmware version was read.
            return iAnswer;
        }
        #endregion

        #region private void MakesReboot(object sender)
        //********************************************
        // Function: MakesReboot
        // Método que reinicia o estado da conexão: limpa a porta, o painel de identificação e as portas COM
        // encontradas, desliga o status em execução e restaura os ícones dos botões TX e RX
        //********************************************
        private void MakesReboot(object sender)
        {
            // The wait cursor is set first through SafeInvoke, as on the file path of
            // makeConnectionFile.
            SafeInvoke(() =>
            {
                Cursor.Current = Cursors.WaitCursor;
            });
            // Emptying sPort stops MakeConnectionTX from calling SerialPortSetup, so a new serial
            // exchange needs sPort set again after this reset.
            sPort = string.Empty;
            iModoExecucao = 0;
            // btnStatusRun_MouseClick is called with null event arguments only while isOnTheStatus
            // is true. isOnTheStatus is forced to false further down whatever that handler did.
            if (isOnTheStatus) btnStatusRun_MouseClick(sender, null);
            // The flag goes false before makeIdentificationPanel is called, in the same order used
            // in makeConnectionFile.
            bAlreadyIdentified = false;
            makeIdentificationPanel();
            // The found ports, the loaded-data flag and the status text are cleared. The status
            // label is set directly, while the menu and button images below go through SafeInvoke.
            dicMyPortCOM.Clear();
            bDataLoaded = false;
            tsslblCOM.Text = "|" + "  " + ". . .";
            // 0 means neither a serial device nor a file session, the same start value
            // makeConnectionFile sets.
            iTransmissionOrFile = 0;
            SafeInvoke(() =>
            {
                miFilePrint.Enabled = false;
                btnTX.Image = Properties.Resources.icEP_IoT_TX;
                btnRX.Image = Properties.Resources.icEP_IoT_RX;
            });
            // iWhatID, iEP3or4 and sProductCode are cleared, so product details from a previous
            // identification or file are not carried over.
            iWhatID = 0;
            iEP3or4 = 0;
            sProductCode = "";
            isOnTheStatus = false;
            // Array.Clear zeroes every element of iArrayStatusReminder and keeps its length.
            Array.Clear(iArrayStatusReminder, 0, iArrayStatusReminder.Length);
            // bIgnoreTimerEvents ends false, the same value the file path of makeConnectionFile
            // leaves.
            bIgnoreTimerEvents = false;
        }
        #endregion

        #endregion
        #endregion

        #endregion
    }
    #endregion
}
