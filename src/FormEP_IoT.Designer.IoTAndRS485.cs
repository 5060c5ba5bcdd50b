/*
 * Builds the IoT setup, RS-485 setup, product-information and status areas of the form in one
 * pass. A single ComponentResourceManager for FormEP_IoT supplies each control's localized layout
 * and text, keyed by the control's Name. The code nests controls into panels and group boxes, sets
 * colors, numeric ranges and defaults, and attaches event handlers. Many controls share handlers,
 * so each handler receives the actual control as sender. Every control field must already hold an
 * instance before this method runs, because each one is dereferenced here without a null check.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;
using System.Management;
using Microsoft.Win32;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using System.Net.Http;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : Form
    {
        /// <summary>
        /// Runs as one straight sequence with no branches, so the order of statements is the only
        /// logic. For a control whose resources hold a value for some property, an assignment after
        /// its ApplyResources call wins, while one before it is overwritten. Controls.Add only
        /// appends a reference, so a control can be added to its parent before its own properties
        /// are set further down.
        /// </summary>
        private void InitializeComponentIoTAndRS485()
        {
            // ComponentResourceManager finds the resources embedded for the FormEP_IoT type and
            // picks values for the current UI culture, falling back to neutral resources. Every
            // ApplyResources call below reuses this one instance and passes a key that matches the
            // control's Name. The manager is a local, so it lives only for this call.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEP_IoT));
            // Size, location, image and any other stored properties of pbxCPY come from resources
            // under the key "pbxCPY". Nothing below assigns those properties in code, so the
            // resource values stand.
            resources.ApplyResources(pbxCPY, "pbxCPY");
            pbxCPY.Name = "pbxCPY";
            pbxCPY.TabStop = false;
            // Only pbxCPY gets a Click handler in this opening group of controls. The other
            // picture boxes in the product area react to no events attached here.
            pbxCPY.Click += new EventHandler(pbxCPY_Click);

            // BackColor is set before ApplyResources. If the resources also store a BackColor for
            // pnlBorder, the stored value replaces Transparent, so keep this order in mind when
            // moving the line.
            pnlBorder.BackColor = Color.Transparent;
            resources.ApplyResources(pnlBorder, "pnlBorder");
            pnlBorder.Name = "pnlBorder";

            // Only these two labels are parented to pnlPC in this method, and none of the other
            // product labels below is added to a container here. In WinForms the child added first
            // takes index 0 and is drawn above later siblings, so lblCodigoProduto sits on top if
            // the two labels overlap.
            pnlPC.Controls.Add(lblCodigoProduto);
            pnlPC.Controls.Add(lblProductCode);
            resources.ApplyResources(pnlPC, "pnlPC");
            pnlPC.Name = "pnlPC";

            // The labels in this block follow one pattern. Labels with a Portuguese-style name get
            // DarkRed text, and their English-named partners keep the default text color. All of
            // them set a Transparent background, so the parent's background shows through.
            lblCodigoProduto.BackColor = Color.Transparent;
            resources.ApplyResources(lblCodigoProduto, "lblCodigoProduto");
            lblCodigoProduto.ForeColor = Color.DarkRed;
            lblCodigoProduto.Name = "lblCodigoProduto";

            lblProductCode.BackColor = Color.Transparent;
            resources.ApplyResources(lblProductCode, "lblProductCode");
            lblProductCode.Name = "lblProductCode";

            // The DarkRed value and default-colored caption pattern repeats here. The statements
            // alternate between the two groups without changing the result, because each statement
            // touches only its own label.
            lblVersaoSoftware.BackColor = Color.Transparent;
            resources.ApplyResources(lblVersaoSoftware, "lblVersaoSoftware");
            lblVersaoSoftware.ForeColor = Color.DarkRed;
            lblVersaoSoftware.Name = "lblVersaoSoftware";

            lblSoftwareVersion.BackColor = Color.Transparent;
            resources.ApplyResources(lblSoftwareVersion, "lblSoftwareVersion");
            lblSoftwareVersion.Name = "lblSoftwareVersion";

            lblVersaoHardware.BackColor = Color.Transparent;
            resources.ApplyResources(lblVersaoHardware, "lblVersaoHardware");
            lblVersaoHardware.ForeColor = Color.DarkRed;
            lblVersaoHardware.Name = "lblVersaoHardware";

            // Here the caption label lblSerialNumber comes before its DarkRed partner
            // lblNumeroSerie, which differs from the surrounding order. Only the statement order
            // differs; the outcome is the same per label.
            lblSerialNumber.BackColor = Color.Transparent;
            resources.ApplyResources(lblSerialNumber, "lblSerialNumber");
            lblSerialNumber.Name = "lblSerialNumber";

            lblNumeroSerie.BackColor = Color.Transparent;
            resources.ApplyResources(lblNumeroSerie, "lblNumeroSerie");
            lblNumeroSerie.ForeColor = Color.DarkRed;
            lblNumeroSerie.Name = "lblNumeroSerie";

            lblHardwareVersion.BackColor = Color.Transparent;
            resources.ApplyResources(lblHardwareVersion, "lblHardwareVersion");
            lblHardwareVersion.Name = "lblHardwareVersion";

            lblVersaoFirmware.BackColor = Color.Transparent;
            resources.ApplyResources(lblVersaoFirmware, "lblVersaoFirmware");
            lblVersaoFirmware.ForeColor = Color.DarkRed;
            lblVersaoFirmware.Name = "lblVersaoFirmware";

            // lblHardware and lblDataCalibragem are DarkRed like the other value labels. Their
            // captions, lblHardwareName and lblCalibrationDate, follow a few statements later.
            lblHardware.BackColor = Color.Transparent;
            resources.ApplyResources(lblHardware, "lblHardware");
            lblHardware.ForeColor = Color.DarkRed;
            lblHardware.Name = "lblHardware";

            lblDataCalibragem.BackColor = Color.Transparent;
            resources.ApplyResources(lblDataCalibragem, "lblDataCalibragem");
            lblDataCalibragem.ForeColor = Color.DarkRed;
            lblDataCalibragem.Name = "lblDataCalibragem";

            lblFirmwareVersion.BackColor = Color.Transparent;
            resources.ApplyResources(lblFirmwareVersion, "lblFirmwareVersion");
            lblFirmwareVersion.Name = "lblFirmwareVersion";

            lblCalibrationDate.BackColor = Color.Transparent;
            resources.ApplyResources(lblCalibrationDate, "lblCalibrationDate");
            lblCalibrationDate.Name = "lblCalibrationDate";

            lblHardwareName.BackColor = Color.Transparent;
            resources.ApplyResources(lblHardwareName, "lblHardwareName");
            lblHardwareName.Name = "lblHardwareName";

            // lblID is the only label in this group with a transparent background and no partner
            // in the DarkRed value style.
            lblID.BackColor = Color.Transparent;
            resources.ApplyResources(lblID, "lblID");
            lblID.Name = "lblID";

            // pbxTotalScreenDVR takes all its visible settings from resources. TabStop = false
            // keeps it out of keyboard tab order, like every picture box in this method.
            resources.ApplyResources(pbxTotalScreenDVR, "pbxTotalScreenDVR");
            pbxTotalScreenDVR.Name = "pbxTotalScreenDVR";
            pbxTotalScreenDVR.TabStop = false;

            // AllowDrop lets the panel raise drag-and-drop events. This method attaches no drag
            // handlers to the panel, so dropping does nothing unless such handlers are attached
            // elsewhere.
            pnlSetupIoT.AllowDrop = true;
            resources.ApplyResources(pnlSetupIoT, "pnlSetupIoT");
            // Because this assignment follows ApplyResources, the light gray background always
            // holds, whatever the resources store for pnlSetupIoT. pnlSetupRS485 below uses the
            // same RGB(240, 240, 240).
            pnlSetupIoT.BackColor = Color.FromArgb(240, 240, 240);
            // These 33 Add calls make up the panel's direct children. The nested containers
            // pnlWLAN, pnlUpdateNetworks and pnlESP carry their own children, which are added
            // further down. Reordering these calls changes z-order, and it changes layout for any
            // child whose Dock comes from resources.
            pnlSetupIoT.Controls.Add(picButtonMap);
            pnlSetupIoT.Controls.Add(pnlWLAN);
            pnlSetupIoT.Controls.Add(label31);
            pnlSetupIoT.Controls.Add(btnMapN2);
            pnlSetupIoT.Controls.Add(pbxGPS);
            pnlSetupIoT.Controls.Add(txtWiFiUser);
            pnlSetupIoT.Controls.Add(pnlUpdateNetworks);
            pnlSetupIoT.Controls.Add(btnEyeOpen);
            pnlSetupIoT.Controls.Add(btnUpdate2);
            pnlSetupIoT.Controls.Add(cmbList);
            pnlSetupIoT.Controls.Add(lblNetworks);
            pnlSetupIoT.Controls.Add(pbxCWF);
            pnlSetupIoT.Controls.Add(pbxMAC);
            pnlSetupIoT.Controls.Add(btnUpdate);
            pnlSetupIoT.Controls.Add(lblSetupIoT);
            pnlSetupIoT.Controls.Add(cmbAvailableNetworks);
            pnlSetupIoT.Controls.Add(lblCWF);
            pnlSetupIoT.Controls.Add(btnConnection);
            pnlSetupIoT.Controls.Add(label5);
            pnlSetupIoT.Controls.Add(lblCoordenadas);
            pnlSetupIoT.Controls.Add(pnlESP);
            pnlSetupIoT.Controls.Add(txtWiFiPassword);
            pnlSetupIoT.Controls.Add(lblWiFiComm);
            pnlSetupIoT.Controls.Add(lblUPS);
            pnlSetupIoT.Controls.Add(lblWiFiPassword);
            pnlSetupIoT.Controls.Add(txtMACAddress);
            pnlSetupIoT.Controls.Add(label37);
            pnlSetupIoT.Controls.Add(lblLatitude);
            pnlSetupIoT.Controls.Add(pbxUPS);
            pnlSetupIoT.Controls.Add(lblLongitude);
            pnlSetupIoT.Controls.Add(label35);
            pnlSetupIoT.Controls.Add(txtLatitude);
            pnlSetupIoT.Controls.Add(txtLongitude);
            pnlSetupIoT.Name = "pnlSetupIoT";
            // A Panel takes part in tab order here so focus can move into its child controls with
            // the Tab key.
            pnlSetupIoT.TabStop = true;

            // Image is set from the project's resources before ApplyResources. A stored Image for
            // picButtonMap would therefore replace Map3_100x54, while the white background and
            // single border stay unless the resources override them too.
            picButtonMap.BackColor = Color.White;
            picButtonMap.BorderStyle = BorderStyle.FixedSingle;
            picButtonMap.Image = Properties.Resources.Map3_100x54;
            resources.ApplyResources(picButtonMap, "picButtonMap");
            picButtonMap.Name = "picButtonMap";
            picButtonMap.TabStop = false;
            // Clicking the map picture runs picButtonMap_Click. btnMapN2 further down uses a
            // separate handler.
            picButtonMap.Click += new EventHandler(picButtonMap_Click);

            // pnlWLAN groups the nested pnlPortTCP, pnlDNS and pnlIPWFixed panels with the
            // four-box numeric fields whose names begin nudIPWLan, nudWNetMask and nudWGateway,
            // plus their labels. Its 31 Add calls interleave labels and numeric boxes, so the
            // index order here does not follow the visual order on screen.
            pnlWLAN.Controls.Add(pnlPortTCP);
            pnlWLAN.Controls.Add(pnlDNS);
            pnlWLAN.Controls.Add(pbxWLAN);
            pnlWLAN.Controls.Add(lblCFG_TCP);
            pnlWLAN.Controls.Add(label39);
            pnlWLAN.Controls.Add(label36);
            pnlWLAN.Controls.Add(label33);
            pnlWLAN.Controls.Add(pnlIPWFixed);
            pnlWLAN.Controls.Add(label32);
            pnlWLAN.Controls.Add(nudIPWLan01);
            pnlWLAN.Controls.Add(label30);
            pnlWLAN.Controls.Add(lblIPWFixed);
            pnlWLAN.Controls.Add(nudIPWLan02);
            pnlWLAN.Controls.Add(label29);
            pnlWLAN.Controls.Add(nudIPWLan03);
            pnlWLAN.Controls.Add(label24);
            pnlWLAN.Controls.Add(nudWGateway04);
            pnlWLAN.Controls.Add(nudIPWLan04);
            pnlWLAN.Controls.Add(nudWNetMask01);
            pnlWLAN.Controls.Add(label3);
            pnlWLAN.Controls.Add(label23);
            pnlWLAN.Controls.Add(nudWNetMask02);
            pnlWLAN.Controls.Add(nudWGateway03);
            pnlWLAN.Controls.Add(label22);
            pnlWLAN.Controls.Add(nudWNetMask03);
            pnlWLAN.Controls.Add(label12);
            pnlWLAN.Controls.Add(label21);
            pnlWLAN.Controls.Add(nudWNetMask04);
            pnlWLAN.Controls.Add(nudWGateway02);
            pnlWLAN.Controls.Add(nudWGateway01);
            pnlWLAN.Controls.Add(label20);
            resources.ApplyResources(pnlWLAN, "pnlWLAN");
            pnlWLAN.Name = "pnlWLAN";

            // pnlPortTCP holds one caption label and the single numeric field nudCommPort.
            pnlPortTCP.Controls.Add(lblCommunicationPort);
            pnlPortTCP.Controls.Add(nudCommPort);
            resources.ApplyResources(pnlPortTCP, "pnlPortTCP");
            pnlPortTCP.Name = "pnlPortTCP";

            lblCommunicationPort.BackColor = Color.White;
            lblCommunicationPort.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblCommunicationPort, "lblCommunicationPort");
            lblCommunicationPort.ForeColor = SystemColors.WindowText;
            lblCommunicationPort.Name = "lblCommunicationPort";

            // The DarkRed background with white text is the styling that every editable numeric
            // box on this panel uses.
            nudCommPort.BackColor = Color.DarkRed;
            nudCommPort.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudCommPort, "nudCommPort");
            nudCommPort.ForeColor = Color.White;
            // The decimal(int[]) constructor reads low, middle and high 32-bit parts plus a flags
            // word. Here {65535, 0, 0, 0} gives 65535 with no scale and a positive sign. Maximum
            // must be raised before Value is assigned, because a NumericUpDown throws
            // ArgumentOutOfRangeException when Value exceeds Maximum, and the default Maximum is
            // 100.
            nudCommPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            nudCommPort.Name = "nudCommPort";
            // The starting value is the maximum itself. The Minimum is not set, so it keeps the
            // control's default of 0, and the valid range becomes 0 through 65535, which matches
            // the 16-bit range of TCP port numbers.
            nudCommPort.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});

            // pnlDNS holds two sets of four octet boxes, nudDNS_P01 to P04 and nudDNS_S01 to S04,
            // plus the on/off radio panel pnlDNS_ED. The Add calls alternate between the two sets
            // in the order P01, S04, P02, S03, P03, S02, P04, S01.
            pnlDNS.Controls.Add(lblDNS);
            pnlDNS.Controls.Add(pnlDNS_ED);
            pnlDNS.Controls.Add(lblDNSPrimary);
            pnlDNS.Controls.Add(nudDNS_P01);
            pnlDNS.Controls.Add(nudDNS_S04);
            pnlDNS.Controls.Add(label38);
            pnlDNS.Controls.Add(label41);
            pnlDNS.Controls.Add(nudDNS_P02);
            pnlDNS.Controls.Add(nudDNS_S03);
            pnlDNS.Controls.Add(label34);
            pnlDNS.Controls.Add(label46);
            pnlDNS.Controls.Add(nudDNS_P03);
            pnlDNS.Controls.Add(nudDNS_S02);
            pnlDNS.Controls.Add(label1);
            pnlDNS.Controls.Add(label49);
            pnlDNS.Controls.Add(nudDNS_P04);
            pnlDNS.Controls.Add(nudDNS_S01);
            pnlDNS.Controls.Add(lblDNSSecondary);
            resources.ApplyResources(pnlDNS, "pnlDNS");
            pnlDNS.Name = "pnlDNS";

            lblDNS.BackColor = Color.White;
            lblDNS.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblDNS, "lblDNS");
            lblDNS.ForeColor = SystemColors.WindowText;
            lblDNS.Name = "lblDNS";

            // The radio buttons placed inside pnlDNS_ED form their own exclusive group. Checking
            // one unchecks the other without affecting the radio buttons in pnlIPWFixed, pnlESP,
            // panel1 or panel19.
            pnlDNS_ED.BackColor = Color.DarkRed;
            pnlDNS_ED.Controls.Add(rdbDNS_Off);
            pnlDNS_ED.Controls.Add(rdbDNS_On);
            resources.ApplyResources(pnlDNS_ED, "pnlDNS_ED");
            pnlDNS_ED.ForeColor = SystemColors.Window;
            pnlDNS_ED.Name = "pnlDNS_ED";

            resources.ApplyResources(rdbDNS_Off, "rdbDNS_Off");
            // Off starts checked. The assignment runs before any handler is attached, so no
            // handler fires during initialization.
            rdbDNS_Off.Checked = true;
            rdbDNS_Off.Name = "rdbDNS_Off";
            rdbDNS_Off.TabStop = true;
            rdbDNS_Off.UseVisualStyleBackColor = true;
            // The handler is attached to MouseClick, not CheckedChanged, so it runs only when the
            // user clicks with the mouse. Changing Checked from code, or by keyboard, does not
            // raise it.
            rdbDNS_Off.MouseClick += new MouseEventHandler(rdbDNS_Off_MouseClick);

            resources.ApplyResources(rdbDNS_On, "rdbDNS_On");
            rdbDNS_On.Name = "rdbDNS_On";
            rdbDNS_On.UseVisualStyleBackColor = false;
            // rdbDNS_On mirrors rdbDNS_Off with a separate MouseClick handler and starts
            // unchecked, because its partner in the same panel is checked.
            rdbDNS_On.MouseClick += new MouseEventHandler(rdbDNS_On_MouseClick);

            lblDNSPrimary.BackColor = Color.White;
            lblDNSPrimary.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblDNSPrimary, "lblDNSPrimary");
            lblDNSPrimary.ForeColor = SystemColors.WindowText;
            lblDNSPrimary.Name = "lblDNSPrimary";

            // Each octet box follows the same recipe: style, Maximum 255, Value 255, then the two
            // shared handlers. Together, the five groups of four boxes on this panel hold the IP
            // address, netmask, gateway, and primary and secondary DNS.
            nudDNS_P01.BackColor = Color.DarkRed;
            nudDNS_P01.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudDNS_P01, "nudDNS_P01");
            nudDNS_P01.ForeColor = Color.White;
            // As with the port field, Maximum 255 is set before Value, so assigning 255 stays in
            // range. With the default Minimum of 0, each box accepts 0 through 255.
            nudDNS_P01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_P01.Name = "nudDNS_P01";
            // Every octet box starts at 255. Until other code assigns values, each four-box group
            // therefore reads 255.255.255.255.
            nudDNS_P01.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // All 20 octet boxes share these two handlers, nudOF7TemperatureS1_Enter and
            // nudOF7TemperatureS1_MouseClick. Any change to them affects every DNS, IP, netmask
            // and gateway box at once, and the handler can tell which box raised the event only
            // from the sender.
            nudDNS_P01.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudDNS_P01.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            // nudDNS_S04 is configured exactly like the primary boxes. Only its name and resource
            // key differ, and those decide where it is placed.
            nudDNS_S04.BackColor = Color.DarkRed;
            nudDNS_S04.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudDNS_S04, "nudDNS_S04");
            nudDNS_S04.ForeColor = Color.White;
            nudDNS_S04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_S04.Name = "nudDNS_S04";
            nudDNS_S04.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_S04.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudDNS_S04.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            // label38 and label41 are DarkRed on a transparent background. Their text and position
            // come entirely from resources.
            label38.BackColor = Color.Transparent;
            resources.ApplyResources(label38, "label38");
            label38.ForeColor = Color.DarkRed;
            label38.Name = "label38";

            label41.BackColor = Color.Transparent;
            resources.ApplyResources(label41, "label41");
            label41.ForeColor = Color.DarkRed;
            label41.Name = "label41";

            nudDNS_P02.BackColor = Color.DarkRed;
            nudDNS_P02.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudDNS_P02, "nudDNS_P02");
            nudDNS_P02.ForeColor = Color.White;
            nudDNS_P02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_P02.Name = "nudDNS_P02";
            nudDNS_P02.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_P02.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudDNS_P02.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            nudDNS_S03.BackColor = Color.DarkRed;
            nudDNS_S03.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudDNS_S03, "nudDNS_S03");
            nudDNS_S03.ForeColor = Color.White;
            nudDNS_S03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_S03.Name = "nudDNS_S03";
            nudDNS_S03.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_S03.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudDNS_S03.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            label34.BackColor = Color.Transparent;
            resources.ApplyResources(label34, "label34");
            label34.ForeColor = Color.DarkRed;
            label34.Name = "label34";

            label46.BackColor = Color.Transparent;
            resources.ApplyResources(label46, "label46");
            label46.ForeColor = Color.DarkRed;
            label46.Name = "label46";

            nudDNS_P03.BackColor = Color.DarkRed;
            nudDNS_P03.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudDNS_P03, "nudDNS_P03");
            nudDNS_P03.ForeColor = Color.White;
            nudDNS_P03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_P03.Name = "nudDNS_P03";
            nudDNS_P03.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_P03.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudDNS_P03.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            nudDNS_S02.BackColor = Color.DarkRed;
            nudDNS_S02.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudDNS_S02, "nudDNS_S02");
            nudDNS_S02.ForeColor = Color.White;
            nudDNS_S02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_S02.Name = "nudDNS_S02";
            nudDNS_S02.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_S02.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudDNS_S02.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            label1.BackColor = Color.Transparent;
            resources.ApplyResources(label1, "label1");
            label1.ForeColor = Color.DarkRed;
            label1.Name = "label1";

            label49.BackColor = Color.Transparent;
            resources.ApplyResources(label49, "label49");
            label49.ForeColor = Color.DarkRed;
            label49.Name = "label49";

            // The fourth primary box completes the P01 to P04 set with the same 0-to-255 range,
            // default 255 and shared handlers.
            nudDNS_P04.BackColor = Color.DarkRed;
            nudDNS_P04.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudDNS_P04, "nudDNS_P04");
            nudDNS_P04.ForeColor = Color.White;
            nudDNS_P04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_P04.Name = "nudDNS_P04";
            nudDNS_P04.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_P04.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudDNS_P04.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            nudDNS_S01.BackColor = Color.DarkRed;
            nudDNS_S01.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudDNS_S01, "nudDNS_S01");
            nudDNS_S01.ForeColor = Color.White;
            nudDNS_S01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_S01.Name = "nudDNS_S01";
            nudDNS_S01.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudDNS_S01.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudDNS_S01.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            // lblDNSSecondary uses the white, single-border caption style shared by lblDNS and
            // lblDNSPrimary.
            lblDNSSecondary.BackColor = Color.White;
            lblDNSSecondary.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblDNSSecondary, "lblDNSSecondary");
            lblDNSSecondary.ForeColor = SystemColors.WindowText;
            lblDNSSecondary.Name = "lblDNSSecondary";

            // The hand cursor suggests the picture is clickable, but this method attaches no
            // handler to pbxWLAN. The same is true of pbxGPS, pbxCWF, pbxMAC, pbxUPS and the
            // RS-485 picture boxes.
            pbxWLAN.BackColor = Color.Transparent;
            pbxWLAN.Cursor = Cursors.Hand;
            resources.ApplyResources(pbxWLAN, "pbxWLAN");
            pbxWLAN.Name = "pbxWLAN";
            pbxWLAN.TabStop = false;

            // For lblCFG_TCP, ApplyResources runs first, so the Transparent background and DarkRed
            // text set next override any stored colors.
            resources.ApplyResources(lblCFG_TCP, "lblCFG_TCP");
            lblCFG_TCP.BackColor = Color.Transparent;
            lblCFG_TCP.ForeColor = Color.DarkRed;
            lblCFG_TCP.Name = "lblCFG_TCP";

            // label39 sets only a border in code, so its colors come from resources or the control
            // defaults.
            label39.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(label39, "label39");
            label39.Name = "label39";

            label36.BackColor = Color.White;
            label36.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(label36, "label36");
            label36.ForeColor = SystemColors.WindowText;
            label36.Name = "label36";

            label33.BackColor = Color.White;
            label33.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(label33, "label33");
            label33.ForeColor = SystemColors.WindowText;
            label33.Name = "label33";

            // pnlIPWFixed holds the second on/off radio pair on this panel. It uses the same
            // DarkRed panel with window-colored text as pnlDNS_ED.
            pnlIPWFixed.BackColor = Color.DarkRed;
            pnlIPWFixed.Controls.Add(rdbIPWLAN_Off);
            pnlIPWFixed.Controls.Add(rdbIPWLAN_On);
            resources.ApplyResources(pnlIPWFixed, "pnlIPWFixed");
            pnlIPWFixed.ForeColor = SystemColors.Window;
            pnlIPWFixed.Name = "pnlIPWFixed";

            resources.ApplyResources(rdbIPWLAN_Off, "rdbIPWLAN_Off");
            // Off is checked before its MouseClick handler is attached, the same pattern used for
            // rdbDNS_Off.
            rdbIPWLAN_Off.Checked = true;
            rdbIPWLAN_Off.Name = "rdbIPWLAN_Off";
            rdbIPWLAN_Off.TabStop = true;
            rdbIPWLAN_Off.UseVisualStyleBackColor = true;
            // These handlers also run only for mouse clicks. Setting rdbIPWLAN_Off.Checked or
            // rdbIPWLAN_On.Checked from code does not invoke them.
            rdbIPWLAN_Off.MouseClick += new MouseEventHandler(rdbIPWLAN_Off_MouseClick);

            resources.ApplyResources(rdbIPWLAN_On, "rdbIPWLAN_On");
            rdbIPWLAN_On.Name = "rdbIPWLAN_On";
            rdbIPWLAN_On.UseVisualStyleBackColor = false;
            rdbIPWLAN_On.MouseClick += new MouseEventHandler(rdbIPWLAN_On_MouseClick);

            label32.BackColor = Color.White;
            label32.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(label32, "label32");
            label32.ForeColor = SystemColors.WindowText;
            label32.Name = "label32";

            // The nudIPWLan01 to 04 boxes repeat the shared octet recipe. Their order in the
            // pnlWLAN Controls collection is not 01 to 04, so screen position comes from the
            // resource locations, not from the order they were added.
            nudIPWLan01.BackColor = Color.DarkRed;
            nudIPWLan01.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudIPWLan01, "nudIPWLan01");
            nudIPWLan01.ForeColor = Color.White;
            nudIPWLan01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudIPWLan01.Name = "nudIPWLan01";
            nudIPWLan01.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudIPWLan01.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudIPWLan01.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            label30.BackColor = Color.Transparent;
            resources.ApplyResources(label30, "label30");
            label30.ForeColor = Color.DarkRed;
            label30.Name = "label30";

            lblIPWFixed.BackColor = Color.White;
            lblIPWFixed.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblIPWFixed, "lblIPWFixed");
            lblIPWFixed.ForeColor = SystemColors.WindowText;
            lblIPWFixed.Name = "lblIPWFixed";

            nudIPWLan02.BackColor = Color.DarkRed;
            nudIPWLan02.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudIPWLan02, "nudIPWLan02");
            nudIPWLan02.ForeColor = Color.White;
            nudIPWLan02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudIPWLan02.Name = "nudIPWLan02";
            nudIPWLan02.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudIPWLan02.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudIPWLan02.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            label29.BackColor = Color.Transparent;
            resources.ApplyResources(label29, "label29");
            label29.ForeColor = Color.DarkRed;
            label29.Name = "label29";

            nudIPWLan03.BackColor = Color.DarkRed;
            nudIPWLan03.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudIPWLan03, "nudIPWLan03");
            nudIPWLan03.ForeColor = Color.White;
            nudIPWLan03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudIPWLan03.Name = "nudIPWLan03";
            nudIPWLan03.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudIPWLan03.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudIPWLan03.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            label24.BackColor = Color.Transparent;
            resources.ApplyResources(label24, "label24");
            label24.ForeColor = Color.DarkRed;
            label24.Name = "label24";

            // nudWGateway04 is configured before gateway boxes 03, 02 and 01. Their statement
            // order is reversed, but it has no effect because each box is independent.
            nudWGateway04.BackColor = Color.DarkRed;
            nudWGateway04.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudWGateway04, "nudWGateway04");
            nudWGateway04.ForeColor = Color.White;
            nudWGateway04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWGateway04.Name = "nudWGateway04";
            nudWGateway04.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWGateway04.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudWGateway04.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            nudIPWLan04.BackColor = Color.DarkRed;
            nudIPWLan04.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudIPWLan04, "nudIPWLan04");
            nudIPWLan04.ForeColor = Color.White;
            nudIPWLan04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudIPWLan04.Name = "nudIPWLan04";
            nudIPWLan04.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudIPWLan04.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudIPWLan04.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            // The netmask boxes nudWNetMask01 to 04 follow the same 0-to-255 range with a default
            // of 255 and the same shared handlers.
            nudWNetMask01.BackColor = Color.DarkRed;
            nudWNetMask01.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudWNetMask01, "nudWNetMask01");
            nudWNetMask01.ForeColor = Color.White;
            nudWNetMask01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWNetMask01.Name = "nudWNetMask01";
            nudWNetMask01.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWNetMask01.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudWNetMask01.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            label3.BackColor = Color.Transparent;
            resources.ApplyResources(label3, "label3");
            label3.ForeColor = Color.DarkRed;
            label3.Name = "label3";

            label23.BackColor = Color.Transparent;
            resources.ApplyResources(label23, "label23");
            label23.ForeColor = Color.DarkRed;
            label23.Name = "label23";

            nudWNetMask02.BackColor = Color.DarkRed;
            nudWNetMask02.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudWNetMask02, "nudWNetMask02");
            nudWNetMask02.ForeColor = Color.White;
            nudWNetMask02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWNetMask02.Name = "nudWNetMask02";
            nudWNetMask02.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWNetMask02.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudWNetMask02.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            nudWGateway03.BackColor = Color.DarkRed;
            nudWGateway03.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudWGateway03, "nudWGateway03");
            nudWGateway03.ForeColor = Color.White;
            nudWGateway03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWGateway03.Name = "nudWGateway03";
            nudWGateway03.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWGateway03.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudWGateway03.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            label22.BackColor = Color.Transparent;
            resources.ApplyResources(label22, "label22");
            label22.ForeColor = Color.DarkRed;
            label22.Name = "label22";

            nudWNetMask03.BackColor = Color.DarkRed;
            nudWNetMask03.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudWNetMask03, "nudWNetMask03");
            nudWNetMask03.ForeColor = Color.White;
            nudWNetMask03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWNetMask03.Name = "nudWNetMask03";
            nudWNetMask03.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWNetMask03.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudWNetMask03.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            label12.BackColor = Color.Transparent;
            resources.ApplyResources(label12, "label12");
            label12.ForeColor = Color.DarkRed;
            label12.Name = "label12";

            label21.BackColor = Color.Transparent;
            resources.ApplyResources(label21, "label21");
            label21.ForeColor = Color.DarkRed;
            label21.Name = "label21";

            nudWNetMask04.BackColor = Color.DarkRed;
            nudWNetMask04.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudWNetMask04, "nudWNetMask04");
            nudWNetMask04.ForeColor = Color.White;
            nudWNetMask04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWNetMask04.Name = "nudWNetMask04";
            nudWNetMask04.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWNetMask04.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudWNetMask04.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            nudWGateway02.BackColor = Color.DarkRed;
            nudWGateway02.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudWGateway02, "nudWGateway02");
            nudWGateway02.ForeColor = Color.White;
            nudWGateway02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWGateway02.Name = "nudWGateway02";
            nudWGateway02.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWGateway02.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudWGateway02.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            nudWGateway01.BackColor = Color.DarkRed;
            nudWGateway01.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(nudWGateway01, "nudWGateway01");
            nudWGateway01.ForeColor = Color.White;
            nudWGateway01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWGateway01.Name = "nudWGateway01";
            nudWGateway01.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nudWGateway01.Enter += new EventHandler(nudOF7TemperatureS1_Enter);
            nudWGateway01.MouseClick += new MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            label20.BackColor = Color.Transparent;
            resources.ApplyResources(label20, "label20");
            label20.ForeColor = Color.DarkRed;
            label20.Name = "label20";

            // label31 is a white, bordered caption that sits directly on pnlSetupIoT rather than
            // inside pnlWLAN.
            label31.BackColor = Color.White;
            label31.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(label31, "label31");
            label31.ForeColor = SystemColors.WindowText;
            label31.Name = "label31";

            // Here Image is assigned after ApplyResources, so map_98x59 always wins over any
            // stored image. picButtonMap does the opposite.
            btnMapN2.BackColor = Color.White;
            btnMapN2.Cursor = Cursors.Hand;
            resources.ApplyResources(btnMapN2, "btnMapN2");
            btnMapN2.Image = Properties.Resources.map_98x59;
            btnMapN2.Name = "btnMapN2";
            btnMapN2.UseVisualStyleBackColor = false;
            // btnMapN2_Click is a separate handler from picButtonMap_Click, so the two map
            // controls can behave differently.
            btnMapN2.Click += new EventHandler(btnMapN2_Click);

            pbxGPS.BackColor = Color.Transparent;
            pbxGPS.Cursor = Cursors.Hand;
            resources.ApplyResources(pbxGPS, "pbxGPS");
            pbxGPS.Name = "pbxGPS";
            pbxGPS.TabStop = false;

            // txtWiFiUser listens to KeyDown, which reports key codes including non-character
            // keys. txtWiFiPassword further down listens to KeyPress instead, which reports typed
            // characters.
            resources.ApplyResources(txtWiFiUser, "txtWiFiUser");
            txtWiFiUser.Name = "txtWiFiUser";
            txtWiFiUser.KeyDown += new KeyEventHandler(txtWiFiUser_KeyDown);

            // pnlUpdateNetworks is a white, bordered frame around the picUpdateNetworks picture.
            // Both the frame and the picture get their own set of click and hover handlers.
            pnlUpdateNetworks.BackColor = Color.White;
            pnlUpdateNetworks.BorderStyle = BorderStyle.FixedSingle;
            pnlUpdateNetworks.Controls.Add(picUpdateNetworks);
            resources.ApplyResources(pnlUpdateNetworks, "pnlUpdateNetworks");
            pnlUpdateNetworks.Name = "pnlUpdateNetworks";
            // A single mouse click on the panel raises both Click and MouseClick, so both handlers
            // run for the same click. A click that lands on picUpdateNetworks goes to the
            // picture's handlers instead, not to the panel's.
            pnlUpdateNetworks.Click += new EventHandler(pnlUpdateNetworks_Click);
            pnlUpdateNetworks.MouseClick += new MouseEventHandler(pnlUpdateNetworks_MouseClick);
            // MouseHover fires once after the pointer rests over the panel, and MouseLeave fires
            // when it exits. Moving onto the child picture counts as leaving the panel.
            pnlUpdateNetworks.MouseLeave += new EventHandler(pnlUpdateNetworks_MouseLeave);
            pnlUpdateNetworks.MouseHover += new EventHandler(pnlUpdateNetworks_MouseHover);

            // Because the picture covers part of the panel, it repeats the panel's four events
            // with its own handlers, so clicks and hovers respond over both areas.
            picUpdateNetworks.BackColor = Color.Transparent;
            picUpdateNetworks.Cursor = Cursors.Hand;
            resources.ApplyResources(picUpdateNetworks, "picUpdateNetworks");
            picUpdateNetworks.Name = "picUpdateNetworks";
            picUpdateNetworks.TabStop = false;
            picUpdateNetworks.Click += new EventHandler(picUpdateNetworks_Click);
            picUpdateNetworks.MouseClick += new MouseEventHandler(picUpdateNetworks_MouseClick);
            picUpdateNetworks.MouseLeave += new EventHandler(picUpdateNetworks_MouseLeave);
            picUpdateNetworks.MouseHover += new EventHandler(picUpdateNetworks_MouseHover);

            // FlatAppearance colors apply only when the button's FlatStyle is Flat. FlatStyle is
            // not set in code here, so whether these colors show depends on the value that
            // ApplyResources supplies.
            btnEyeOpen.BackColor = Color.White;
            btnEyeOpen.FlatAppearance.BorderColor = Color.White;
            btnEyeOpen.FlatAppearance.BorderSize = 0;
            btnEyeOpen.FlatAppearance.MouseDownBackColor = Color.LightBlue;
            btnEyeOpen.FlatAppearance.MouseOverBackColor = Color.LightCyan;
            resources.ApplyResources(btnEyeOpen, "btnEyeOpen");
            btnEyeOpen.Name = "btnEyeOpen";
            btnEyeOpen.UseVisualStyleBackColor = false;
            // btnEyeOpen reacts to Click, MouseDown and MouseLeave. A press raises MouseDown
            // before Click, and leaving without releasing raises MouseLeave without Click.
            btnEyeOpen.Click += new EventHandler(btnEyeOpen_Click);
            btnEyeOpen.MouseDown += new MouseEventHandler(btnEyeOpen_MouseDown);
            btnEyeOpen.MouseLeave += new EventHandler(btnEyeOpen_MouseLeave);

            // btnUpdate2, btnUpdate and btnConnection share the blue RGB(12, 108, 184) face, a
            // lighter RGB(61, 137, 198) pressed color and white text. Each one has its own Click
            // handler.
            btnUpdate2.BackColor = Color.FromArgb(12, 108, 184);
            btnUpdate2.FlatAppearance.BorderSize = 0;
            btnUpdate2.FlatAppearance.MouseDownBackColor = Color.FromArgb(61, 137, 198);
            resources.ApplyResources(btnUpdate2, "btnUpdate2");
            btnUpdate2.ForeColor = Color.White;
            btnUpdate2.Name = "btnUpdate2";
            btnUpdate2.UseVisualStyleBackColor = false;
            btnUpdate2.Click += new EventHandler(btnUpdate2_Click);

            // cmbList uses the default DropDown style, so the user can type free text as well as
            // pick an item. This method attaches no handlers and adds no items to it.
            cmbList.FormattingEnabled = true;
            resources.ApplyResources(cmbList, "cmbList");
            cmbList.Name = "cmbList";

            lblNetworks.BackColor = Color.White;
            lblNetworks.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblNetworks, "lblNetworks");
            lblNetworks.ForeColor = SystemColors.WindowText;
            lblNetworks.Name = "lblNetworks";

            pbxCWF.BackColor = Color.Transparent;
            pbxCWF.Cursor = Cursors.Hand;
            resources.ApplyResources(pbxCWF, "pbxCWF");
            pbxCWF.Name = "pbxCWF";
            pbxCWF.TabStop = false;

            pbxMAC.BackColor = Color.Transparent;
            pbxMAC.Cursor = Cursors.Hand;
            resources.ApplyResources(pbxMAC, "pbxMAC");
            pbxMAC.Name = "pbxMAC";
            pbxMAC.TabStop = false;

            // For btnUpdate, ApplyResources comes before the FlatAppearance settings, while the
            // other two blue buttons apply resources after them. The FlatAppearance values
            // override any stored ones only in this button's order.
            btnUpdate.BackColor = Color.FromArgb(12, 108, 184);
            resources.ApplyResources(btnUpdate, "btnUpdate");
            btnUpdate.FlatAppearance.BorderSize = 0;
            btnUpdate.FlatAppearance.MouseDownBackColor = Color.FromArgb(61, 137, 198);
            btnUpdate.ForeColor = Color.White;
            btnUpdate.Name = "btnUpdate";
            btnUpdate.UseVisualStyleBackColor = false;
            btnUpdate.Click += new EventHandler(btnUpdate_Click);

            // lblSetupIoT is the panel's DarkRed title bar with window-colored text. lblSetupRS485
            // uses the same style for the RS-485 panel.
            lblSetupIoT.BackColor = Color.DarkRed;
            resources.ApplyResources(lblSetupIoT, "lblSetupIoT");
            lblSetupIoT.ForeColor = SystemColors.Window;
            lblSetupIoT.Name = "lblSetupIoT";

            // DropDownList restricts the choice to existing items, so the selection is either one
            // of the items or no selection (index -1). No items are added here, so the list starts
            // empty until other code fills it.
            cmbAvailableNetworks.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbAvailableNetworks, "cmbAvailableNetworks");
            cmbAvailableNetworks.FormattingEnabled = true;
            cmbAvailableNetworks.Name = "cmbAvailableNetworks";
            // SelectedIndexChanged also fires when code changes the selection or clears the items,
            // not only when the user picks an entry.
            cmbAvailableNetworks.SelectedIndexChanged += new EventHandler(cmbAvailableNetworks_SelectedIndexChanged);

            resources.ApplyResources(lblCWF, "lblCWF");
            lblCWF.ForeColor = Color.DarkRed;
            lblCWF.Name = "lblCWF";

            btnConnection.BackColor = Color.FromArgb(12, 108, 184);
            btnConnection.FlatAppearance.BorderSize = 0;
            btnConnection.FlatAppearance.MouseDownBackColor = Color.FromArgb(61, 137, 198);
            resources.ApplyResources(btnConnection, "btnConnection");
            btnConnection.ForeColor = Color.White;
            btnConnection.Name = "btnConnection";
            btnConnection.UseVisualStyleBackColor = false;
            btnConnection.Click += new EventHandler(btnConnection_Click);

            label5.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";

            resources.ApplyResources(lblCoordenadas, "lblCoordenadas");
            lblCoordenadas.ForeColor = Color.DarkRed;
            lblCoordenadas.Name = "lblCoordenadas";

            // pnlESP holds the third exclusive radio pair on the IoT panel.
            pnlESP.BackColor = Color.DarkRed;
            pnlESP.Controls.Add(rdbESP_Off);
            pnlESP.Controls.Add(rdbESP_On);
            resources.ApplyResources(pnlESP, "pnlESP");
            pnlESP.ForeColor = SystemColors.Window;
            pnlESP.Name = "pnlESP";

            resources.ApplyResources(rdbESP_Off, "rdbESP_Off");
            // Off is checked before the CheckedChanged handlers below are attached, so
            // initialization does not trigger them.
            rdbESP_Off.Checked = true;
            rdbESP_Off.Name = "rdbESP_Off";
            rdbESP_Off.TabStop = true;
            rdbESP_Off.UseVisualStyleBackColor = true;
            // Unlike the DNS and fixed-IP pairs, this pair uses CheckedChanged. Switching the
            // selection raises the event on both buttons, the one becoming unchecked and the one
            // becoming checked, and changes made from code raise it too.
            rdbESP_Off.CheckedChanged += new EventHandler(rdbESP_Off_CheckedChanged);

            resources.ApplyResources(rdbESP_On, "rdbESP_On");
            rdbESP_On.Name = "rdbESP_On";
            rdbESP_On.UseVisualStyleBackColor = false;
            rdbESP_On.CheckedChanged += new EventHandler(rdbESP_On_CheckedChanged);

            // KeyPress delivers each typed character and lets the handler suppress it by setting
            // Handled, so it can filter what goes into the password box.
            resources.ApplyResources(txtWiFiPassword, "txtWiFiPassword");
            txtWiFiPassword.Name = "txtWiFiPassword";
            txtWiFiPassword.KeyPress += new KeyPressEventHandler(txtWiFiPassword_KeyPress);

            lblWiFiComm.BackColor = Color.White;
            lblWiFiComm.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblWiFiComm, "lblWiFiComm");
            lblWiFiComm.ForeColor = SystemColors.WindowText;
            lblWiFiComm.Name = "lblWiFiComm";

            resources.ApplyResources(lblUPS, "lblUPS");
            lblUPS.ForeColor = Color.DarkRed;
            lblUPS.Name = "lblUPS";

            lblWiFiPassword.BackColor = Color.White;
            lblWiFiPassword.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblWiFiPassword, "lblWiFiPassword");
            lblWiFiPassword.ForeColor = SystemColors.WindowText;
            lblWiFiPassword.Name = "lblWiFiPassword";

            // The MAC address box is read-only, so only code can change its text. The user can
            // still select and copy it.
            txtMACAddress.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtMACAddress, "txtMACAddress");
            txtMACAddress.ForeColor = Color.DarkRed;
            txtMACAddress.Name = "txtMACAddress";
            txtMACAddress.ReadOnly = true;

            label37.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(label37, "label37");
            label37.Name = "label37";

            lblLatitude.BackColor = Color.White;
            lblLatitude.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblLatitude, "lblLatitude");
            lblLatitude.ForeColor = SystemColors.WindowText;
            lblLatitude.Name = "lblLatitude";

            pbxUPS.BackColor = Color.Transparent;
            pbxUPS.Cursor = Cursors.Hand;
            resources.ApplyResources(pbxUPS, "pbxUPS");
            pbxUPS.Name = "pbxUPS";
            pbxUPS.TabStop = false;

            lblLongitude.BackColor = Color.White;
            lblLongitude.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblLongitude, "lblLongitude");
            lblLongitude.ForeColor = SystemColors.WindowText;
            lblLongitude.Name = "lblLongitude";

            label35.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(label35, "label35");
            label35.Name = "label35";

            // The latitude and longitude boxes get no handlers and no validation in this method,
            // so any text typed into them is kept as entered.
            resources.ApplyResources(txtLatitude, "txtLatitude");
            txtLatitude.Name = "txtLatitude";

            resources.ApplyResources(txtLongitude, "txtLongitude");
            txtLongitude.Name = "txtLongitude";

            // The RS-485 panel reuses the IoT panel's settings: drop enabled, light gray
            // background set after ApplyResources, and a tab stop. It contains six group boxes and
            // its title label.
            pnlSetupRS485.AllowDrop = true;
            resources.ApplyResources(pnlSetupRS485, "pnlSetupRS485");
            pnlSetupRS485.BackColor = Color.FromArgb(240, 240, 240);
            pnlSetupRS485.Controls.Add(gpbPAS);
            pnlSetupRS485.Controls.Add(gpbERS);
            pnlSetupRS485.Controls.Add(lblSetupRS485);
            pnlSetupRS485.Controls.Add(gpbPRI);
            pnlSetupRS485.Controls.Add(gpbVCS);
            pnlSetupRS485.Controls.Add(gpbPTR);
            pnlSetupRS485.Controls.Add(gpbPRO);
            pnlSetupRS485.Name = "pnlSetupRS485";
            pnlSetupRS485.TabStop = true;
            // gpbOED_MouseHover is shared by this panel, five of the six group boxes and several
            // labels and text boxes inside them. Each child has to subscribe on its own, because a
            // hover over a child raises the child's event, not its parent's. Controls that do not
            // subscribe, such as the picture boxes and lblPAS, raise nothing here.
            pnlSetupRS485.MouseHover += new EventHandler(gpbOED_MouseHover);

            // Each RS-485 group box follows one layout: a gray caption label, a picture box, and
            // an input control with its white caption. gpbPAS holds a password text box.
            gpbPAS.Controls.Add(lblPAS);
            gpbPAS.Controls.Add(pbxPAS);
            gpbPAS.Controls.Add(txtPassword);
            resources.ApplyResources(gpbPAS, "gpbPAS");
            gpbPAS.ForeColor = Color.DarkRed;
            gpbPAS.Name = "gpbPAS";
            gpbPAS.TabStop = false;
            gpbPAS.MouseHover += new EventHandler(gpbOED_MouseHover);

            resources.ApplyResources(lblPAS, "lblPAS");
            // The caption labels inside the group boxes use the same RGB(240, 240, 240) as the
            // panel, so they blend into the background. ApplyResources runs before this
            // assignment, so the gray always applies.
            lblPAS.BackColor = Color.FromArgb(240, 240, 240);
            lblPAS.ForeColor = Color.Black;
            lblPAS.Name = "lblPAS";

            pbxPAS.BackColor = Color.Transparent;
            pbxPAS.Cursor = Cursors.Hand;
            resources.ApplyResources(pbxPAS, "pbxPAS");
            pbxPAS.Name = "pbxPAS";
            pbxPAS.TabStop = false;

            // txtPassword subscribes to the shared hover handler, but this method attaches no key
            // or text handlers to it and does not set any masking property in code.
            txtPassword.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(txtPassword, "txtPassword");
            txtPassword.Name = "txtPassword";
            txtPassword.MouseHover += new EventHandler(gpbOED_MouseHover);

            // gpbERS wraps the numeric field nudERS with its white caption lblAddress and a
            // separate DarkRed label, lblERSOff.
            gpbERS.Controls.Add(lblERS);
            gpbERS.Controls.Add(pbxERS);
            gpbERS.Controls.Add(lblERSOff);
            gpbERS.Controls.Add(nudERS);
            gpbERS.Controls.Add(lblAddress);
            resources.ApplyResources(gpbERS, "gpbERS");
            gpbERS.ForeColor = Color.DarkRed;
            gpbERS.Name = "gpbERS";
            gpbERS.TabStop = false;
            gpbERS.MouseHover += new EventHandler(gpbOED_MouseHover);

            resources.ApplyResources(lblERS, "lblERS");
            lblERS.BackColor = Color.FromArgb(240, 240, 240);
            lblERS.ForeColor = Color.Black;
            lblERS.Name = "lblERS";

            pbxERS.BackColor = Color.Transparent;
            pbxERS.Cursor = Cursors.Hand;
            resources.ApplyResources(pbxERS, "pbxERS");
            pbxERS.Name = "pbxERS";
            pbxERS.TabStop = false;

            lblERSOff.BackColor = Color.DarkRed;
            resources.ApplyResources(lblERSOff, "lblERSOff");
            lblERSOff.ForeColor = Color.White;
            lblERSOff.Name = "lblERSOff";

            // nudERS uses DarkRed with window-colored text. It has no explicit border style,
            // unlike the octet boxes on the IoT panel.
            nudERS.BackColor = Color.DarkRed;
            resources.ApplyResources(nudERS, "nudERS");
            nudERS.ForeColor = SystemColors.Window;
            // Maximum is set to 254 before Value is assigned, following the same rule as the other
            // numeric fields. Minimum is not set, so it keeps the default of 0, and the range is 0
            // to 254.
            nudERS.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            nudERS.Name = "nudERS";
            // The starting value is 1. It is assigned before ValueChanged is subscribed, so the
            // handler does not run at initialization.
            nudERS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // ValueChanged fires whenever Value changes, including arrow clicks, typed entries
            // once they are validated, and assignments from code.
            nudERS.ValueChanged += new EventHandler(nudERS_ValueChanged);

            lblAddress.BackColor = Color.White;
            lblAddress.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblAddress, "lblAddress");
            lblAddress.ForeColor = SystemColors.WindowText;
            lblAddress.Name = "lblAddress";
            lblAddress.MouseHover += new EventHandler(gpbOED_MouseHover);

            lblSetupRS485.BackColor = Color.DarkRed;
            resources.ApplyResources(lblSetupRS485, "lblSetupRS485");
            lblSetupRS485.ForeColor = SystemColors.Window;
            lblSetupRS485.Name = "lblSetupRS485";
            // Clicking the RS-485 title runs lblSettingRS485_Click. That handler's name does not
            // match the label's name, so search for it by this exact spelling.
            lblSetupRS485.Click += new EventHandler(lblSettingRS485_Click);
            lblSetupRS485.MouseHover += new EventHandler(gpbOED_MouseHover);

            // gpbPRI pairs the parity caption with the cmbParidade drop-down list.
            gpbPRI.Controls.Add(lblPRI);
            gpbPRI.Controls.Add(pbxPRI);
            gpbPRI.Controls.Add(lblParity);
            gpbPRI.Controls.Add(cmbParidade);
            resources.ApplyResources(gpbPRI, "gpbPRI");
            gpbPRI.ForeColor = Color.DarkRed;
            gpbPRI.Name = "gpbPRI";
            gpbPRI.TabStop = false;
            gpbPRI.MouseHover += new EventHandler(gpbOED_MouseHover);

            resources.ApplyResources(lblPRI, "lblPRI");
            lblPRI.BackColor = Color.FromArgb(240, 240, 240);
            lblPRI.ForeColor = Color.Black;
            lblPRI.Name = "lblPRI";

            pbxPRI.BackColor = Color.Transparent;
            pbxPRI.Cursor = Cursors.Hand;
            resources.ApplyResources(pbxPRI, "pbxPRI");
            pbxPRI.Name = "pbxPRI";
            pbxPRI.TabStop = false;

            lblParity.BackColor = Color.White;
            lblParity.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblParity, "lblParity");
            lblParity.ForeColor = SystemColors.WindowText;
            lblParity.Name = "lblParity";
            lblParity.MouseHover += new EventHandler(gpbOED_MouseHover);

            // DropDownList limits parity to the three resource items, and nothing is selected
            // until code sets SelectedIndex.
            cmbParidade.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbParidade, "cmbParidade");
            cmbParidade.FormattingEnabled = true;
            // The items come from the keys cmbParidade.Items, Items1 and Items2, giving indices 0,
            // 1 and 2 in that order. Each key must exist, because GetString returns null for a
            // missing key and a ComboBox rejects null items.
            cmbParidade.Items.AddRange(new object[] {
            resources.GetString("cmbParidade.Items"),
            resources.GetString("cmbParidade.Items1"),
            resources.GetString("cmbParidade.Items2")});
            cmbParidade.Name = "cmbParidade";

            gpbVCS.Controls.Add(lblVCS);
            gpbVCS.Controls.Add(pbxVCS);
            gpbVCS.Controls.Add(label16);
            gpbVCS.Controls.Add(label18);
            gpbVCS.Controls.Add(cmbVCS);
            resources.ApplyResources(gpbVCS, "gpbVCS");
            gpbVCS.ForeColor = Color.DarkRed;
            gpbVCS.Name = "gpbVCS";
            gpbVCS.TabStop = false;
            gpbVCS.MouseHover += new EventHandler(gpbOED_MouseHover);

            resources.ApplyResources(lblVCS, "lblVCS");
            lblVCS.BackColor = Color.FromArgb(240, 240, 240);
            lblVCS.ForeColor = Color.Black;
            lblVCS.Name = "lblVCS";

            pbxVCS.BackColor = Color.Transparent;
            pbxVCS.Cursor = Cursors.Hand;
            resources.ApplyResources(pbxVCS, "pbxVCS");
            pbxVCS.Name = "pbxVCS";
            pbxVCS.TabStop = false;

            resources.ApplyResources(label16, "label16");
            label16.ForeColor = SystemColors.WindowText;
            label16.Name = "label16";

            resources.ApplyResources(label18, "label18");
            label18.ForeColor = SystemColors.WindowText;
            label18.Name = "label18";

            // cmbVCS is also a fixed-choice list. Any code that maps its SelectedIndex to a
            // setting depends on the order of the seven resource items that follow.
            cmbVCS.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbVCS.FormattingEnabled = true;
            // The seven entries come from cmbVCS.Items through cmbVCS.Items6, at indices 0 to 6. A
            // missing key yields null, which the item collection does not accept.
            cmbVCS.Items.AddRange(new object[] {
            resources.GetString("cmbVCS.Items"),
            resources.GetString("cmbVCS.Items1"),
            resources.GetString("cmbVCS.Items2"),
            resources.GetString("cmbVCS.Items3"),
            resources.GetString("cmbVCS.Items4"),
            resources.GetString("cmbVCS.Items5"),
            resources.GetString("cmbVCS.Items6")});
            // For this list ApplyResources runs after the items are added, while cmbParidade
            // applies resources before adding its items.
            resources.ApplyResources(cmbVCS, "cmbVCS");
            cmbVCS.Name = "cmbVCS";

            gpbPTR.Controls.Add(lblPTR);
            gpbPTR.Controls.Add(pbxPTR);
            gpbPTR.Controls.Add(lblProtection);
            gpbPTR.Controls.Add(panel1);
            resources.ApplyResources(gpbPTR, "gpbPTR");
            gpbPTR.ForeColor = Color.DarkRed;
            gpbPTR.Name = "gpbPTR";
            gpbPTR.TabStop = false;
            gpbPTR.MouseHover += new EventHandler(gpbOED_MouseHover);

            resources.ApplyResources(lblPTR, "lblPTR");
            lblPTR.BackColor = Color.FromArgb(240, 240, 240);
            lblPTR.ForeColor = Color.Black;
            lblPTR.Name = "lblPTR";

            pbxPTR.BackColor = Color.Transparent;
            pbxPTR.Cursor = Cursors.Hand;
            resources.ApplyResources(pbxPTR, "pbxPTR");
            pbxPTR.Name = "pbxPTR";
            pbxPTR.TabStop = false;

            lblProtection.BackColor = Color.White;
            lblProtection.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblProtection, "lblProtection");
            lblProtection.ForeColor = SystemColors.WindowText;
            lblProtection.Name = "lblProtection";
            lblProtection.MouseHover += new EventHandler(gpbOED_MouseHover);

            // panel1 holds the rdbPCAPOff and rdbPCAPOn pair as their own exclusive group, with
            // Off checked at start.
            panel1.BackColor = Color.DarkRed;
            panel1.Controls.Add(rdbPCAPOff);
            panel1.Controls.Add(rdbPCAPOn);
            resources.ApplyResources(panel1, "panel1");
            panel1.ForeColor = SystemColors.Window;
            panel1.Name = "panel1";

            // No event handlers are attached to this pair, so toggling it only changes Checked
            // until some other code reads it.
            resources.ApplyResources(rdbPCAPOff, "rdbPCAPOff");
            rdbPCAPOff.Checked = true;
            rdbPCAPOff.Name = "rdbPCAPOff";
            rdbPCAPOff.TabStop = true;
            rdbPCAPOff.UseVisualStyleBackColor = true;

            resources.ApplyResources(rdbPCAPOn, "rdbPCAPOn");
            rdbPCAPOn.Name = "rdbPCAPOn";
            rdbPCAPOn.UseVisualStyleBackColor = true;

            gpbPRO.Controls.Add(lblPRO);
            gpbPRO.Controls.Add(panel19);
            gpbPRO.Controls.Add(pbxPRO);
            gpbPRO.Controls.Add(lblProtocol);
            resources.ApplyResources(gpbPRO, "gpbPRO");
            gpbPRO.ForeColor = Color.DarkRed;
            gpbPRO.Name = "gpbPRO";
            gpbPRO.TabStop = false;
            gpbPRO.MouseHover += new EventHandler(gpbOED_MouseHover);

            resources.ApplyResources(lblPRO, "lblPRO");
            lblPRO.BackColor = Color.FromArgb(240, 240, 240);
            lblPRO.ForeColor = Color.Black;
            lblPRO.Name = "lblPRO";

            // panel19 holds the rdbMDB and rdbDNP pair. Both buttons set their own DarkRed
            // background and white text, with UseVisualStyleBackColor off so those colors are
            // drawn.
            panel19.BackColor = Color.DarkRed;
            panel19.Controls.Add(rdbMDB);
            panel19.Controls.Add(rdbDNP);
            resources.ApplyResources(panel19, "panel19");
            panel19.ForeColor = SystemColors.Window;
            panel19.Name = "panel19";

            resources.ApplyResources(rdbMDB, "rdbMDB");
            rdbMDB.BackColor = Color.DarkRed;
            // rdbMDB starts checked, so rdbDNP starts unchecked. No handlers are attached to
            // either button, so the choice is read from Checked.
            rdbMDB.Checked = true;
            rdbMDB.ForeColor = Color.White;
            rdbMDB.Name = "rdbMDB";
            rdbMDB.TabStop = true;
            rdbMDB.UseVisualStyleBackColor = false;

            resources.ApplyResources(rdbDNP, "rdbDNP");
            rdbDNP.BackColor = Color.DarkRed;
            rdbDNP.ForeColor = Color.White;
            rdbDNP.Name = "rdbDNP";
            rdbDNP.UseVisualStyleBackColor = false;

            pbxPRO.BackColor = Color.Transparent;
            pbxPRO.Cursor = Cursors.Hand;
            resources.ApplyResources(pbxPRO, "pbxPRO");
            pbxPRO.Name = "pbxPRO";
            pbxPRO.TabStop = false;

            // lblProtocol uses Color.Black for its text, while the other white captions in this
            // area use SystemColors.WindowText.
            lblProtocol.BackColor = Color.White;
            lblProtocol.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(lblProtocol, "lblProtocol");
            lblProtocol.ForeColor = Color.Black;
            lblProtocol.Name = "lblProtocol";
            lblProtocol.MouseHover += new EventHandler(gpbOED_MouseHover);

            // For pnlStatus, ApplyResources runs first, so the white background set next overrides
            // any stored value.
            resources.ApplyResources(pnlStatus, "pnlStatus");
            pnlStatus.BackColor = Color.White;
            // pnlStatus collects its buttons, result box, picture boxes, the sensor display panel,
            // a status label and tsStatus. This method sets no properties on those children except
            // the one on the last line.
            pnlStatus.Controls.Add(btnStatusResetMinimumTemperatures);
            pnlStatus.Controls.Add(pbxSTT);
            pnlStatus.Controls.Add(txtResult);
            pnlStatus.Controls.Add(pbxSensorsMode);
            pnlStatus.Controls.Add(btnStatusFileSave);
            pnlStatus.Controls.Add(btnStatusResetMaximumTemperatures);
            pnlStatus.Controls.Add(btnStatusRun);
            pnlStatus.Controls.Add(pnlSensorsDisplay);
            pnlStatus.Controls.Add(lblCorrentStatus);
            pnlStatus.Controls.Add(tsStatus);
            pnlStatus.Name = "pnlStatus";
            // The method ends after setting only this button's background to the system button
            // face color. No further properties or handlers for the status controls are set in
            // this method.
            btnStatusResetMinimumTemperatures.BackColor = SystemColors.ButtonFace;
        }
    }
}
