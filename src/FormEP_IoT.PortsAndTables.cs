/*
 * Adapts the main form to the connected device and prepares its data. It finds USB serial ports in
 * the registry and fills dtSP with them. It then probes each port through cm and names the
 * equipment from the dtEquipments catalogue, storing sProductCode, the serial number and the
 * chosen port. The product code decides whether the EP3 or EP4 layout is shown. The same part
 * builds the form's DataTables, including a temperature-to-colour scale and the per-command
 * package tables, which are clones of dtMP. Some steps must run in order: the dtSP and
 * dtEquipments schemas must exist before ports are read or probed, and dtMP's columns must exist
 * before it is cloned. Shared fields such as bIgnoreTimerEvents, sPort and iCommand tie these
 * steps to the timer and transmission code.
 */
using appEP4_IoT.Classes;
using appEP4_IoT.Classes.EventsClass;
using appEP4_IoT.Forms;
using NativeWifi;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.WebSockets;
using System.Security;
using System.Security.Permissions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.DataFormats;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ToolTip;

namespace appEP4_IoT
{
	public partial class FormEP_IoT : Form
	{
		/// <summary>
		/// Picks the layout from the first character of sProductCode. "3" hides the fourth sensor,
		/// fourth temperature, third relay, current setup and TAR controls, shrinks the group boxes
		/// and moves the panels below them up. "4" shows all of these again with the taller sizes.
		/// Any other first character leaves the form as it is.
		/// </summary>
		private void Make_Update_Layout()
		{
			// Guards the Substring(0, 1) calls below, which would throw on an empty string. The
			// string == operator also handles null without throwing.
			if (sProductCode == string.Empty || sProductCode == null) return;

			if (sProductCode.Substring(0, 1) == "3")
			{
				// SafeInvoke runs the whole block on the UI thread, so this method may be called
				// from a worker thread.
				SafeInvoke(() =>
				{
					lblHardware.Text = "EP3 IoT";
					btnTX.Image = Properties.Resources.icEP3_IoT_TX;
					btnRX.Image = Properties.Resources.icEP3_IoT_RX;

                    btnPage02.Enabled = false;
                    // btnPage06 is only forced off when iModoExecucao is 0. In other modes its
                    // current state is kept.
                    if (iModoExecucao == 0) { btnPage06.Enabled = false; }

                    lblSensor4.Visible = false;
                    lblTagS4.Visible = false;
                    pOnOffSensor4.Visible = false;
                    // Height 118 here against 150 in the EP4 branch, because one sensor row is
                    // removed.
                    gpbSEN.Size = new Size(547, 118);
                    gpbSEN.Refresh();

                    lblTagOF7T4.Visible = false;
                    lblOF7T4.Visible = false;
                    nudOF7TemperatureS4.Visible = false;
                    lblOF7TCelsius4.Visible = false;
                    gpbOF7.Size = new Size(426, 118);
                    gpbOF7.Refresh();

                    // DSP and PDC move up by 30 px each: 204 becomes 174 and 268 becomes 238, the
                    // EP4 positions in the branch below.
                    gpbDSP.Location = new Point(12, 174);
                    gpbPDC.Location = new Point(12, 238);

                    pnlSetupCurrent.Visible = false;

                    lblATATag4.Visible = false;
                    lblATA_S4.Visible = false;
                    nudATASEN4.Visible = false;
                    lblATACelsius4.Visible = false;
                    gpbATA.Size = new Size(492, 118);

                    lblDTATag4.Visible = false;
                    lblDTA_S4.Visible = false;
                    nudDTASEN4.Visible = false;
                    lblDTACelsius4.Visible = false;
                    gpbDTA.Size = new Size(492, 118);
                    // pnlDTA moves from y 260 to 210. BringToFront keeps overlapping sibling
                    // controls from covering it at the new position.
                    pnlDTA.Location = new Point(0, 210);
                    pnlDTA.BringToFront();

                    pnlTAR.Visible = false;

                    lblLRATag3.Visible = false;
                    lblRele3.Visible = false;
                    pnlLRA3.Visible = false;
                    gpbLRA.Size = new Size(580, 118);
                    // pnlLRA moves from y 736 up to 384 because the TAR panel above it is hidden.
                    pnlLRA.Location = new Point(0, 384);
                    pnlLRA.BringToFront();
                });
			}

			// Sets the same values through two paths. Per-control Invoke is used when called off
			// the UI thread, and direct assignment otherwise. Both paths must be kept in step when
			// a value changes.
			if (sProductCode.Substring(0, 1) == "4")
			{
                // One InvokeRequired check on lblHardware decides the path for every control,
                // since they all sit on this form.
                if (lblHardware.InvokeRequired)
                {
                    // Each Invoke is a separate synchronous trip to the UI thread, so the calling
                    // thread waits for every one in turn.
                    lblHardware.Invoke(new Action(() => lblHardware.Text = "EP4 IoT"));
                    this.Invoke(new Action(() => btnTX.Image = Properties.Resources.icEP4_IoT_TX));
                    this.Invoke(new Action(() => btnRX.Image = Properties.Resources.icEP4_IoT_RX));

                    btnPage02.Invoke(new Action(() => btnPage02.Enabled = true));
                    if (iModoExecucao == 0) btnPage06.Invoke(new Action(() => btnPage06.Enabled = false));

                    lblSensor4.Invoke(new Action(() => lblSensor4.Visible = true));
                    lblTagS4.Invoke(new Action(() => lblTagS4.Visible = true));
                    pOnOffSensor4.Invoke(new Action(() => pOnOffSensor4.Visible = true));
                    gpbSEN.Invoke(new Action(() => gpbSEN.Size = new Size(547, 150)));

                    lblTagOF7T4.Invoke(new Action(() => lblTagOF7T4.Visible = true));
                    lblOF7T4.Invoke(new Action(() => lblOF7T4.Visible = true));
                    nudOF7TemperatureS4.Invoke(new Action(() => nudOF7TemperatureS4.Visible = true));
                    lblOF7TCelsius4.Invoke(new Action(() => lblOF7TCelsius4.Visible = true));
                    gpbOF7.Invoke(new Action(() => gpbOF7.Size = new Size(426, 150)));

                    gpbDSP.Invoke(new Action(() => gpbDSP.Location = new Point(12, 204)));
                    gpbPDC.Invoke(new Action(() => gpbPDC.Location = new Point(12, 268)));

                    pnlSetupCurrent.Invoke(new Action(() => pnlSetupCurrent.Visible = true));

                    lblATATag4.Invoke(new Action(() => lblATATag4.Visible = true));
                    lblATA_S4.Invoke(new Action(() => lblATA_S4.Visible = true));
                    nudATASEN4.Invoke(new Action(() => nudATASEN4.Visible = true));
                    lblATACelsius4.Invoke(new Action(() => lblATACelsius4.Visible = true));
                    gpbATA.Invoke(new Action(() => gpbATA.Size = new Size(492, 144)));

                    lblDTATag4.Invoke(new Action(() => lblDTATag4.Visible = true));
                    lblDTA_S4.Invoke(new Action(() => lblDTA_S4.Visible = true));
                    nudDTASEN4.Invoke(new Action(() => nudDTASEN4.Visible = true));
                    lblDTACelsius4.Invoke(new Action(() => lblDTACelsius4.Visible = true));
                    gpbDTA.Invoke(new Action(() => gpbDTA.Size = new Size(492, 144)));
                    pnlDTA.Invoke(new Action(() => pnlDTA.Location = new Point(0, 260)));

                    pnlTAR.Invoke(new Action(() => pnlTAR.Visible = true));

                    lblLRATag3.Invoke(new Action(() => lblLRATag3.Visible = true));
                    lblRele3.Invoke(new Action(() => lblRele3.Visible = true));
                    pnlLRA3.Invoke(new Action(() => pnlLRA3.Visible = true));
                    gpbLRA.Invoke(new Action(() => gpbLRA.Size = new Size(580, 144)));
                    pnlLRA.Invoke(new Action(() => pnlLRA.Location = new Point(0, 736)));
                }
                else
                {
                    lblHardware.Text = "EP4 IoT";
                    btnTX.Image = Properties.Resources.icEP4_IoT_TX;
                    btnRX.Image = Properties.Resources.icEP4_IoT_RX;

                    btnPage02.Enabled = true;
                    if (iModoExecucao == 0) btnPage06.Enabled = false;

                    lblSensor4.Visible = true;
                    lblTagS4.Visible = true;
                    pOnOffSensor4.Visible = true;
                    gpbSEN.Size = new Size(547, 150);

                    lblTagOF7T4.Visible = true;
                    lblOF7T4.Visible = true;
                    nudOF7TemperatureS4.Visible = true;
                    lblOF7TCelsius4.Visible = true;
                    gpbOF7.Size = new Size(426, 150);

                    gpbDSP.Location = new Point(12, 204);
                    gpbPDC.Location = new Point(12, 268);

                    pnlSetupCurrent.Visible = true;

                    lblATATag4.Visible = true;
                    lblATA_S4.Visible = true;
                    nudATASEN4.Visible = true;
                    lblATACelsius4.Visible = true;
                    gpbATA.Size = new Size(492, 144);

                    lblDTATag4.Visible = true;
                    lblDTA_S4.Visible = true;
                    nudDTASEN4.Visible = true;
                    lblDTACelsius4.Visible = true;
                    gpbDTA.Size = new Size(492, 144);
                    pnlDTA.Location = new Point(0, 260);

                    pnlTAR.Visible = true;

                    lblLRATag3.Visible = true;
                    lblRele3.Visible = true;
                    pnlLRA3.Visible = true;
                    gpbLRA.Size = new Size(580, 144);
                    pnlLRA.Location = new Point(0, 736);
                }
            }
		}

		/// <summary>
		/// Rebuilds dtSP from the registry's serial port map. Each value name there is a device
		/// path and its data is the COM name. Only USB serial devices are kept.
		/// </summary>
		private void ReadRegistryKey_SerialPort()
		{
			// Asserts read access to the SERIALCOMM key path for code access security. The finally
			// block reverts the assertion, so it does not outlast this method.
			RegistryPermission permission = new RegistryPermission(RegistryPermissionAccess.Read, "HKEY_LOCAL_MACHINE\\HARDWARE\\DEVICEMAP\\SERIALCOMM");
			permission.Assert();

			RegistryKey rkLocalMachine = null;
			RegistryKey rkHardware_DeviceMap = null;

            // Clears all rows first, so ports found and flagged by an earlier CheckTheSerialPorts
            // run are dropped as well.
            dtSP.Rows.Clear(); // Remover as linhas

			try
			{
				rkLocalMachine = Registry.LocalMachine;
				// Opens the key read-only. When OpenSubKey returns null the table is left empty.
				rkHardware_DeviceMap = rkLocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM", false);
				if (rkHardware_DeviceMap != null)
				{
					string[] sValues = rkHardware_DeviceMap.GetValueNames();
					for (int v = 0; v < sValues.Length; v++)
					{
						// Names shorter than the 14-character prefix are skipped so that
						// Substring(0, 14) cannot throw.
						if (sValues[v].Length < 14) continue;
						// "\Device\USBSER" is exactly 14 characters, so this keeps only device
						// paths that start with it.
						if (sValues[v].Substring(0, 14) == "\\Device\\USBSER")
						{
                            object oComName = rkHardware_DeviceMap.GetValue(sValues[v]);

                            object[] keyDTSP = new object[1];
                            // dtSP is keyed on portName, so a COM name already listed is not added
                            // twice. The row has isElectron false and equipment 0 until
                            // CheckTheSerialPorts finds a relay on it.
                            keyDTSP[0] = (string)oComName;
                            DataRow rowSP = dtSP.Rows.Find(keyDTSP);
                            if (rowSP == null)
                            {
                                // Columns in order are idName (the index v in the value-name
                                // array), portName, serialKey (the registry device path for now),
                                // isElectron, equipment, name and alone.
                                dtSP.Rows.Add(new object[] { v, (string)oComName, sValues[v], false, 0, "", false });
                            }
						}
					}
				}
			}
			finally
			{
				// Both keys are closed even when reading throws, before the permission assertion
				// is reverted.
				if (rkLocalMachine != null) rkLocalMachine.Close();
				if (rkHardware_DeviceMap != null) rkHardware_DeviceMap.Close();

				CodeAccessPermission.RevertAssert();
			}
		}

		/// <summary>
		/// Probes each listed port and returns an equipment code. With exactly one EP port, that
		/// port's code is returned. With several, the user picks one in FormSerialPort and the
		/// dialog's IWhatID is returned, or -1 on Cancel. With none, the code from the last probe
		/// is returned. Matching dtSP rows are updated with the equipment code, isElectron and name
		/// as each port answers.
		/// </summary>
		public int CheckTheSerialPorts(List<string> portNames)
		{
			// These shared fields set the probe's 500 ms timeout and command 0 for every port.
			// They stay set after this method returns.
			iTimeout = 500;
			iCommand = 0;
			iB2B = 1;
			int result = 0;
			int equipment = 0;
			int countEPs = 0;

			try
			{
				foreach (string portName in portNames)
				{
					// COM1 and COM2 are never probed.
					if (portName == "COM1" || portName == "COM2") { continue; }

					// A result of -1 means the port gave no usable answer, and the port is
					// skipped.
					equipment = cm.CheckTheSerialPorts(portName, dicSP[7], iTimeout, iCommand, result, iTypeTransmission);
					if (equipment == -1) continue;

					// Set by every port that answers, even one whose code is not in dtEquipments.
					// After the loop they hold the last answering device's values.
					iNumeroSerie = cm.INumeroSerie;
					sProductCode = (cm.SProductCode == "" || cm.SProductCode == null) ? "" : cm.SProductCode;

					object[] key = new object[1];
					key[0] = equipment;

					// dtEquipments is keyed on "cmd", so the equipment code is matched against cmd
					// and not against id.
					DataRow rowEquipments = dtEquipments.Rows.Find(key);
					if (rowEquipments != null)
					{
						// The first equipment code recorded for a port is kept; later probes of
						// the same port do not replace it.
						if (!dicMyPortCOM.ContainsKey(portName))
							dicMyPortCOM.Add(portName, equipment);

						foreach (DataRow row in dtSP.Rows)
						{
							if (row["portName"].ToString() == portName)
							{
								// Codes 121 and 122 are the two catalogue entries named "EP4 IoT",
								// and only they count as EP devices here.
								bool isElectron = equipment == 121 || equipment == 122;
								row["isElectron"] = isElectron;
								row["equipment"] = equipment;

								if (equipment == 121 || equipment == 122)
								{
									// Both checks run, so a product code containing both digits
									// ends up as "EP4 IoT". A code containing neither leaves the
									// name as "".
									if (sProductCode.Contains("3")) row["name"] = "EP3 IoT";
									if (sProductCode.Contains("4")) row["name"] = "EP4 IoT";
									// Only code 122 stores the serial number, written as uppercase
									// hex: 1234 becomes "4D2".
									if (equipment == 122) row["serialKey"] = iNumeroSerie.ToString("X");
								}
								else
								{
									row["name"] = rowEquipments["name"];
								}

								// dtSP is keyed on portName, so each probed port adds at most one
								// to countEPs.
								if (isElectron) countEPs++;
							}
						}
					}
				}
			}
            catch (Exception err)
            {
                // Any exception ends the probing loop. Ports counted before it still decide the
                // return value below.
                cm.Make_Exception_Log_Save("MakeConnectionTX()", err.ToString());
            }

            if (countEPs == 1)
            {
                foreach (DataRow row in dtSP.Rows)
                {
                    if ((bool)row["isElectron"])
                    {
                        // The column is typed int, so this unboxing cast matches the stored value.
                        return (int)row["equipment"];
                    }
                }
            }

            if (countEPs > 1)
            {
                // Timer events are ignored while the modal dialog is open, and the flag is cleared
                // as soon as the dialog closes.
                bIgnoreTimerEvents = true;
                using FormSerialPort frmSerialPort = new FormSerialPort();
                frmSerialPort.DTSP = dtSP;
                frmSerialPort.ShowDialog();
                bIgnoreTimerEvents = false;

                // Cancel gives -1. OK stores the chosen port and ID. Any other dialog result falls
                // through to return the last probe's code.
                if (frmSerialPort.DialogResult == DialogResult.Cancel) return -1;
                if (frmSerialPort.DialogResult == DialogResult.OK)
                {
                    sPort = frmSerialPort.SPort;
                    iWhatID = frmSerialPort.IWhatID;
                    return iWhatID;
                }
            }

            // With no EP found this is the code from the last probed port, which can be -1. If
            // every port is skipped, for example a list of only "COM1", it stays 0.
            return equipment;
        }

		/// <summary>
		/// Shows the port dialog without probing. It returns -1 on Cancel, 1 on OK with sPort set,
		/// and 0 otherwise. Unlike the automatic path it does not touch bIgnoreTimerEvents or
		/// iWhatID.
		/// </summary>
		private int CheckTheSerialPorts_Manual()
		{
			using FormSerialPort frmSerialPort = new FormSerialPort();
			frmSerialPort.DTSP = dtSP;
			frmSerialPort.ShowDialog();
			if (frmSerialPort.DialogResult == DialogResult.Cancel)
			{
				return -1;
			}
			else if (frmSerialPort.DialogResult == DialogResult.OK)
			{
				sPort = frmSerialPort.SPort;
				return 1;
			}
			else
			{
				return 0;
			}
		}


        #region [ Methods - Init ]
        /// <summary>
        /// Stores every local WLAN adapter and wraps the first one in mAdapter, then waits for
        /// wifiEvents to refresh the network grid from it.
        /// </summary>
        private async Task InitializeFirstAdapter()
        {
            var nics = GetLocalAdapters();

            // With no adapters, a warning is shown and wirelessAdapters and mAdapter keep their
            // previous values.
            if (nics.Length == 0)
            {
                MessageBox.Show("No hay placas de red disponibles.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            wirelessAdapters = nics;
            try
            {
                mAdapter = new WlanClient.WlanInterface(nics[0]);

                await wifiEvents.UpdateNetworkDataGridViewAsync(mAdapter);
            }
            catch (Exception ex)
            {
                // Failures go only to debug output. The user sees nothing, and mAdapter may still
                // hold its previous value.
                Debug.WriteLine($"Error al inicializar el primer adaptador: {ex}");
            }
        }
        #endregion


        #region [ Methods - DataTable... ]

        /// <summary>
        /// Creates the schema on the first call and only clears rows on later calls. The same
        /// instance is returned each time, so any caller still holding it sees it emptied.
        /// </summary>
        public DataTable DoValuesTable()
		{
			if (dtValues.Columns.Count == 0)
			{
				dtValues.Columns.Add("ID", typeof(int));
				dtValues.Columns.Add("ValueShow", typeof(string));
				dtValues.Columns.Add("Plus1000", typeof(int));
				dtValues.Columns.Add("DecimalPlaces", typeof(int));
				dtValues.Columns.Add("TXValue", typeof(string));
				dtValues.Columns.Add("BinaryValue", typeof(string));
				dtValues.TableName = "valuesTable";
			}
			else
			{
				if (dtValues.Rows.Count > 0) dtValues.Rows.Clear();
			}

			return dtValues;
		}

		/// <summary>
		/// Adds the columns without checking for existing ones. It must run once per dtSP instance,
		/// because adding a duplicate column name throws.
		/// </summary>
		private DataTable Make_DataTable_SerialPorts()
		{
			dtSP.Columns.Add("idName", typeof(int));
			dtSP.Columns.Add("portName", typeof(string));
			dtSP.Columns.Add("serialKey", typeof(string));
			dtSP.Columns.Add("isElectron", typeof(bool));
			dtSP.Columns.Add("equipment", typeof(int));
			dtSP.Columns.Add("name", typeof(string));
			dtSP.Columns.Add("alone", typeof(bool));
			dtSP.TableName = "SP";

			// The portName key is what lets ReadRegistryKey_SerialPort use Rows.Find. It also
			// makes Rows.Add throw on a repeated port name.
			dtSP.PrimaryKey = new DataColumn[] { dtSP.Columns["portName"] };

			return dtSP;
		}

		/// <summary>
		/// Fills the catalogue that maps device command codes to display names. Lookups use cmd,
		/// which is the primary key, while id is just a counter from 0 in insertion order. Several
		/// cmd values share one name, and adding a cmd twice would throw.
		/// </summary>
		private void Make_DataTable_Equipments()
		{
			dtEquipments.Columns.Add("id", typeof(int));
			dtEquipments.Columns.Add("cmd", typeof(int));
			dtEquipments.Columns.Add("name", typeof(string));
			dtEquipments.Columns.Add("note", typeof(string));
			dtEquipments.TableName = "Equipments";

			dtEquipments.PrimaryKey = new DataColumn[] { dtEquipments.Columns["cmd"] };

			int id = 0;
			dtEquipments.Rows.Add(new object[] { id++, 11, "MASTERTEMP LITE", "MasterTempLite" });
			dtEquipments.Rows.Add(new object[] { id++, 12, "MASTERTEMP FULL", "MasterTemp" });
			dtEquipments.Rows.Add(new object[] { id++, 14, "MASTERTEMP FULL LCD", "MasterTemp" });
			dtEquipments.Rows.Add(new object[] { id++, 15, "MASTERTEMP FULL LCD ET", "MasterTemp" });
			dtEquipments.Rows.Add(new object[] { id++, 16, "MASTERTEMP FULL OLED ET", "MasterTemp" });
			dtEquipments.Rows.Add(new object[] { id++, 17, "MASTERTEMP FULL OLED ET[ATIVO]", "MasterTemp" });
			dtEquipments.Rows.Add(new object[] { id++, 18, "MASTERTEMP FULL 3G", "MasterTemp" });
			dtEquipments.Rows.Add(new object[] { id++, 19, "MASTERTEMP FULL 3G", "MasterTemp" });

			dtEquipments.Rows.Add(new object[] { id++, 21, "RELÉ DE PROTEÇÃO TERMICA EP3", "EP3" });

			dtEquipments.Rows.Add(new object[] { id++, 31, "RELÉ DE PROTEÇÃO TERMICA EP4[Com 1 grupo de refrigeração]", "EP4" });
			dtEquipments.Rows.Add(new object[] { id++, 32, "RELÉ DE PROTEÇÃO TERMICA EP4[Com 2 grupos de refrigeração]", "EP4" });

			dtEquipments.Rows.Add(new object[] { id++, 41, "MONITEMP PLUS 1", "MoniTempPlus" });
			dtEquipments.Rows.Add(new object[] { id++, 42, "MONITEMP PLUS 2", "MoniTempPlus" });
			dtEquipments.Rows.Add(new object[] { id++, 43, "MONITEMP PLUS, PLUS 1, PLUS 2", "MoniTempPlus" });
			dtEquipments.Rows.Add(new object[] { id++, 44, "MONITEMP PLUS, PLUS 1, PLUS 2", "MoniTempPlus" });

			dtEquipments.Rows.Add(new object[] { id++, 51, "MNO - MONITOR DE NIVEL DE ÓLEO", "MNO" });
			dtEquipments.Rows.Add(new object[] { id++, 52, "MNO - MONITOR DE NIVEL DE ÓLEO", "MNO" });

			dtEquipments.Rows.Add(new object[] { id++, 61, "MONITEMP", "MoniTemp" });
			dtEquipments.Rows.Add(new object[] { id++, 62, "MONITEMP", "MoniTemp" });

			dtEquipments.Rows.Add(new object[] { id++, 71, "TIIE - INDICADOR DE POSIÇÃO DE TAP Resistivo", "TIIE" });
			dtEquipments.Rows.Add(new object[] { id++, 72, "IPTE - INDICADOR DE POSIÇÃO DE TAP -Com comando", "IPTE" });
			dtEquipments.Rows.Add(new object[] { id++, 73, "IPTE - INDICADOR DE POSIÇÃO DE TAP -Com comando", "IPTE" });

			dtEquipments.Rows.Add(new object[] { id++, 81, "TIIE - TRANSDUTOR RTD", "TIIE" });
			dtEquipments.Rows.Add(new object[] { id++, 83, "TIIE - TRANSDUTOR Corrente AC -TC Split Core", "TIIE" });
			dtEquipments.Rows.Add(new object[] { id++, 84, "TIIE - TRANSDUTOR RTD 2.0", "TIIE" });

			dtEquipments.Rows.Add(new object[] { id++, 91, "MONIUNI", "Moniuni" });
			dtEquipments.Rows.Add(new object[] { id++, 92, "MONIUNI 2", "Moniuni" });
			dtEquipments.Rows.Add(new object[] { id++, 93, "MONIUNI 2", "Moniuni" });

			dtEquipments.Rows.Add(new object[] { id++, 100, "DRV - Regulador de Tensão", "DVR" });
			dtEquipments.Rows.Add(new object[] { id++, 101, "DRV - Regulador de Tensão -Display OLED", "DVR" });
			dtEquipments.Rows.Add(new object[] { id++, 102, "DRV - Regulador de Tensão -Display OLED - Full", "DVR" });
			dtEquipments.Rows.Add(new object[] { id++, 103, "DRV - Regulador de Tensão -Display OLED - Full", "DVR" });

			dtEquipments.Rows.Add(new object[] { id++, 110, "IPTP - Indicador de Posição e Controle de Paralelismo", "IPTP" });
			dtEquipments.Rows.Add(new object[] { id++, 111, "IPTP - Indicador de Posição e Controle de Paralelismo", "IPTP" });

			dtEquipments.Rows.Add(new object[] { id++, 120, "EP - Família EP", "EP" });
			// 121 and 122 are the codes CheckTheSerialPorts treats as EP devices.
			dtEquipments.Rows.Add(new object[] { id++, 121, "EP4 IoT", "EP4_IoT" });
			dtEquipments.Rows.Add(new object[] { id++, 122, "EP4 IoT", "EP4_IoT" });

			dtEquipments.Rows.Add(new object[] { id++, 131, "RBM - Relé de Bolsa de Membrana", "RBM" });
			
			dtEquipments.Rows.Add(new object[] { id++, 141, "CFAD - Conversor Analógico para Fibra Óptica", "CFAD" });
			dtEquipments.Rows.Add(new object[] { id++, 142, "CFAD - Conversor Analógico para Fibra Óptica", "CFAD" });
			
			dtEquipments.Rows.Add(new object[] { id++, 151, "MRE - Mini Remota", "MRE" });
			dtEquipments.Rows.Add(new object[] { id++, 152, "RTU - Remota", "RTU" });
			dtEquipments.Rows.Add(new object[] { id++, 153, "RTU - Remota", "RTU" });

			dtEquipments.Rows.Add(new object[] { id++, 161, "RIN - Relé de Indicação de Nível", "RIN" });
			dtEquipments.Rows.Add(new object[] { id++, 162, "RIN - Relé de Indicação de Nível", "RIN" });

			dtEquipments.Rows.Add(new object[] { id++, 180, "EPU IoT", "EPU_IoT" });
			dtEquipments.Rows.Add(new object[] { id++, 181, "EPU IoT", "EPU_IoT" });
		}

		/// <summary>
		/// Builds a colour scale in 10-degree steps from 200 down to -50, keyed on tmp. Find
		/// matches only these exact values. Red grows by 40 per step down to 140, green then climbs
		/// to yellow at 70, blue climbs to near white at 10, and red falls towards cyan at -50.
		/// </summary>
		private void Make_DataTable_TemperaturesXColors()
		{
			dtTC.Columns.Add("id", typeof(int));
			dtTC.Columns.Add("tmp", typeof(decimal));
			dtTC.Columns.Add("red", typeof(int));
			dtTC.Columns.Add("green", typeof(int));
			dtTC.Columns.Add("blue", typeof(int));
			dtTC.TableName = "TemperaturesXColors";

			dtTC.PrimaryKey = new DataColumn[] { dtTC.Columns["tmp"] };

			int id = 0;
			// The int literals are converted to the decimal tmp column when the row is added.
			dtTC.Rows.Add(new object[] { id++, 200, 0, 0, 0 }); // Black
			dtTC.Rows.Add(new object[] { id++, 190, 40, 0, 0 });
			dtTC.Rows.Add(new object[] { id++, 180, 80, 0, 0 });
			dtTC.Rows.Add(new object[] { id++, 170, 120, 0, 0 });
			dtTC.Rows.Add(new object[] { id++, 160, 160, 0, 0 });
			dtTC.Rows.Add(new object[] { id++, 150, 200, 0, 0 });
			dtTC.Rows.Add(new object[] { id++, 140, 240, 0, 0 });
			dtTC.Rows.Add(new object[] { id++, 130, 255, 25, 0 });
			dtTC.Rows.Add(new object[] { id++, 120, 255, 65, 0 });
			dtTC.Rows.Add(new object[] { id++, 110, 255, 105, 0 });
			dtTC.Rows.Add(new object[] { id++, 100, 255, 145, 0 });
			dtTC.Rows.Add(new object[] { id++, 90, 255, 185, 0 });
			dtTC.Rows.Add(new object[] { id++, 80, 255, 225, 0 });
			dtTC.Rows.Add(new object[] { id++, 70, 255, 255, 10 }); // Yellow
			dtTC.Rows.Add(new object[] { id++, 60, 255, 255, 50 });
			dtTC.Rows.Add(new object[] { id++, 50, 255, 255, 90 });
			dtTC.Rows.Add(new object[] { id++, 40, 255, 255, 130 });
			dtTC.Rows.Add(new object[] { id++, 30, 255, 255, 170 });
			dtTC.Rows.Add(new object[] { id++, 20, 255, 255, 210 });
			dtTC.Rows.Add(new object[] { id++, 10, 255, 255, 250 }); // White
			dtTC.Rows.Add(new object[] { id++, 0, 235, 255, 255 }); // LightCyan
			dtTC.Rows.Add(new object[] { id++, -10, 195, 255, 255 });
			dtTC.Rows.Add(new object[] { id++, -20, 155, 255, 255 });
			dtTC.Rows.Add(new object[] { id++, -30, 115, 255, 255 });
			dtTC.Rows.Add(new object[] { id++, -40, 75, 255, 255 });
			dtTC.Rows.Add(new object[] { id++, -50, 35, 255, 255 });
		}

		/// <summary>
		/// Defines only the columns, with no rows. Make_DataTable_C000 clones this schema, so this
		/// method must run before it.
		/// </summary>
		private DataTable Make_DataTable_Module_Package()
		{
			dtMP.Columns.Add("ID", typeof(int));
			dtMP.Columns.Add("MP", typeof(int));
			dtMP.Columns.Add("VL", typeof(decimal));
			dtMP.Columns.Add("UD", typeof(int));
            dtMP.TableName = "ModulePackage";

			return dtMP;
		}

        /// <summary>
        /// Clone copies dtMP's columns without its rows, so each command table starts empty with
        /// the same schema.
        /// </summary>
        private void Make_DataTable_C000()
        {
			dtCMD01_02 = dtMP.Clone();
			dtCMD01_02.TableName = "dtCMD01_02";

            dtCMD11_21 = dtMP.Clone();
            dtCMD11_21.TableName = "dtCMD11_21";

            dtCMD12_22 = dtMP.Clone();
            dtCMD12_22.TableName = "dtCMD12_22";

            dtCMD13_23 = dtMP.Clone();
            dtCMD13_23.TableName = "dtCMD13_23";

            dtCMD14_24 = dtMP.Clone();
            dtCMD14_24.TableName = "dtCMD14_24";

            dtCMD15_25 = dtMP.Clone();
            dtCMD15_25.TableName = "dtCMD15_25";

            dtCMD16_26 = dtMP.Clone();
            dtCMD16_26.TableName = "dtCMD16_26";

            dtCMD17_27 = dtMP.Clone();
            dtCMD17_27.TableName = "dtCMD17_27";

            // == C208_C209
            dtCMD208_209 = dtMP.Clone();
            dtCMD208_209.TableName = "dtCMD208_209";

            // Clearing first removes the tables from any earlier run. Without it, adding tables
            // with the same names again would fail.
            ds.Tables.Clear();
			ds.Tables.Add(dtCMD01_02);
			ds.Tables.Add(dtCMD11_21);
            ds.Tables.Add(dtCMD12_22);
            ds.Tables.Add(dtCMD13_23);
            ds.Tables.Add(dtCMD14_24);
            ds.Tables.Add(dtCMD15_25);
            ds.Tables.Add(dtCMD16_26);
            ds.Tables.Add(dtCMD17_27);
            ds.Tables.Add(dtCMD208_209);
        }

        /// <summary>
        /// TP is typed object, so that column accepts values of any type.
        /// </summary>
        private DataTable Make_dtFM()
        {
            dtFM.Columns.Add("ID", typeof(int));
            dtFM.Columns.Add("TP", typeof(object));
            dtFM.Columns.Add("FN", typeof(string));
            dtFM.Columns.Add("PK", typeof(int));
            dtFM.Columns.Add("OD", typeof(int));
			dtFM.TableName = "FieldsMap";

			return dtFM;
		}
		#endregion

		#region Methods ( makeSealUpPortCOM() )
		/// <summary>
		/// Shows the wait cursor, then tries to connect on sPort. If MakeConnectionTX returns
		/// nonzero, the receive handler runs. If it returns 0, the user gets a translated warning.
		/// Nothing is attempted when sPort is empty. isException is cleared whether or not an
		/// exception was logged.
		/// </summary>
		private void makeSealUpPortCOM(object sender)
		{
			try
			{
                SafeInvoke(() =>
                {
                    Cursor.Current = Cursors.WaitCursor;
                });

				if (sPort != string.Empty)
				{
					iCommand = 0;
					bIgnoreTimerEvents = false;
					// iCommand is reset to 0 before connecting, so the transmission starts from
					// command 0.
					if (MakeConnectionTX(sender) != 0)
					{
						btnRX_Click(sender, null);
					}
					else
					{
						string strError = mTR("OAplicativoTentouVariasTransmissoes");
						strError += "\n\n     " + mTR("NenhumSucesso");
						// The caption is the translated "Atencao" text followed by " - E1".
						MessageBox.Show("     " + strError, mTR("Atencao") + " - E1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					bIgnoreTimerEvents = false;
				}
			}
			catch (Exception err)
			{
				cm.Make_Exception_Log_Save(sender, err.ToString());
			}

			isException = false;
		}
		#endregion

		/// <summary>
		/// Stops the timer before stopping the worker thread, so timer ticks do not run during
		/// shutdown, then closes the form.
		/// </summary>
		private void miPRFechar_Click(object sender, EventArgs e)
        {
            myTimer.Stop();
            ThreadStop_viaSecondThread();

            Close();
        }

        #region -=( SafeInvoke )=-
        /// <summary>
        /// Invoke is synchronous, so the caller waits until the action has finished on the UI
        /// thread. Exceptions thrown by the action reach the caller on either path.
        /// </summary>
        private void SafeInvoke(Action action)
        {
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }
        #endregion
    }
}
