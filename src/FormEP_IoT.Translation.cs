/*
 * Applies the current interface language to the main form by filling each caption, menu entry,
 * toolbar tip, tooltip and combo list from a translation key passed to mTR, either directly or
 * through mTS. Code that touches controls either runs inline or is marshalled to the UI thread
 * through SafeInvoke or Control.Invoke. The path is chosen by testing InvokeRequired on one
 * control in each group. Each combo box is cleared and refilled with translated items, and its
 * selected index is read before the clear and written back afterwards, so a setting keeps its
 * position across a language change. Radio buttons found four and five levels below the form are
 * recognized by their current wording and given new text, and Make_Update_Layout runs once all
 * text is set.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using NativeWifi;
using static NativeWifi.Wlan;
using System.Runtime;
using Microsoft.Reporting.WinForms;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;

using Newtonsoft.Json;
using System.Net.Http;
using Microsoft.Management.Infrastructure.Generic;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : Form
    {
        

        /// <summary>
        /// Can run on the UI thread or on another thread. Every block below checks InvokeRequired
        /// and then takes one of two paths that make the same assignments, so a change to one path
        /// has to be copied to the other. Repeated calls do not pile up combo items, because each
        /// list is cleared before it is refilled.
        /// </summary>
        private void makeTheLanguage()
        {
            // Tooltip behaviour is set before any tooltip text is assigned. AutoPopDelay is in
            // milliseconds, so a tip stays visible for 30 seconds. ShowAlways lets tips appear
            // even when the form is not the active window.
            myToolTip.ToolTipIcon = ToolTipIcon.Info; myToolTip.IsBalloon = true;
            myToolTip.ShowAlways = true; myToolTip.AutoPopDelay = 30000;

            // The six page buttons use the same keys as the page headings set further down
            // (lblSetupSensorsDisplay, lblSetupCurrent, lblSetupActivation, lblSetupRS485,
            // lblCFG_TCP, lblCorrentStatus). Those headings pass " " as the second argument, while
            // these buttons pass an empty string.
            mTS(btnPage01, "", "ConfiguracaoDeSensoresDisplay", "");
            mTS(btnPage02, "", "ConfiguracaoDaSaidaAnalogica", "");
            mTS(btnPage03, "", "ConfiguracaoAcionamento", "");
            mTS(btnPage04, "", "ConfiguracaoRS485", "");
            mTS(btnPage05, "", "ConfiguracaoIoT", "");
            mTS(btnPage06, "", "StatusAtual", "");

            mTS(lblID, "", "IDENTIFICACAO", "");
            // The identification field labels pass ":" as the last argument, while the block
            // heading lblID passes an empty string.
            mTS(lblHardwareName, "", "HardwareName", ":");
            mTS(lblCalibrationDate, "", "CalibrationDate", ":");
            mTS(lblFirmwareVersion, "", "FirmwareVersion", ":");
            mTS(lblHardwareVersion, "", "HardwareVersion", ":");
            mTS(lblSoftwareVersion, "", "SoftwareVersion", ":");
            mTS(lblSerialNumber, "", "SerialNumber", ":");
            mTS(lblProductCode, "", "ProductCode", ":");
            mTS(lblMAC_ID, "", "EnderecoMAC", ":");

            // pbxCPY alone decides the thread path for this whole group. The lambda and the else
            // branch make the same fourteen assignments: one tooltip, nine menu texts and four
            // toolbar tips.
            if (pbxCPY.InvokeRequired)
            {
                SafeInvoke(() =>
                {
                    myToolTip.SetToolTip(pbxCPY, mTR("pbxCPY"));
                    toolStripMenuItem2.Text = mTR("Arquivos1");
                    miFileOpen.Text = mTR("AbrirArquivos");
                    miFileSave.Text = mTR("SalvaArquivos");
                    miFilePrint.Text = mTR("ImprimirParametros");
                    miIdiomas.Text = mTR("Idioma");
                    // The language menu entries get their names through mTR too, so after a switch
                    // they are shown in the newly selected language.
                    miPortugues.Text = mTR("Portugues");
                    miEspanhol.Text = mTR("Espanhol");
                    miIngles.Text = mTR("Ingles");
                    miPRFechar.Text = mTR("Fechar");

                    // Toolbar buttons are ToolStripItems rather than Controls, so
                    // ToolTip.SetToolTip cannot take them. Their tips are written straight into
                    // ToolTipText instead.
                    btnTX.ToolTipText = mTR("ParametersSend");
                    btnRX.ToolTipText = mTR("ParametersReceive");
                    btnPassword.ToolTipText = mTR("Calculator");
                    btnCC.ToolTipText = mTR("Calendar");
                });
            }
            else
            {
                myToolTip.SetToolTip(pbxCPY, mTR("pbxCPY"));
                toolStripMenuItem2.Text = mTR("Arquivos1");
                miFileOpen.Text = mTR("AbrirArquivos");
                miFileSave.Text = mTR("SalvaArquivos");
                miFilePrint.Text = mTR("ImprimirParametros");
                miIdiomas.Text = mTR("Idioma");
                miPortugues.Text = mTR("Portugues");
                miEspanhol.Text = mTR("Espanhol");
                miIngles.Text = mTR("Ingles");
                miPRFechar.Text = mTR("Fechar");

                btnTX.ToolTipText = mTR("ParametersSend");
                btnRX.ToolTipText = mTR("ParametersReceive");
                btnPassword.ToolTipText = mTR("Calculator");
                btnCC.ToolTipText = mTR("Calendar");
            }

            // One local is reused for all six combos. It holds each combo's SelectedIndex from
            // just before Clear until the index is written back, and the next combo's read then
            // overwrites it.
            int iSelectedIndex = 0;

            // cmbVCS alone decides whether all six combos are filled through Invoke. Each Invoke
            // is a separate blocking round trip to the UI thread, so between two calls a combo can
            // be seen empty or only partly refilled.
            if (cmbVCS.InvokeRequired)
            {
                // Invoke blocks until the delegate has run on the UI thread, so iSelectedIndex already
                // holds the old index when the list is cleared and refilled. The lambda captures
                // iSelectedIndex itself, not a copy of it.
                cmbVCS.Invoke(new Action(() => { iSelectedIndex = cmbVCS.SelectedIndex; }));
                // Clear drops the current selection, so the index read just before it is the only
                // record of what was selected.
                cmbVCS.Invoke(new Action(() => cmbVCS.Items.Clear()));
                cmbVCS.Invoke(new Action(() => cmbVCS.Items.Add(mTR("Automatico"))));
                // The baud rate entries are fixed strings that skip mTR, and only index 0 is
                // translated. Because the list is rebuilt in the same order every time, a saved
                // index keeps its meaning; for example, index 3 is "9600 bps" in every language.
                cmbVCS.Invoke(new Action(() => cmbVCS.Items.Add("2400 bps")));
                cmbVCS.Invoke(new Action(() => cmbVCS.Items.Add("4800 bps")));
                cmbVCS.Invoke(new Action(() => cmbVCS.Items.Add("9600 bps")));
                cmbVCS.Invoke(new Action(() => cmbVCS.Items.Add("19200 bps")));
                cmbVCS.Invoke(new Action(() => cmbVCS.Items.Add("38400 bps")));
                cmbVCS.Invoke(new Action(() => cmbVCS.Items.Add("57600 bps")));
                cmbVCS.Invoke(new Action(() => cmbVCS.Items.Add("115200 bps")));
                // SelectedIndex accepts values from -1 to Items.Count - 1. A value of -1 leaves
                // nothing selected, and anything larger throws ArgumentOutOfRangeException, so the
                // old index only fits if the old list had no more items than the new one. Clear
                // has left the index at -1, so restoring a non-negative index raises
                // SelectedIndexChanged, and any handler on the combo runs during a language
                // change.
                cmbVCS.Invoke(new Action(() => cmbVCS.SelectedIndex = iSelectedIndex));

                // All three parity entries come from mTR. Their order, Nenhuma, Par, Impar, is
                // what the restored index refers to, so reordering these lines changes the meaning
                // of a stored selection.
                cmbParidade.Invoke(new Action(() => { iSelectedIndex = cmbParidade.SelectedIndex; }));
                cmbParidade.Invoke(new Action(() => cmbParidade.Items.Clear()));
                cmbParidade.Invoke(new Action(() => cmbParidade.Items.Add(mTR("Nenhuma"))));
                cmbParidade.Invoke(new Action(() => cmbParidade.Items.Add(mTR("Par"))));
                cmbParidade.Invoke(new Action(() => cmbParidade.Items.Add(mTR("Impar"))));
                cmbParidade.Invoke(new Action(() => cmbParidade.SelectedIndex = iSelectedIndex));

                // The five output range entries come only from mTR keys, so the valid indices are
                // 0 to 4.
                cmbRASValorSaida.Invoke(new Action(() => { iSelectedIndex = cmbRASValorSaida.SelectedIndex; }));
                cmbRASValorSaida.Invoke(new Action(() => cmbRASValorSaida.Items.Clear()));
                cmbRASValorSaida.Invoke(new Action(() => cmbRASValorSaida.Items.Add(mTR("_0A01"))));
                cmbRASValorSaida.Invoke(new Action(() => cmbRASValorSaida.Items.Add(mTR("_0A05"))));
                cmbRASValorSaida.Invoke(new Action(() => cmbRASValorSaida.Items.Add(mTR("_0A10"))));
                cmbRASValorSaida.Invoke(new Action(() => cmbRASValorSaida.Items.Add(mTR("_0A20"))));
                cmbRASValorSaida.Invoke(new Action(() => cmbRASValorSaida.Items.Add(mTR("_4A20"))));
                cmbRASValorSaida.Invoke(new Action(() => cmbRASValorSaida.SelectedIndex = iSelectedIndex));

                // The bracketed codes such as [hOt] stay as written, and only the text after " - "
                // comes from mTR, so the code part of each entry reads the same in every language.
                cmbModoDisplay.Invoke(new Action(() => { iSelectedIndex = cmbModoDisplay.SelectedIndex; }));
                cmbModoDisplay.Invoke(new Action(() => cmbModoDisplay.Items.Clear()));
                cmbModoDisplay.Invoke(new Action(() => cmbModoDisplay.Items.Add("[hOt] - " + mTR("DisplayMostraSensorComTemperaturaMaisAlta"))));
                cmbModoDisplay.Invoke(new Action(() => cmbModoDisplay.Items.Add("[SCA] - " + mTR("DisplayMostraSensoresSequencialmente"))));
                cmbModoDisplay.Invoke(new Action(() => cmbModoDisplay.Items.Add("[MAn] - " + mTR("DisplayMostraSensoresManualmente"))));
                cmbModoDisplay.Invoke(new Action(() => cmbModoDisplay.SelectedIndex = iSelectedIndex));

                // The channel list depends on EQUIPMENT. A value of 121 gives seven items (OFF,
                // S-1 to S-4, hOt, SCA), 122 gives three (OFF, hOt, SCA), and any other value
                // leaves the list empty, in which case only an index of -1 can be restored without
                // an exception. The same index means a different channel in each list: index 1 is
                // [S-1] for 121 but [hOt] for 122. The restored index therefore keeps its meaning
                // only while EQUIPMENT has not changed since the previous fill.
                cmbCanalDeSaida.Invoke(new Action(() => { iSelectedIndex = cmbCanalDeSaida.SelectedIndex; }));
                cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.Items.Clear()));
                if (EQUIPMENT == 121)
                {
                    cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.Items.Add("[OFF] - " + mTR("DesabilitaSaidaAnalogica"))));
                    cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.Items.Add("[S-1] - " + mTR("HabilitaTemperaturaDoSensor1NaSaidaAnalogica"))));
                    cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.Items.Add("[S-2] - " + mTR("HabilitaTemperaturaDoSensor2NaSaidaAnalogica"))));
                    cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.Items.Add("[S-3] - " + mTR("HabilitaTemperaturaDoSensor3NaSaidaAnalogica"))));
                    cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.Items.Add("[S-4] - " + mTR("HabilitaTemperaturaDoSensor4NaSaidaAnalogica"))));
                    cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.Items.Add("[hOt] - " + mTR("HabilitaTemperaturaDaMaisAltaNaSaidaAnalogica"))));
                    cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.Items.Add("[SCA] - " + mTR("HabilitaTemperaturaEmModoScan"))));
                }
                if (EQUIPMENT == 122)
                {
                    cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.Items.Add("[OFF] - " + mTR("DesabilitaSaidaAnalogica"))));
                    cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.Items.Add("[hOt] - " + mTR("HabilitaTemperaturaDaMaisAltaNaSaidaAnalogica"))));
                    cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.Items.Add("[SCA] - " + mTR("HabilitaTemperaturaEmModoScan"))));
                }
                cmbCanalDeSaida.Invoke(new Action(() => cmbCanalDeSaida.SelectedIndex = iSelectedIndex));

                // Two entries, Automatico and Manual, at indices 0 and 1, both translated.
                cmbRefrigeracaoForcadaGrupo.Invoke(new Action(() => { iSelectedIndex = cmbRefrigeracaoForcadaGrupo.SelectedIndex; }));
                cmbRefrigeracaoForcadaGrupo.Invoke(new Action(() => cmbRefrigeracaoForcadaGrupo.Items.Clear()));
                cmbRefrigeracaoForcadaGrupo.Invoke(new Action(() => cmbRefrigeracaoForcadaGrupo.Items.Add(mTR("Automatico"))));
                cmbRefrigeracaoForcadaGrupo.Invoke(new Action(() => cmbRefrigeracaoForcadaGrupo.Items.Add(mTR("Manual"))));
                cmbRefrigeracaoForcadaGrupo.Invoke(new Action(() => cmbRefrigeracaoForcadaGrupo.SelectedIndex = iSelectedIndex));
            }
            else
            {
                // This branch repeats the Invoke branch inline on the UI thread. Items, their
                // order and the EQUIPMENT split must stay identical in both branches; otherwise
                // the same restored index would select different entries depending on the calling
                // thread.
                iSelectedIndex = cmbVCS.SelectedIndex;
                cmbVCS.Items.Clear();
                cmbVCS.Items.Add(mTR("Automatico"));
                cmbVCS.Items.Add("2400 bps"); cmbVCS.Items.Add("4800 bps"); cmbVCS.Items.Add("9600 bps");
                cmbVCS.Items.Add("19200 bps"); cmbVCS.Items.Add("38400 bps"); cmbVCS.Items.Add("57600 bps"); cmbVCS.Items.Add("115200 bps");
                cmbVCS.SelectedIndex = iSelectedIndex;

                iSelectedIndex = cmbParidade.SelectedIndex;
                cmbParidade.Items.Clear();
                cmbParidade.Items.Add(mTR("Nenhuma")); cmbParidade.Items.Add(mTR("Par")); cmbParidade.Items.Add(mTR("Impar"));
                cmbParidade.SelectedIndex = iSelectedIndex;

                iSelectedIndex = cmbRASValorSaida.SelectedIndex;
                cmbRASValorSaida.Items.Clear();
                cmbRASValorSaida.Items.Add(mTR("_0A01"));
                cmbRASValorSaida.Items.Add(mTR("_0A05"));
                cmbRASValorSaida.Items.Add(mTR("_0A10"));
                cmbRASValorSaida.Items.Add(mTR("_0A20"));
                cmbRASValorSaida.Items.Add(mTR("_4A20"));
                cmbRASValorSaida.SelectedIndex = iSelectedIndex;

                iSelectedIndex = cmbModoDisplay.SelectedIndex;
                cmbModoDisplay.Items.Clear();
                cmbModoDisplay.Items.Add("[hOt] - " + mTR("DisplayMostraSensorComTemperaturaMaisAlta"));
                cmbModoDisplay.Items.Add("[SCA] - " + mTR("DisplayMostraSensoresSequencialmente"));
                cmbModoDisplay.Items.Add("[MAn] - " + mTR("DisplayMostraSensoresManualmente"));
                cmbModoDisplay.SelectedIndex = iSelectedIndex;

                iSelectedIndex = cmbCanalDeSaida.SelectedIndex;
                cmbCanalDeSaida.Items.Clear();
                if (EQUIPMENT == 121)
                {
                    cmbCanalDeSaida.Items.Add("[OFF] - " + mTR("DesabilitaSaidaAnalogica"));
                    cmbCanalDeSaida.Items.Add("[S-1] - " + mTR("HabilitaTemperaturaDoSensor1NaSaidaAnalogica"));
                    cmbCanalDeSaida.Items.Add("[S-2] - " + mTR("HabilitaTemperaturaDoSensor2NaSaidaAnalogica"));
                    cmbCanalDeSaida.Items.Add("[S-3] - " + mTR("HabilitaTemperaturaDoSensor3NaSaidaAnalogica"));
                    cmbCanalDeSaida.Items.Add("[S-4] - " + mTR("HabilitaTemperaturaDoSensor4NaSaidaAnalogica"));
                    cmbCanalDeSaida.Items.Add("[hOt] - " + mTR("HabilitaTemperaturaDaMaisAltaNaSaidaAnalogica"));
                    cmbCanalDeSaida.Items.Add("[SCA] - " + mTR("HabilitaTemperaturaEmModoScan"));
                }
                if (EQUIPMENT == 122)
                {
                    cmbCanalDeSaida.Items.Add("[OFF] - " + mTR("DesabilitaSaidaAnalogica"));
                    cmbCanalDeSaida.Items.Add("[hOt] - " + mTR("HabilitaTemperaturaDaMaisAltaNaSaidaAnalogica"));
                    cmbCanalDeSaida.Items.Add("[SCA] - " + mTR("HabilitaTemperaturaEmModoScan"));
                }
                // The same range rule as in the Invoke branch applies here. For example, index 5
                // from a seven-item list made under 121 does not fit the three items built under
                // 122.
                cmbCanalDeSaida.SelectedIndex = iSelectedIndex;

                iSelectedIndex = cmbRefrigeracaoForcadaGrupo.SelectedIndex;
                cmbRefrigeracaoForcadaGrupo.Items.Clear();
                cmbRefrigeracaoForcadaGrupo.Items.Add(mTR("Automatico"));
                cmbRefrigeracaoForcadaGrupo.Items.Add(mTR("Manual"));
                cmbRefrigeracaoForcadaGrupo.SelectedIndex = iSelectedIndex;
            }

            // The control tree is walked to a fixed depth rather than recursively. Only radio
            // buttons at the fourth level below the form (controlSub3) or the fifth level
            // (controlSub4) are visited, so a radio button placed shallower or deeper is never
            // retranslated by this pass.
            foreach (Control control in this.Controls)
                foreach (Control controlSub1 in control.Controls)
                    foreach (Control controlSub2 in controlSub1.Controls)
                    {
                        foreach (Control controlSub3 in controlSub2.Controls)
                        {
                            // A radio button is recognized only by its current Text, which must
                            // equal one of the listed wordings for a state; its new text is then
                            // mTR of a single key. For example, a button reading "Off" matches the
                            // second test and becomes mTR("Desligado"). On a later call that
                            // button is matched again only if mTR returned one of the listed
                            // wordings.
                            if (controlSub3 is RadioButton)
                            {
                                // The ten tests run in order, and each one sees any text an
                                // earlier test has just written. A result of mTR that equals a
                                // later literal is tested again; for example, a returned "Manual"
                                // passes the Manual test and is assigned mTR("Manual") once more.
                                if (controlSub3.InvokeRequired)
                                {
                                    // controlSub3 is a new variable on each pass of the foreach,
                                    // so the delegate acts on the button from its own iteration
                                    // even if it runs after the loop has moved on.
                                    SafeInvoke(() =>
                                    {
                                        if (controlSub3.Text == "Ligado" || controlSub3.Text == "Conectado" || controlSub3.Text == "On") controlSub3.Text = mTR("Ligado");
                                        if (controlSub3.Text == "Desligado" || controlSub3.Text == "Apagado" || controlSub3.Text == "Off") controlSub3.Text = mTR("Desligado");
                                        if (controlSub3.Text == "Habilitado" || controlSub3.Text == "Habilitado" || controlSub3.Text == "Able") controlSub3.Text = mTR("Habilitado");
                                        if (controlSub3.Text == "Desabilitado" || controlSub3.Text == "Deshabilitado" || controlSub3.Text == "Disabled") controlSub3.Text = mTR("Desabilitado");
                                        if (controlSub3.Text == "Manual" || controlSub3.Text == "Manual" || controlSub3.Text == "Manual") controlSub3.Text = mTR("Manual");
                                        if (controlSub3.Text == "Automático" || controlSub3.Text == "Automático" || controlSub3.Text == "Automatic") controlSub3.Text = mTR("Automatico");
                                        if (controlSub3.Text == "Inversa" || controlSub3.Text == "Invierta" || controlSub3.Text == "Inverse") controlSub3.Text = mTR("Inversa");
                                        if (controlSub3.Text == "Normal" || controlSub3.Text == "Normal" || controlSub3.Text == "Normal") controlSub3.Text = mTR("Normal");
                                        if (controlSub3.Text == "Ativado" || controlSub3.Text == "Activado" || controlSub3.Text == "Activated") controlSub3.Text = mTR("Ativado");
                                        if (controlSub3.Text == "Desativado" || controlSub3.Text == "Desactivada" || controlSub3.Text == "Deactivated") controlSub3.Text = mTR("Desativado");
                                    });
                                }
                                else
                                {
                                    // The inline copy of the same ten tests. The UI thread path
                                    // and the marshalled path must keep identical wording lists.
                                    if (controlSub3.Text == "Ligado" || controlSub3.Text == "Conectado" || controlSub3.Text == "On") controlSub3.Text = mTR("Ligado");
                                    if (controlSub3.Text == "Desligado" || controlSub3.Text == "Apagado" || controlSub3.Text == "Off") controlSub3.Text = mTR("Desligado");
                                    if (controlSub3.Text == "Habilitado" || controlSub3.Text == "Habilitado" || controlSub3.Text == "Able") controlSub3.Text = mTR("Habilitado");
                                    if (controlSub3.Text == "Desabilitado" || controlSub3.Text == "Deshabilitado" || controlSub3.Text == "Disabled") controlSub3.Text = mTR("Desabilitado");
                                    if (controlSub3.Text == "Manual" || controlSub3.Text == "Manual" || controlSub3.Text == "Manual") controlSub3.Text = mTR("Manual");
                                    if (controlSub3.Text == "Automático" || controlSub3.Text == "Automático" || controlSub3.Text == "Automatic") controlSub3.Text = mTR("Automatico");
                                    if (controlSub3.Text == "Inversa" || controlSub3.Text == "Invierta" || controlSub3.Text == "Inverse") controlSub3.Text = mTR("Inversa");
                                    if (controlSub3.Text == "Normal" || controlSub3.Text == "Normal" || controlSub3.Text == "Normal") controlSub3.Text = mTR("Normal");
                                    if (controlSub3.Text == "Ativado" || controlSub3.Text == "Activado" || controlSub3.Text == "Activated") controlSub3.Text = mTR("Ativado");
                                    if (controlSub3.Text == "Desativado" || controlSub3.Text == "Desactivada" || controlSub3.Text == "Deactivated") controlSub3.Text = mTR("Desativado");
                                }
                            }

                            // Radio buttons one level further down, inside controlSub3, go through
                            // the same ten tests. The wording list now exists in four copies (two
                            // depths, two thread paths), and all four must match.
                            foreach (Control controlSub4 in controlSub3.Controls)
                                if (controlSub4 is RadioButton)
                                {
                                    if (controlSub4.InvokeRequired)
                                    {
                                        SafeInvoke(() =>
                                        {
                                            if (controlSub4.Text == "Ligado" || controlSub4.Text == "Conectado" || controlSub4.Text == "On") controlSub4.Text = mTR("Ligado");
                                            if (controlSub4.Text == "Desligado" || controlSub4.Text == "Apagado" || controlSub4.Text == "Off") controlSub4.Text = mTR("Desligado");
                                            if (controlSub4.Text == "Habilitado" || controlSub4.Text == "Habilitado" || controlSub4.Text == "Able") controlSub4.Text = mTR("Habilitado");
                                            if (controlSub4.Text == "Desabilitado" || controlSub4.Text == "Deshabilitado" || controlSub4.Text == "Disabled") controlSub4.Text = mTR("Desabilitado");
                                            if (controlSub4.Text == "Manual" || controlSub4.Text == "Manual" || controlSub4.Text == "Manual") controlSub4.Text = mTR("Manual");
                                            if (controlSub4.Text == "Automático" || controlSub4.Text == "Automático" || controlSub4.Text == "Automatic") controlSub4.Text = mTR("Automatico");
                                            if (controlSub4.Text == "Inversa" || controlSub4.Text == "Invierta" || controlSub4.Text == "Inverse") controlSub4.Text = mTR("Inversa");
                                            if (controlSub4.Text == "Normal" || controlSub4.Text == "Normal" || controlSub4.Text == "Normal") controlSub4.Text = mTR("Normal");
                                            if (controlSub4.Text == "Ativado" || controlSub4.Text == "Activado" || controlSub4.Text == "Activated") controlSub4.Text = mTR("Ativado");
                                            if (controlSub4.Text == "Desativado" || controlSub4.Text == "Desactivada" || controlSub4.Text == "Deactivated") controlSub4.Text = mTR("Desativado");
                                        });
                                    }
                                    else
                                    {
                                        if (controlSub4.Text == "Ligado" || controlSub4.Text == "Conectado" || controlSub4.Text == "On") controlSub4.Text = mTR("Ligado");
                                        if (controlSub4.Text == "Desligado" || controlSub4.Text == "Apagado" || controlSub4.Text == "Off") controlSub4.Text = mTR("Desligado");
                                        if (controlSub4.Text == "Habilitado" || controlSub4.Text == "Habilitado" || controlSub4.Text == "Able") controlSub4.Text = mTR("Habilitado");
                                        if (controlSub4.Text == "Desabilitado" || controlSub4.Text == "Deshabilitado" || controlSub4.Text == "Disabled") controlSub4.Text = mTR("Desabilitado");
                                        if (controlSub4.Text == "Manual" || controlSub4.Text == "Manual" || controlSub4.Text == "Manual") controlSub4.Text = mTR("Manual");
                                        if (controlSub4.Text == "Automático" || controlSub4.Text == "Automático" || controlSub4.Text == "Automatic") controlSub4.Text = mTR("Automatico");
                                        if (controlSub4.Text == "Inversa" || controlSub4.Text == "Invierta" || controlSub4.Text == "Inverse") controlSub4.Text = mTR("Inversa");
                                        if (controlSub4.Text == "Normal" || controlSub4.Text == "Normal" || controlSub4.Text == "Normal") controlSub4.Text = mTR("Normal");
                                        if (controlSub4.Text == "Ativado" || controlSub4.Text == "Activado" || controlSub4.Text == "Activated") controlSub4.Text = mTR("Ativado");
                                        if (controlSub4.Text == "Desativado" || controlSub4.Text == "Desactivada" || controlSub4.Text == "Deactivated") controlSub4.Text = mTR("Desativado");
                                    }
                                }
                        }
                    }

            // The sensor page heading passes " " as the second argument, like the other page
            // headings. The four sensor labels share the key Sensor and differ only in the suffix
            // " 1" to " 4".
            mTS(lblSetupSensorsDisplay, " ", "ConfiguracaoDeSensoresDisplay", "");
            mTS(lblSEN, "", "HabilitarSensores", "");
            mTS(lblSensor1, "", "Sensor", " 1");
            mTS(lblSensor2, "", "Sensor", " 2");
            mTS(lblSensor3, "", "Sensor", " 3");
            mTS(lblSensor4, "", "Sensor", " 4");

            mTS(lblOF7, "", "OffsetDeTemperatura", "");
            mTS(lblOF7T1, "", "Sensor", " 1");
            mTS(lblOF7T2, "", "Sensor", " 2");
            mTS(lblOF7T3, "", "Sensor", " 3");
            mTS(lblOF7T4, "", "Sensor", " 4");

            mTS(lblDSP, "", "ModoApresentacaoDisplay", "");
            // The display mode combo gets the same key as its label lblDSP, on top of the items
            // filled into it earlier.
            mTS(cmbModoDisplay, "", "ModoApresentacaoDisplay", "");

            mTS(lblPDC, "", "HabilitarOPontoDecimal", "");
            mTS(lblPDC2, "", "PontoDecimal", "");

            // pbxSEN alone decides the thread path for the four help icons on the sensor page.
            // Each tooltip key is the icon's own name.
            if (pbxSEN.InvokeRequired)
            {
                pbxSEN.Invoke(new Action(() => myToolTip.SetToolTip(pbxSEN, mTR("pbxSEN"))));
                pbxOF7.Invoke(new Action(() => myToolTip.SetToolTip(pbxOF7, mTR("pbxOF7"))));
                pbxDSP.Invoke(new Action(() => myToolTip.SetToolTip(pbxDSP, mTR("pbxDSP"))));
                pbxPDC.Invoke(new Action(() => myToolTip.SetToolTip(pbxPDC, mTR("pbxPDC"))));
            }
            else
            {
                myToolTip.SetToolTip(pbxSEN, mTR("pbxSEN"));
                myToolTip.SetToolTip(pbxOF7, mTR("pbxOF7"));
                myToolTip.SetToolTip(pbxDSP, mTR("pbxDSP"));
                myToolTip.SetToolTip(pbxPDC, mTR("pbxPDC"));
            }


            // Analog output page. lblTimeUnit carries only the unit word placed next to the scan
            // time field.
            mTS(lblSetupCurrent, " ", "ConfiguracaoDaSaidaAnalogica", "");
            mTS(lblRAS, "", "RangeDaSaidasAnalogica", "");
            mTS(lblOUC, "", "CanalDeEspelhoParaSaidaAnalogica", "");
            mTS(lblTCO, "", "TempoParaScanDaSaidaDeCorrente", "");
            mTS(lblTimeUnit, "", "segundos", "");
            mTS(lblDEV, "", "OffsetDaSaidaDeCorrente", "");
            mTS(lblRAG, "", "RangeDaTemperaturaParaSaidasAnalogica", "");
            mTS(lblSenRAG, "", "Sensores", "");
            mTS(lblRAG_Ini, "", "Inicial", "");
            mTS(lblRAG_Fin, "", "Final", "");
            mTS(lblHOT, "", "HabilitarSensoresNaSaidaDeCorrente", "");
            mTS(lblSenHOT, "", "Sensores", "");
            mTS(lblOP_HOT, "", "QuandoOpcaoHOT", "");
            mTS(lblSensor1, "", "Sensor", " 1");
            mTS(lblSensor2, "", "Sensor", " 2");
            mTS(lblSensor3, "", "Sensor", " 3");
            mTS(lblSensor4, "", "Sensor", " 4");

            // Five help icons on the analog output page, with the InvokeRequired test on pbxRAS
            // deciding the path for all of them. Keys again match the icon names.
            if (pbxRAS.InvokeRequired)
            {
                pbxRAS.Invoke(new Action(() => myToolTip.SetToolTip(pbxRAS, mTR("pbxRAS"))));
                pbxOUC.Invoke(new Action(() => myToolTip.SetToolTip(pbxOUC, mTR("pbxOUC"))));
                pbxTOC.Invoke(new Action(() => myToolTip.SetToolTip(pbxTOC, mTR("pbxTOC"))));
                pbxDEV.Invoke(new Action(() => myToolTip.SetToolTip(pbxDEV, mTR("pbxDEV"))));
                pbxRAS.Invoke(new Action(() => myToolTip.SetToolTip(pbxRAG, mTR("pbxRAG"))));
            }
            else
            {
                myToolTip.SetToolTip(pbxRAS, mTR("pbxRAS"));
                myToolTip.SetToolTip(pbxOUC, mTR("pbxOUC"));
                myToolTip.SetToolTip(pbxTOC, mTR("pbxTOC"));
                myToolTip.SetToolTip(pbxDEV, mTR("pbxDEV"));
                myToolTip.SetToolTip(pbxRAG, mTR("pbxRAG"));
            }


            // On the activation page every label passes " " as the second argument, not just the
            // heading. lblLOR_T and lblLOR share one key.
            mTS(lblSetupActivation, " ", "ConfiguracaoAcionamento", "");
            mTS(lblLOR_T, " ", "LogicaDeAcionamentosDosReles", "");
            mTS(lblLOR, " ", "LogicaDeAcionamentosDosReles", "");
            mTS(lblRele1, " ", "ReleDeAlarme", "");
            mTS(lblRele2, " ", "ReleDeDesligamento", "");
            mTS(lblRele3, " ", "ReleDoGrupoDeRefrigeracao", "");
            mTS(lblRele4, " ", "ReleDeFalha", "");
            mTS(lblACR, " ", "AcionamentosDaRefrigeracao", "");
            mTS(lblTAR, " ", "TemperaturaDeAcionamentoDaRefrigeracao", "");
            mTS(lblTAR_Grp, " ", "Grupo", "");
            mTS(lblHDR, " ", "HistereseDeDesligamentoDaRefrigeracao", "");
            mTS(lblHDR_Little, " ", "Histerese", "");
            mTS(lblERC, " ", "ExerciciosDeRefrigeracao", "");
            mTS(lblERC_Little, " ", "Exercicios", "");
            mTS(lblRSF, " ", "GruposDeRefrigeracao", "");
            mTS(lblACA, " ", "AcionamentosDosAlarmes", "");
            mTS(lblATA, " ", "AlarmesPorTemperaturaAlta", "");
            mTS(lblHDA, " ", "HistereseDeDesligamentoDosAlarmes", "");
            mTS(lblHDA_Little, " ", "Histerese", "");
            mTS(lblACD, " ", "AcionamentoDosDesligamentos", "");
            mTS(lblDTA, " ", "DesligamentoPorTemperaturaAlta", "");
            mTS(lblTRD, " ", "TempoDeRetardoDeDesligamento", "");
            mTS(lblTRD_Little, " ", "ContagemDe", "");
            // Nine help icons on the activation page, with pbxLOR deciding the thread path for the
            // whole group.
            if (pbxLOR.InvokeRequired)
            {
                pbxLOR.Invoke(new Action(() => myToolTip.SetToolTip(pbxLOR, mTR("pbxLOR"))));
                pbxTAR.Invoke(new Action(() => myToolTip.SetToolTip(pbxTAR, mTR("pbxTAR"))));
                pbxHDR.Invoke(new Action(() => myToolTip.SetToolTip(pbxHDR, mTR("pbxHDR"))));
                pbxERC.Invoke(new Action(() => myToolTip.SetToolTip(pbxERC, mTR("pbxERC"))));
                pbxRSF.Invoke(new Action(() => myToolTip.SetToolTip(pbxRSF, mTR("pbxRSF"))));
                pbxATA.Invoke(new Action(() => myToolTip.SetToolTip(pbxATA, mTR("pbxATA"))));
                pbxHDA.Invoke(new Action(() => myToolTip.SetToolTip(pbxHDA, mTR("pbxHDA"))));
                pbxDTA.Invoke(new Action(() => myToolTip.SetToolTip(pbxDTA, mTR("pbxDTA"))));
                pbxTRD.Invoke(new Action(() => myToolTip.SetToolTip(pbxTRD, mTR("pbxTRD"))));
            }
            else
            {
                myToolTip.SetToolTip(pbxLOR, mTR("pbxLOR"));
                myToolTip.SetToolTip(pbxTAR, mTR("pbxTAR"));
                myToolTip.SetToolTip(pbxHDR, mTR("pbxHDR"));
                myToolTip.SetToolTip(pbxERC, mTR("pbxERC"));
                myToolTip.SetToolTip(pbxRSF, mTR("pbxRSF"));
                myToolTip.SetToolTip(pbxATA, mTR("pbxATA"));
                myToolTip.SetToolTip(pbxHDA, mTR("pbxHDA"));
                myToolTip.SetToolTip(pbxDTA, mTR("pbxDTA"));
                myToolTip.SetToolTip(pbxTRD, mTR("pbxTRD"));
            }


            // RS485 page. The short word labels lblProtocol to lblParity sit beside the longer
            // descriptions lblPRO to lblPRI and get their own keys.
            mTS(lblSetupRS485, " ", "ConfiguracaoRS485", "");
            mTS(lblPRO, "", "ProtocoloComunicacao", "");
            mTS(lblVCS, "", "VelocidadeComunicacaoSerial", "");
            mTS(lblPTR, "", "ProtecaoContraAlteracaoParametros", "");
            mTS(lblERS, "", "EnderecoRedeSerial", "");
            mTS(lblPRI, "", "ParidadeComunicacao", "");
            mTS(lblPAS, "", "LembreteSenha", "");
            mTS(lblProtocol, "", "Protocolo", "");
            mTS(lblProtection, "", "Protecao", "");
            mTS(lblAddress, "", "Endereco", "");
            mTS(lblParity, "", "Paridade", "");

            // These mTS calls on radio buttons, and the later ones on rdbESP, rdbIPWLAN and
            // rdbDNS, run after the radio pass above. Whatever that pass wrote, these calls set
            // the final text of those buttons.
            mTS(rdbDNP, "", "DNP3Nivel1", "");
            mTS(rdbMDB, "", "ModbusRTU", "");
            mTS(lblERSOff, "", "Desligado", "");

            // Six help icons on the RS485 page, with pbxPRO deciding the thread path.
            if (pbxPRO.InvokeRequired)
            {
                pbxPRO.Invoke(new Action(() => myToolTip.SetToolTip(pbxPRO, mTR("pbxPRO"))));
                pbxVCS.Invoke(new Action(() => myToolTip.SetToolTip(pbxVCS, mTR("pbxVCS"))));
                pbxPTR.Invoke(new Action(() => myToolTip.SetToolTip(pbxPTR, mTR("pbxPTR"))));
                pbxERS.Invoke(new Action(() => myToolTip.SetToolTip(pbxERS, mTR("pbxERS"))));
                pbxPRI.Invoke(new Action(() => myToolTip.SetToolTip(pbxPRI, mTR("pbxPRI"))));
                pbxPAS.Invoke(new Action(() => myToolTip.SetToolTip(pbxPAS, mTR("pbxPAS"))));
            }
            else
            {
                myToolTip.SetToolTip(pbxPRO, mTR("pbxPRO"));
                myToolTip.SetToolTip(pbxVCS, mTR("pbxVCS"));
                myToolTip.SetToolTip(pbxPTR, mTR("pbxPTR"));
                myToolTip.SetToolTip(pbxERS, mTR("pbxERS"));
                myToolTip.SetToolTip(pbxPRI, mTR("pbxPRI"));
                myToolTip.SetToolTip(pbxPAS, mTR("pbxPAS"));
            }


            // Wi-Fi section. The on and off radio buttons reuse the Habilitado and Desabilitado
            // keys that the radio pass also writes, so a button is given text under the same key
            // either way.
            mTS(lblCWF, " ", "HabilitaComunicacaoWiFi", "");
            mTS(lblWiFiComm, " ", "Comunicacao", "");
            mTS(rdbESP_On, " ", "Habilitado", "");
            mTS(rdbESP_Off, " ", "Desabilitado", "");
            mTS(lblUPS, " ", "RedeSenha", "");
            mTS(lblWiFiPassword, " ", "SenhaWiFi", "");
            mTS(lblNetworks, " ", "Rede", "");
            mTS(btnUpdate, " ", "Atualizar", "");

            mTS(lblCoordenadas, " ", "CoordenadasDeLocalizacaoDoEquipamento", "");
            mTS(lblLatitude, " ", "Latitude", "");
            mTS(lblLongitude, " ", "Longitude", "");

            // IoT network section. The fixed IP switch and the DNS switch each have an on and off
            // pair, keyed like the Wi-Fi pair above.
            mTS(lblCFG_TCP, " ", "ConfiguracaoIoT", "");
            mTS(lblIPWFixed, " ", "IPFixoNaRedeWiFi", "");
            mTS(lblIPAddress, " ", "EnderecoIP", "");
            mTS(lblNetMask, " ", "MascaraDeRede", "");
            mTS(lblDefaultGateway, " ", "GatewayPadrao", "");
            mTS(lblCommunicationPort, " ", "PortaDeComunicacaoTCP", "");
            mTS(rdbIPWLAN_On, " ", "Habilitado", "");
            mTS(rdbIPWLAN_Off, " ", "Desabilitado", "");
            mTS(rdbDNS_On, " ", "Habilitado", "");
            mTS(rdbDNS_Off, " ", "Desabilitado", "");
            mTS(lblDNSPrimary, " ", "DNSPrimario", "");
            mTS(lblDNSSecondary, " ", "DNSSecundario", "");

            // Four help icons on the IoT page, with pbxCWF deciding the thread path.
            if (pbxCWF.InvokeRequired)
            {
                pbxCWF.Invoke(new Action(() => myToolTip.SetToolTip(pbxCWF, mTR("pbxCWF"))));
                pbxUPS.Invoke(new Action(() => myToolTip.SetToolTip(pbxUPS, mTR("pbxUPS"))));
                pbxGPS.Invoke(new Action(() => myToolTip.SetToolTip(pbxGPS, mTR("pbxGPS"))));
                pbxWLAN.Invoke(new Action(() => myToolTip.SetToolTip(pbxWLAN, mTR("pbxWLAN"))));
            }
            else
            {
                myToolTip.SetToolTip(pbxCWF, mTR("pbxCWF"));
                myToolTip.SetToolTip(pbxUPS, mTR("pbxUPS"));
                myToolTip.SetToolTip(pbxGPS, mTR("pbxGPS"));
                myToolTip.SetToolTip(pbxWLAN, mTR("pbxWLAN"));
            }


            mTS(lblCorrentStatus, " ", "StatusAtual", "");
            // These strip items are set through SafeInvoke, like the controls above.
            SafeInvoke(() => tsbStatusRun.Text = mTR("StatusExecutar"));
            // Each of these status toolbar texts goes through its own SafeInvoke call rather than
            // one shared delegate.
            SafeInvoke(() => tsbStatusFileSave.Text = mTR("GravarEmArquivo"));
            SafeInvoke(() => tsbStatusResetTemperaturaMaximas.Text = mTR("ResetarAsTemperaturasMaximasAtingidas"));
            SafeInvoke(() => tsbStatusPrint.Text = mTR("Imprimir"));
            SafeInvoke(() => tsbStatusSendEmail.Text = mTR("EnviarPorEmail"));
            // pbxSTT is checked on its own thread status, unlike the grouped icons above, because
            // it is the only help icon on the status page.
            if (pbxSTT.InvokeRequired) pbxSTT.Invoke(new Action(() => myToolTip.SetToolTip(pbxSTT, mTR("pbxSTT"))));
            else myToolTip.SetToolTip(pbxSTT, mTR("pbxSTT"));

            // Runs last, once every caption, combo list and tooltip in this method has been
            // assigned.
            Make_Update_Layout();
        }
    }
}
