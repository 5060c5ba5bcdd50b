/*
 * Builds the sensor and display group boxes, the network address panel, the transformer aging
 * panel, the temperature-to-color scale, the status strip and the menu strip of the main form. It
 * then attaches the form's top-level panels and closes the pending layout and initialization
 * batches. Each control takes its localized text, size and position from one
 * ComponentResourceManager through ApplyResources, and the assignments around those calls set
 * colors, borders, numeric ranges and defaults. Controls.Add sets both the nesting and, through
 * its call order, which sibling draws on top. Most numeric boxes share the same Enter and
 * MouseClick handlers, and the method dereferences every control, so all of them must already be
 * constructed when it runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;



using System.Drawing;
using System.Media;

using Microsoft.Win32;

using System.Net.NetworkInformation;



using System.Resources;
using System.Runtime.Remoting.Messaging;
using System.ComponentModel;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : Form
    {
        /// <summary>
        /// Decimal values are raw bits: {100,0,0,65536} means 100 at scale 1, i.e. 10.0.
        /// </summary>
        private void InitializeComponentSensorsNetworksAgingMenus()
        {
            // One resource manager serves the whole method. For each ApplyResources(control, key)
            // call it looks up entries named key plus a property name, such as "lblOF7.Text" or
            // "lblOF7.Location", in the resources of the current UI culture and assigns them to
            // the control. The final call uses "$this" for the form itself. Because the calls run
            // in order, an assignment written after ApplyResources overrides a resource value for
            // the same property, and one written before it can be replaced by it.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEP_IoT));
            this.nudOF7TemperatureS1.Name = "nudOF7TemperatureS1";
            // No Minimum or Maximum is set for this box, so the NumericUpDown default range of 0
            // to 100 applies, and 10.0 falls inside it.
            this.nudOF7TemperatureS1.Value = new decimal(new int[] { 100, 0, 0, 65536 });
            // These two handlers are also attached to every network octet box and to the six
            // two-decimal aging boxes further down, so any change to them changes the behaviour of
            // all those controls at once.
            this.nudOF7TemperatureS1.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudOF7TemperatureS1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // lblOF7TCelsius1
            // 
            resources.ApplyResources(this.lblOF7TCelsius1, "lblOF7TCelsius1");
            // This follows ApplyResources, so the system window-text color wins over any ForeColor
            // entry stored under "lblOF7TCelsius1".
            this.lblOF7TCelsius1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7TCelsius1.Name = "lblOF7TCelsius1";
            // 
            // lblTagOF7T1
            // 
            resources.ApplyResources(this.lblTagOF7T1, "lblTagOF7T1");
            // The four tag labels lblTagOF7T1 to lblTagOF7T4 share one style, dark red text on
            // white. Both colors are assigned after ApplyResources, so the resource file can
            // position these labels but cannot recolor them.
            this.lblTagOF7T1.BackColor = System.Drawing.Color.White;
            this.lblTagOF7T1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTagOF7T1.Name = "lblTagOF7T1";
            // 
            // lblTagOF7T4
            // 
            resources.ApplyResources(this.lblTagOF7T4, "lblTagOF7T4");
            this.lblTagOF7T4.BackColor = System.Drawing.Color.White;
            this.lblTagOF7T4.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTagOF7T4.Name = "lblTagOF7T4";
            // 
            // lblTagOF7T3
            // 
            resources.ApplyResources(this.lblTagOF7T3, "lblTagOF7T3");
            this.lblTagOF7T3.BackColor = System.Drawing.Color.White;
            this.lblTagOF7T3.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTagOF7T3.Name = "lblTagOF7T3";
            // 
            // lblTagOF7T2
            // 
            resources.ApplyResources(this.lblTagOF7T2, "lblTagOF7T2");
            this.lblTagOF7T2.BackColor = System.Drawing.Color.White;
            this.lblTagOF7T2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTagOF7T2.Name = "lblTagOF7T2";
            // 
            // lblOF7
            // 
            resources.ApplyResources(this.lblOF7, "lblOF7");
            // FromArgb with three arguments gives a fully opaque color, so this light grey of
            // 240,240,240 hides whatever lies behind the label. The same grey is used for lblDSP,
            // lblSEN and the two large panels.
            this.lblOF7.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.lblOF7.ForeColor = System.Drawing.Color.Black;
            this.lblOF7.Name = "lblOF7";
            // 
            // lblOF7T4
            // 
            this.lblOF7T4.BackColor = System.Drawing.Color.White;
            this.lblOF7T4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7T4, "lblOF7T4");
            this.lblOF7T4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7T4.Name = "lblOF7T4";
            // 
            // lblOF7T3
            // 
            this.lblOF7T3.BackColor = System.Drawing.Color.White;
            this.lblOF7T3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7T3, "lblOF7T3");
            this.lblOF7T3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7T3.Name = "lblOF7T3";
            // 
            // lblOF7T2
            // 
            this.lblOF7T2.BackColor = System.Drawing.Color.White;
            this.lblOF7T2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7T2, "lblOF7T2");
            this.lblOF7T2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7T2.Name = "lblOF7T2";
            // 
            // lblOF7T1
            // 
            this.lblOF7T1.BackColor = System.Drawing.Color.White;
            this.lblOF7T1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7T1, "lblOF7T1");
            this.lblOF7T1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7T1.Name = "lblOF7T1";

            // pbxDSP, lblDSP and cmbModoDisplay become children of the group box, so they move and
            // hide with it. Index 0 in a Controls collection is the top of the z-order, so pbxDSP,
            // added first, draws over the other two wherever their bounds overlap.
            this.gpbDSP.Controls.Add(this.pbxDSP);
            this.gpbDSP.Controls.Add(this.lblDSP);
            this.gpbDSP.Controls.Add(this.cmbModoDisplay);
            resources.ApplyResources(this.gpbDSP, "gpbDSP");
            this.gpbDSP.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbDSP.Name = "gpbDSP";
            // With TabStop false, the Tab key skips the group box frame itself, but its child
            // controls can still receive focus.
            this.gpbDSP.TabStop = false;
            // 
            // lblDSP
            // 
            resources.ApplyResources(this.lblDSP, "lblDSP");
            this.lblDSP.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.lblDSP.ForeColor = System.Drawing.Color.Black;
            this.lblDSP.Name = "lblDSP";
            // 
            // cmbModoDisplay
            // 
            this.cmbModoDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModoDisplay.FormattingEnabled = true;
            // The three entries are localized strings read in key order, so index 0, 1 and 2
            // follow "Items", "Items1" and "Items2". Any logic that works by SelectedIndex depends
            // on that order staying the same in every resource culture. No selection is made here,
            // so SelectedIndex starts at -1.
            this.cmbModoDisplay.Items.AddRange(new object[] {
            resources.GetString("cmbModoDisplay.Items"),
            resources.GetString("cmbModoDisplay.Items1"),
            resources.GetString("cmbModoDisplay.Items2")});
            // ApplyResources runs after the items are filled, so resource entries for this combo,
            // such as size or location, are applied on top of the list setup and do not clear it.
            resources.ApplyResources(this.cmbModoDisplay, "cmbModoDisplay");
            this.cmbModoDisplay.Name = "cmbModoDisplay";
            // 
            // gpbSEN
            // 
            this.gpbSEN.Controls.Add(this.pbxSEN);
            this.gpbSEN.Controls.Add(this.lblTagS1);
            this.gpbSEN.Controls.Add(this.lblTagS4);
            this.gpbSEN.Controls.Add(this.lblTagS3);
            this.gpbSEN.Controls.Add(this.lblTagS2);
            this.gpbSEN.Controls.Add(this.lblSEN);
            // The on/off panels are added in the order 3, 4, 2 and 1. Only stacking order depends
            // on this, so if two panels are moved until they overlap, the earlier one in this list
            // stays on top.
            this.gpbSEN.Controls.Add(this.pOnOffSensor3);
            this.gpbSEN.Controls.Add(this.pOnOffSensor4);
            this.gpbSEN.Controls.Add(this.pOnOffSensor2);
            this.gpbSEN.Controls.Add(this.lblSensor4);
            this.gpbSEN.Controls.Add(this.lblSensor3);
            this.gpbSEN.Controls.Add(this.lblSensor2);
            this.gpbSEN.Controls.Add(this.lblSensor1);
            this.gpbSEN.Controls.Add(this.pOnOffSensor1);
            // The group box is configured only after all its children are added, and its ForeColor
            // is set after ApplyResources, so dark red holds for its caption.
            resources.ApplyResources(this.gpbSEN, "gpbSEN");
            this.gpbSEN.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbSEN.Name = "gpbSEN";
            // TabStop false again keeps the frame itself out of the tab order while the radio
            // buttons inside remain reachable.
            this.gpbSEN.TabStop = false;
            // 
            // lblTagS1
            // 
            resources.ApplyResources(this.lblTagS1, "lblTagS1");
            this.lblTagS1.BackColor = System.Drawing.Color.White;
            this.lblTagS1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTagS1.Name = "lblTagS1";
            // 
            // lblTagS4
            // 
            resources.ApplyResources(this.lblTagS4, "lblTagS4");
            this.lblTagS4.BackColor = System.Drawing.Color.White;
            this.lblTagS4.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTagS4.Name = "lblTagS4";
            // 
            // lblTagS3
            // 
            resources.ApplyResources(this.lblTagS3, "lblTagS3");
            this.lblTagS3.BackColor = System.Drawing.Color.White;
            this.lblTagS3.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTagS3.Name = "lblTagS3";
            // 
            // lblTagS2
            // 
            resources.ApplyResources(this.lblTagS2, "lblTagS2");
            this.lblTagS2.BackColor = System.Drawing.Color.White;
            this.lblTagS2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTagS2.Name = "lblTagS2";
            // 
            // lblSEN
            // 
            resources.ApplyResources(this.lblSEN, "lblSEN");
            // The header label of the sensor group is colored after ApplyResources, with the same
            // opaque grey and black text as the display header lblDSP.
            this.lblSEN.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.lblSEN.ForeColor = System.Drawing.Color.Black;
            this.lblSEN.Name = "lblSEN";
            // 
            // pOnOffSensor3
            // 
            this.pOnOffSensor3.BackColor = System.Drawing.Color.DarkRed;
            this.pOnOffSensor3.Controls.Add(this.rdbOff_SEN3);
            this.pOnOffSensor3.Controls.Add(this.rdbOn_SEN3);
            resources.ApplyResources(this.pOnOffSensor3, "pOnOffSensor3");
            this.pOnOffSensor3.ForeColor = System.Drawing.SystemColors.Window;
            this.pOnOffSensor3.Name = "pOnOffSensor3";
            // 
            // rdbOff_SEN3
            // 
            resources.ApplyResources(this.rdbOff_SEN3, "rdbOff_SEN3");
            // Sensor 3 starts switched off. Because the pair shares one panel, checking rdbOn_SEN3
            // later clears this button automatically, so exactly one of the two is checked after
            // the first selection.
            this.rdbOff_SEN3.Checked = true;
            this.rdbOff_SEN3.Name = "rdbOff_SEN3";
            // The checked radio button of a group carries the tab stop, so Tab lands on the
            // current choice, and the arrow keys then move between Off and On.
            this.rdbOff_SEN3.TabStop = true;
            this.rdbOff_SEN3.UseVisualStyleBackColor = true;
            // 
            // rdbOn_SEN3
            // 
            resources.ApplyResources(this.rdbOn_SEN3, "rdbOn_SEN3");
            // rdbOn_SEN3 is left unchecked and keeps its default TabStop. It becomes the group's
            // tab target when the user selects it.
            this.rdbOn_SEN3.Name = "rdbOn_SEN3";
            this.rdbOn_SEN3.UseVisualStyleBackColor = true;
            // 
            // pOnOffSensor4
            // 
            this.pOnOffSensor4.BackColor = System.Drawing.Color.DarkRed;
            // Sensor 4 repeats the panel-and-pair layout of sensor 3. Its Off button is checked at
            // startup, so all four sensors begin in the off state.
            this.pOnOffSensor4.Controls.Add(this.rdbOff_SEN4);
            this.pOnOffSensor4.Controls.Add(this.rdbOn_SEN4);
            resources.ApplyResources(this.pOnOffSensor4, "pOnOffSensor4");
            this.pOnOffSensor4.ForeColor = System.Drawing.SystemColors.Window;
            this.pOnOffSensor4.Name = "pOnOffSensor4";
            // 
            // rdbOff_SEN4
            // 
            resources.ApplyResources(this.rdbOff_SEN4, "rdbOff_SEN4");
            // The same default-off rule applies: rdbOff_SEN4 is checked and takes the tab stop for
            // its panel.
            this.rdbOff_SEN4.Checked = true;
            this.rdbOff_SEN4.Name = "rdbOff_SEN4";
            this.rdbOff_SEN4.TabStop = true;
            this.rdbOff_SEN4.UseVisualStyleBackColor = true;
            // 
            // rdbOn_SEN4
            // 
            resources.ApplyResources(this.rdbOn_SEN4, "rdbOn_SEN4");
            this.rdbOn_SEN4.Name = "rdbOn_SEN4";
            this.rdbOn_SEN4.UseVisualStyleBackColor = true;
            // 
            // pOnOffSensor2
            // 
            this.pOnOffSensor2.BackColor = System.Drawing.Color.DarkRed;
            // The sensor 2 panel groups rdbOff_SEN2 and rdbOn_SEN2 in the same way, independent of
            // the other three sensor switches.
            this.pOnOffSensor2.Controls.Add(this.rdbOff_SEN2);
            this.pOnOffSensor2.Controls.Add(this.rdbOn_SEN2);
            resources.ApplyResources(this.pOnOffSensor2, "pOnOffSensor2");
            this.pOnOffSensor2.ForeColor = System.Drawing.SystemColors.Window;
            this.pOnOffSensor2.Name = "pOnOffSensor2";
            // 
            // rdbOff_SEN2
            // 
            resources.ApplyResources(this.rdbOff_SEN2, "rdbOff_SEN2");
            // rdbOff_SEN2 starts checked, matching the other sensors.
            this.rdbOff_SEN2.Checked = true;
            this.rdbOff_SEN2.Name = "rdbOff_SEN2";
            this.rdbOff_SEN2.TabStop = true;
            this.rdbOff_SEN2.UseVisualStyleBackColor = true;
            // 
            // rdbOn_SEN2
            // 
            resources.ApplyResources(this.rdbOn_SEN2, "rdbOn_SEN2");
            this.rdbOn_SEN2.Name = "rdbOn_SEN2";
            this.rdbOn_SEN2.UseVisualStyleBackColor = true;
            // 
            // lblSensor4
            // 
            this.lblSensor4.BackColor = System.Drawing.Color.White;
            this.lblSensor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSensor4, "lblSensor4");
            this.lblSensor4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSensor4.Name = "lblSensor4";
            // 
            // lblSensor3
            // 
            this.lblSensor3.BackColor = System.Drawing.Color.White;
            this.lblSensor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSensor3, "lblSensor3");
            this.lblSensor3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSensor3.Name = "lblSensor3";
            // 
            // lblSensor2
            // 
            this.lblSensor2.BackColor = System.Drawing.Color.White;
            this.lblSensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSensor2, "lblSensor2");
            this.lblSensor2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSensor2.Name = "lblSensor2";
            // 
            // lblSensor1
            // 
            this.lblSensor1.BackColor = System.Drawing.Color.White;
            this.lblSensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSensor1, "lblSensor1");
            this.lblSensor1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSensor1.Name = "lblSensor1";
            // 
            // pOnOffSensor1
            // 
            this.pOnOffSensor1.BackColor = System.Drawing.Color.DarkRed;
            // The sensor 1 panel takes the last switch pair. It is also the last child added to
            // gpbSEN, which puts it lowest in that group's stacking order.
            this.pOnOffSensor1.Controls.Add(this.rdbOff_SEN1);
            this.pOnOffSensor1.Controls.Add(this.rdbOn_SEN1);
            resources.ApplyResources(this.pOnOffSensor1, "pOnOffSensor1");
            this.pOnOffSensor1.ForeColor = System.Drawing.SystemColors.Window;
            this.pOnOffSensor1.Name = "pOnOffSensor1";
            // 
            // rdbOff_SEN1
            // 
            resources.ApplyResources(this.rdbOff_SEN1, "rdbOff_SEN1");
            // rdbOff_SEN1 is checked, so all four sensor switches read off until the user or other
            // code changes them.
            this.rdbOff_SEN1.Checked = true;
            this.rdbOff_SEN1.Name = "rdbOff_SEN1";
            this.rdbOff_SEN1.TabStop = true;
            this.rdbOff_SEN1.UseVisualStyleBackColor = true;
            // 
            // rdbOn_SEN1
            // 
            resources.ApplyResources(this.rdbOn_SEN1, "rdbOn_SEN1");
            this.rdbOn_SEN1.Name = "rdbOn_SEN1";
            this.rdbOn_SEN1.UseVisualStyleBackColor = true;

            // The setup-section header uses dark red with window-color text. Its BackColor
            // precedes ApplyResources, so a stored BackColor for "lblSetupSensorsDisplay" would
            // take precedence over it.
            this.lblSetupSensorsDisplay.BackColor = Color.DarkRed;
            resources.ApplyResources(this.lblSetupSensorsDisplay, "lblSetupSensorsDisplay");
            this.lblSetupSensorsDisplay.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupSensorsDisplay.Name = "lblSetupSensorsDisplay";

            // rvParameters
            //
            this.rvParameters.LocalReport.DisplayName = "ReportParametrizacaoMRE_01";
            this.rvParameters.LocalReport.ReportPath = "";
            resources.ApplyResources(this.rvParameters, "rvParameters");
            this.rvParameters.Name = "rvParameters";
            this.rvParameters.ServerReport.BearerToken = null;

            // pnlNetworks
            //
            this.pnlNetworks.AllowDrop = true;
            resources.ApplyResources(this.pnlNetworks, "pnlNetworks");
            this.pnlNetworks.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            // The network panel collects three rows of four octet boxes, for IP address, net mask
            // and gateway, with a small label placed between neighbouring octets. It also holds
            // the row captions, the fixed-IP switch and the section headers. Stacking follows this
            // order, with pnlIPFixed on top and label15 at the bottom.
            this.pnlNetworks.Controls.Add(this.pnlIPFixed);
            this.pnlNetworks.Controls.Add(this.lblIPFixed);
            this.pnlNetworks.Controls.Add(this.lblSetupTCP_IP);
            this.pnlNetworks.Controls.Add(this.nudGateway04);
            this.pnlNetworks.Controls.Add(this.label179);
            this.pnlNetworks.Controls.Add(this.nudGateway03);
            this.pnlNetworks.Controls.Add(this.label180);
            this.pnlNetworks.Controls.Add(this.nudGateway02);
            this.pnlNetworks.Controls.Add(this.label182);
            this.pnlNetworks.Controls.Add(this.nudGateway01);
            this.pnlNetworks.Controls.Add(this.nudNetMask04);
            this.pnlNetworks.Controls.Add(this.label183);
            this.pnlNetworks.Controls.Add(this.nudNetMask03);
            this.pnlNetworks.Controls.Add(this.label185);
            this.pnlNetworks.Controls.Add(this.nudNetMask02);
            this.pnlNetworks.Controls.Add(this.label186);
            this.pnlNetworks.Controls.Add(this.nudNetMask01);
            this.pnlNetworks.Controls.Add(this.nudIPLan04);
            this.pnlNetworks.Controls.Add(this.label187);
            this.pnlNetworks.Controls.Add(this.nudIPLan03);
            this.pnlNetworks.Controls.Add(this.label188);
            this.pnlNetworks.Controls.Add(this.nudIPLan02);
            this.pnlNetworks.Controls.Add(this.label207);
            this.pnlNetworks.Controls.Add(this.nudIPLan01);
            this.pnlNetworks.Controls.Add(this.lblDefaultGateway);
            this.pnlNetworks.Controls.Add(this.lblNetMask);
            this.pnlNetworks.Controls.Add(this.lblIPAddress);
            this.pnlNetworks.Controls.Add(this.lblSetupNetworks);
            this.pnlNetworks.Controls.Add(this.label15);
            this.pnlNetworks.Name = "pnlNetworks";
            // Unlike the group boxes, this panel keeps TabStop true. Panels do not take focus
            // themselves, so focus passes on to their child controls.
            this.pnlNetworks.TabStop = true;
            // 
            // pnlIPFixed
            // 
            this.pnlIPFixed.BackColor = System.Drawing.Color.DarkRed;
            this.pnlIPFixed.Controls.Add(this.rdbIPLAN_Off);
            this.pnlIPFixed.Controls.Add(this.rdbIPLAN_On);
            resources.ApplyResources(this.pnlIPFixed, "pnlIPFixed");
            this.pnlIPFixed.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlIPFixed.Name = "pnlIPFixed";
            // 
            // rdbIPLAN_Off
            // 
            resources.ApplyResources(this.rdbIPLAN_Off, "rdbIPLAN_Off");
            // Fixed IP starts in the Off position, with the tab stop on this button.
            this.rdbIPLAN_Off.Checked = true;
            this.rdbIPLAN_Off.Name = "rdbIPLAN_Off";
            this.rdbIPLAN_Off.TabStop = true;
            this.rdbIPLAN_Off.UseVisualStyleBackColor = true;
            // 
            // rdbIPLAN_On
            // 
            resources.ApplyResources(this.rdbIPLAN_On, "rdbIPLAN_On");
            this.rdbIPLAN_On.Name = "rdbIPLAN_On";
            // rdbIPLAN_On sets UseVisualStyleBackColor to false, while rdbIPLAN_Off leaves it
            // true. Under visual styles the two buttons can therefore paint their backgrounds
            // differently even though they share the same dark red panel.
            this.rdbIPLAN_On.UseVisualStyleBackColor = false;

            // The caption beside the fixed-IP switch follows the bordered white label style used
            // for the address row captions.
            this.lblIPFixed.BackColor = Color.White;
            this.lblIPFixed.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblIPFixed, "lblIPFixed");
            this.lblIPFixed.ForeColor = SystemColors.WindowText;
            this.lblIPFixed.Name = "lblIPFixed";

            resources.ApplyResources(this.lblSetupTCP_IP, "lblSetupTCP_IP");
            // A transparent BackColor lets the panel's grey show through behind this section
            // title.
            this.lblSetupTCP_IP.BackColor = System.Drawing.Color.Transparent;
            this.lblSetupTCP_IP.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSetupTCP_IP.Name = "lblSetupTCP_IP";

            // 
            // nudGateway04
            // 
            this.nudGateway04.BackColor = System.Drawing.Color.DarkRed;
            this.nudGateway04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudGateway04, "nudGateway04");
            this.nudGateway04.ForeColor = System.Drawing.Color.White;
            // Maximum is raised to 255 before Value is set to 255. Outside an initialization
            // batch, NumericUpDown rejects a Value outside Minimum..Maximum with an
            // ArgumentOutOfRangeException, and the default Maximum is 100, so reversing these two
            // assignments would fail at this point.
            this.nudGateway04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudGateway04.Name = "nudGateway04";
            // GW4
            this.nudGateway04.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // The gateway octet reuses the handlers named for nudOF7TemperatureS1, which are
            // attached to every numeric box in this method.
            this.nudGateway04.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudGateway04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // label179
            // 
            this.label179.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label179, "label179");
            this.label179.ForeColor = System.Drawing.Color.DarkRed;
            this.label179.Name = "label179";
            // 
            // nudGateway03
            // 
            this.nudGateway03.BackColor = System.Drawing.Color.DarkRed;
            this.nudGateway03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudGateway03, "nudGateway03");
            this.nudGateway03.ForeColor = System.Drawing.Color.White;
            this.nudGateway03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudGateway03.Name = "nudGateway03";
            // As with octet 4, the range is set first, so a starting value of 255 is accepted.
            this.nudGateway03.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudGateway03.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudGateway03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);

            // label180 separates gateway octets 2 and 3, styled like label179.
            this.label180.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label180, "label180");
            this.label180.ForeColor = System.Drawing.Color.DarkRed;
            this.label180.Name = "label180";

            // Gateway octet 2 uses the same layout, colors and range as the other octet boxes. The
            // short BorderStyle name works through the System.Windows.Forms using directive.
            this.nudGateway02.BackColor = System.Drawing.Color.DarkRed;
            this.nudGateway02.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudGateway02, "nudGateway02");
            this.nudGateway02.ForeColor = System.Drawing.Color.White;
            this.nudGateway02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudGateway02.Name = "nudGateway02";
            this.nudGateway02.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudGateway02.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudGateway02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);

            this.label182.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label182, "label182");
            this.label182.ForeColor = System.Drawing.Color.DarkRed;
            this.label182.Name = "label182";

            this.nudGateway01.BackColor = System.Drawing.Color.DarkRed;
            this.nudGateway01.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudGateway01, "nudGateway01");
            this.nudGateway01.ForeColor = System.Drawing.Color.White;
            this.nudGateway01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudGateway01.Name = "nudGateway01";
            this.nudGateway01.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudGateway01.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudGateway01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);

            this.nudNetMask04.BackColor = System.Drawing.Color.DarkRed;
            this.nudNetMask04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudNetMask04, "nudNetMask04");
            this.nudNetMask04.ForeColor = System.Drawing.Color.White;
            // This range allows any octet value. Whether the four octets together form a valid
            // contiguous mask is not checked by these settings.
            this.nudNetMask04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask04.Name = "nudNetMask04";
            this.nudNetMask04.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask04.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudNetMask04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // label183
            // 
            this.label183.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label183, "label183");
            this.label183.ForeColor = System.Drawing.Color.DarkRed;
            this.label183.Name = "label183";
            // 
            // nudNetMask03
            // 
            this.nudNetMask03.BackColor = System.Drawing.Color.DarkRed;
            this.nudNetMask03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudNetMask03, "nudNetMask03");
            this.nudNetMask03.ForeColor = System.Drawing.Color.White;
            this.nudNetMask03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask03.Name = "nudNetMask03";
            this.nudNetMask03.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask03.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudNetMask03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // label185
            // 
            this.label185.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label185, "label185");
            this.label185.ForeColor = System.Drawing.Color.DarkRed;
            this.label185.Name = "label185";
            // 
            // nudNetMask02
            // 
            this.nudNetMask02.BackColor = System.Drawing.Color.DarkRed;
            // Mask octet 2 differs from its neighbours only by the shortened BorderStyle
            // reference, which resolves to the same enum.
            this.nudNetMask02.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudNetMask02, "nudNetMask02");
            this.nudNetMask02.ForeColor = System.Drawing.Color.White;
            this.nudNetMask02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask02.Name = "nudNetMask02";
            this.nudNetMask02.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask02.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudNetMask02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // label186
            // 
            this.label186.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label186, "label186");
            this.label186.ForeColor = System.Drawing.Color.DarkRed;
            this.label186.Name = "label186";
            // 
            // nudNetMask01
            // 
            this.nudNetMask01.BackColor = System.Drawing.Color.DarkRed;
            // Mask octet 1 is the last box of the mask row.
            this.nudNetMask01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudNetMask01, "nudNetMask01");
            this.nudNetMask01.ForeColor = System.Drawing.Color.White;
            this.nudNetMask01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask01.Name = "nudNetMask01";
            this.nudNetMask01.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask01.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudNetMask01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // nudIPLan04
            // 
            this.nudIPLan04.BackColor = System.Drawing.Color.DarkRed;
            this.nudIPLan04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudIPLan04, "nudIPLan04");
            this.nudIPLan04.ForeColor = System.Drawing.Color.White;
            // A decimal built from {255,0,0,0} has scale 0, so the upper limit is exactly 255.
            // Combined with the default Minimum of 0, each box can hold only one octet value.
            this.nudIPLan04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPLan04.Name = "nudIPLan04";
            this.nudIPLan04.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // Entering or clicking an IP octet runs the same shared handlers as every other
            // numeric box in this method.
            this.nudIPLan04.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudIPLan04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // label187
            // 
            this.label187.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label187, "label187");
            this.label187.ForeColor = System.Drawing.Color.DarkRed;
            this.label187.Name = "label187";
            // 
            // nudIPLan03
            // 
            this.nudIPLan03.BackColor = System.Drawing.Color.DarkRed;
            this.nudIPLan03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudIPLan03, "nudIPLan03");
            this.nudIPLan03.ForeColor = System.Drawing.Color.White;
            this.nudIPLan03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPLan03.Name = "nudIPLan03";
            this.nudIPLan03.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPLan03.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudIPLan03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // label188
            // 
            this.label188.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label188, "label188");
            this.label188.ForeColor = System.Drawing.Color.DarkRed;
            this.label188.Name = "label188";
            // 
            // nudIPLan02
            // 
            this.nudIPLan02.BackColor = System.Drawing.Color.DarkRed;
            this.nudIPLan02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudIPLan02, "nudIPLan02");
            this.nudIPLan02.ForeColor = System.Drawing.Color.White;
            this.nudIPLan02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPLan02.Name = "nudIPLan02";
            this.nudIPLan02.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPLan02.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudIPLan02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // label207
            // 
            this.label207.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label207, "label207");
            this.label207.ForeColor = System.Drawing.Color.DarkRed;
            this.label207.Name = "label207";
            // 
            // nudIPLan01
            // 
            this.nudIPLan01.BackColor = System.Drawing.Color.DarkRed;
            this.nudIPLan01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudIPLan01, "nudIPLan01");
            this.nudIPLan01.ForeColor = System.Drawing.Color.White;
            this.nudIPLan01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPLan01.Name = "nudIPLan01";
            this.nudIPLan01.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPLan01.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudIPLan01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // lblDefaultGateway
            // 
            this.lblDefaultGateway.BackColor = System.Drawing.Color.White;
            this.lblDefaultGateway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDefaultGateway, "lblDefaultGateway");
            this.lblDefaultGateway.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDefaultGateway.Name = "lblDefaultGateway";
            // 
            // lblNetMask
            // 
            this.lblNetMask.BackColor = System.Drawing.Color.White;
            this.lblNetMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblNetMask, "lblNetMask");
            this.lblNetMask.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblNetMask.Name = "lblNetMask";
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.BackColor = System.Drawing.Color.White;
            this.lblIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // lblSetupNetworks
            // 
            this.lblSetupNetworks.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSetupNetworks, "lblSetupNetworks");
            this.lblSetupNetworks.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupNetworks.Name = "lblSetupNetworks";

            // label15 sets only a border and a name. Its colors come from its parent panel, and
            // its size and position come from resources.
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";

            // pnlTransformer
            // 
            this.pnlTransformer.AllowDrop = true;
            resources.ApplyResources(this.pnlTransformer, "pnlTransformer");
            this.pnlTransformer.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            // pnlEnabledDisabled, added first, is on top of the transformer panel's stacking
            // order, and label44, added last, is at the bottom.
            this.pnlTransformer.Controls.Add(this.pnlEnabledDisabled);
            this.pnlTransformer.Controls.Add(this.lblEnabled);
            this.pnlTransformer.Controls.Add(this.label43);
            this.pnlTransformer.Controls.Add(this.nudEstimateE3);
            this.pnlTransformer.Controls.Add(this.lblEstimateE3);
            this.pnlTransformer.Controls.Add(this.label48);
            this.pnlTransformer.Controls.Add(this.lblEstimateE1);
            this.pnlTransformer.Controls.Add(this.nudEstimateE2);
            this.pnlTransformer.Controls.Add(this.nudEstimateE1);
            this.pnlTransformer.Controls.Add(this.lblEstimateE2);
            this.pnlTransformer.Controls.Add(this.label51);
            this.pnlTransformer.Controls.Add(this.dtpManufacturingDate);
            this.pnlTransformer.Controls.Add(this.lblManufacturingDate);
            this.pnlTransformer.Controls.Add(this.pbxET);
            this.pnlTransformer.Controls.Add(this.lblTransformerAging);
            this.pnlTransformer.Controls.Add(this.label45);
            this.pnlTransformer.Controls.Add(this.cmbAgingPaper);
            this.pnlTransformer.Controls.Add(this.label11);
            this.pnlTransformer.Controls.Add(this.label47);
            this.pnlTransformer.Controls.Add(this.nudPreciseE3);
            this.pnlTransformer.Controls.Add(this.lblPreciseE3);
            this.pnlTransformer.Controls.Add(this.lblSetupAging);
            this.pnlTransformer.Controls.Add(this.label42);
            this.pnlTransformer.Controls.Add(this.lblPreciseE1);
            this.pnlTransformer.Controls.Add(this.nudPreciseE2);
            this.pnlTransformer.Controls.Add(this.nudPreciseE1);
            this.pnlTransformer.Controls.Add(this.lblPreciseE2);
            this.pnlTransformer.Controls.Add(this.label44);
            this.pnlTransformer.Name = "pnlTransformer";
            this.pnlTransformer.TabStop = true;
            // 
            // pnlEnabledDisabled
            // 
            this.pnlEnabledDisabled.BackColor = System.Drawing.Color.DarkRed;
            this.pnlEnabledDisabled.Controls.Add(this.rdbDisabled);
            this.pnlEnabledDisabled.Controls.Add(this.rdbEnabled);
            resources.ApplyResources(this.pnlEnabledDisabled, "pnlEnabledDisabled");
            this.pnlEnabledDisabled.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlEnabledDisabled.Name = "pnlEnabledDisabled";
            // 
            // rdbDisabled
            // 
            resources.ApplyResources(this.rdbDisabled, "rdbDisabled");
            // The transformer section starts disabled, and this button holds the group's tab stop.
            this.rdbDisabled.Checked = true;
            this.rdbDisabled.Name = "rdbDisabled";
            this.rdbDisabled.TabStop = true;
            this.rdbDisabled.UseVisualStyleBackColor = true;
            // 
            // rdbEnabled
            // 
            resources.ApplyResources(this.rdbEnabled, "rdbEnabled");
            this.rdbEnabled.Name = "rdbEnabled";
            // Like rdbIPLAN_On, the Enabled button turns off UseVisualStyleBackColor while its
            // partner leaves it on.
            this.rdbEnabled.UseVisualStyleBackColor = false;
            // 
            // lblEnabled
            // 
            this.lblEnabled.BackColor = System.Drawing.Color.White;
            this.lblEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblEnabled, "lblEnabled");
            this.lblEnabled.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblEnabled.Name = "lblEnabled";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label43.Name = "label43";
            // 
            // nudEstimateE3
            // 
            this.nudEstimateE3.BackColor = System.Drawing.Color.DarkRed;
            this.nudEstimateE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Two decimal places match the increment below, so each arrow step changes the shown
            // digits by one in the last place.
            this.nudEstimateE3.DecimalPlaces = 2;
            resources.ApplyResources(this.nudEstimateE3, "nudEstimateE3");
            this.nudEstimateE3.ForeColor = System.Drawing.SystemColors.Window;
            // The last element, 131072, is 2 shifted left by 16 bits, which sets the decimal scale
            // to 2. The value is therefore 1 divided by 100, giving an increment of 0.01.
            this.nudEstimateE3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // The 96-bit integer is 2 times 4294967296 plus 1410065407, which equals 9999999999.
            // With scale 2, the upper limit becomes 99999999.99.
            this.nudEstimateE3.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            // -2147352576 is 0x80020000 as an unsigned value. This sets the sign bit and scale 2
            // on the same 9999999999, so the lower limit is -99999999.99 and the range is
            // symmetric. Value is not assigned, so it stays at the default 0, inside that range.
            this.nudEstimateE3.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147352576});
            this.nudEstimateE3.Name = "nudEstimateE3";
            // Even these two-decimal boxes use the same Enter and MouseClick handlers as the
            // network octets, so those handlers receive NumericUpDown controls of both kinds.
            this.nudEstimateE3.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudEstimateE3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // The caption for E3 follows straight after its box and uses the bordered white label
            // style.
            this.lblEstimateE3.BackColor = System.Drawing.Color.White;
            this.lblEstimateE3.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblEstimateE3, "lblEstimateE3");
            this.lblEstimateE3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblEstimateE3.Name = "lblEstimateE3";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label48.Name = "label48";

            // 
            // lblEstimateE1
            // 
            this.lblEstimateE1.BackColor = System.Drawing.Color.White;
            this.lblEstimateE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblEstimateE1, "lblEstimateE1");
            this.lblEstimateE1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblEstimateE1.Name = "lblEstimateE1";
            // 
            // nudEstimateE2
            // 
            this.nudEstimateE2.BackColor = System.Drawing.Color.DarkRed;
            this.nudEstimateE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudEstimateE2.DecimalPlaces = 2;
            resources.ApplyResources(this.nudEstimateE2, "nudEstimateE2");
            this.nudEstimateE2.ForeColor = System.Drawing.SystemColors.Window;
            // E2 repeats E3's settings: a 0.01 step and limits of plus or minus 99999999.99. A
            // change to one of these six boxes usually has to be copied to the other five.
            this.nudEstimateE2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudEstimateE2.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.nudEstimateE2.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147352576});
            this.nudEstimateE2.Name = "nudEstimateE2";
            this.nudEstimateE2.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudEstimateE2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // nudEstimateE1
            // 
            this.nudEstimateE1.BackColor = System.Drawing.Color.DarkRed;
            this.nudEstimateE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudEstimateE1.DecimalPlaces = 2;
            resources.ApplyResources(this.nudEstimateE1, "nudEstimateE1");
            this.nudEstimateE1.ForeColor = System.Drawing.SystemColors.Window;
            // E1 completes the estimated group with the same increment and limits.
            this.nudEstimateE1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudEstimateE1.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.nudEstimateE1.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147352576});
            this.nudEstimateE1.Name = "nudEstimateE1";
            this.nudEstimateE1.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudEstimateE1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // lblEstimateE2
            // 
            this.lblEstimateE2.BackColor = System.Drawing.Color.White;
            this.lblEstimateE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblEstimateE2, "lblEstimateE2");
            this.lblEstimateE2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblEstimateE2.Name = "lblEstimateE2";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label51.Name = "label51";
            // 
            // dtpManufacturingDate
            // 
            resources.ApplyResources(this.dtpManufacturingDate, "dtpManufacturingDate");
            // With the Custom format, the picker shows its date using the pattern in its
            // CustomFormat property rather than the short or long system format. Format is set
            // after ApplyResources, so Custom holds even if the resources store another format.
            this.dtpManufacturingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpManufacturingDate.Name = "dtpManufacturingDate";
            // 
            // lblManufacturingDate
            // 
            this.lblManufacturingDate.BackColor = System.Drawing.Color.White;
            this.lblManufacturingDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblManufacturingDate, "lblManufacturingDate");
            this.lblManufacturingDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblManufacturingDate.Name = "lblManufacturingDate";
            // 
            // pbxET
            // 
            this.pbxET.BackColor = System.Drawing.Color.Transparent;
            // The hand cursor signals that the help image can be clicked.
            this.pbxET.Cursor = System.Windows.Forms.Cursors.Hand;
            // This image comes from the project's strongly typed resources, not from the form's
            // resource set. Because ApplyResources follows, an Image entry stored under "pbxET"
            // would replace it.
            this.pbxET.Image = appEP4_IoT.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxET, "pbxET");
            this.pbxET.Name = "pbxET";
            this.pbxET.TabStop = false;
            // 
            // lblTransformerAging
            // 
            resources.ApplyResources(this.lblTransformerAging, "lblTransformerAging");
            this.lblTransformerAging.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformerAging.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTransformerAging.Name = "lblTransformerAging";
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.White;
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label45, "label45");
            this.label45.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label45.Name = "label45";
            // 
            // cmbAgingPaper
            // 
            this.cmbAgingPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAgingPaper, "cmbAgingPaper");
            this.cmbAgingPaper.ForeColor = System.Drawing.Color.DarkRed;
            this.cmbAgingPaper.FormattingEnabled = true;
            // Three localized entries are added in key order and nothing is selected, so
            // SelectedIndex starts at -1 until a choice is made or other code sets it.
            this.cmbAgingPaper.Items.AddRange(new object[] {
            resources.GetString("cmbAgingPaper.Items"),
            resources.GetString("cmbAgingPaper.Items1"),
            resources.GetString("cmbAgingPaper.Items2")});
            this.cmbAgingPaper.Name = "cmbAgingPaper";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Name = "label11";

            //
            // label47
            //
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // nudPreciseE3
            // 
            this.nudPreciseE3.BackColor = System.Drawing.Color.DarkRed;
            this.nudPreciseE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudPreciseE3.DecimalPlaces = 2;
            resources.ApplyResources(this.nudPreciseE3, "nudPreciseE3");
            this.nudPreciseE3.ForeColor = System.Drawing.SystemColors.Window;
            // The precise group uses the same increment of 0.01: the lowest integer element is 1
            // and the scale is 2.
            this.nudPreciseE3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // The limits match the estimated boxes, 9999999999 at scale 2, giving 99999999.99.
            this.nudPreciseE3.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            // The sign bit in 0x80020000 makes this limit negative, -99999999.99. Value is left at
            // 0.
            this.nudPreciseE3.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147352576});
            this.nudPreciseE3.Name = "nudPreciseE3";
            this.nudPreciseE3.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudPreciseE3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // lblPreciseE3
            // 
            this.lblPreciseE3.BackColor = System.Drawing.Color.White;
            this.lblPreciseE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPreciseE3, "lblPreciseE3");
            this.lblPreciseE3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPreciseE3.Name = "lblPreciseE3";
            // 
            // lblSetupAging
            // 
            this.lblSetupAging.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSetupAging, "lblSetupAging");
            this.lblSetupAging.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupAging.Name = "lblSetupAging";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label42.Name = "label42";
            // 
            // lblPreciseE1
            // 
            this.lblPreciseE1.BackColor = System.Drawing.Color.White;
            this.lblPreciseE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPreciseE1, "lblPreciseE1");
            this.lblPreciseE1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPreciseE1.Name = "lblPreciseE1";
            // 
            // nudPreciseE2
            // 
            this.nudPreciseE2.BackColor = System.Drawing.Color.DarkRed;
            this.nudPreciseE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudPreciseE2.DecimalPlaces = 2;
            resources.ApplyResources(this.nudPreciseE2, "nudPreciseE2");
            this.nudPreciseE2.ForeColor = System.Drawing.SystemColors.Window;
            // nudPreciseE2 uses the same two-decimal step and range as the other five aging boxes.
            this.nudPreciseE2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudPreciseE2.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.nudPreciseE2.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147352576});
            this.nudPreciseE2.Name = "nudPreciseE2";
            this.nudPreciseE2.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudPreciseE2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // nudPreciseE1
            // 
            this.nudPreciseE1.BackColor = System.Drawing.Color.DarkRed;
            this.nudPreciseE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudPreciseE1.DecimalPlaces = 2;
            resources.ApplyResources(this.nudPreciseE1, "nudPreciseE1");
            this.nudPreciseE1.ForeColor = System.Drawing.SystemColors.Window;
            // nudPreciseE1 is the last of the six identical two-decimal boxes.
            this.nudPreciseE1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudPreciseE1.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.nudPreciseE1.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147352576});
            this.nudPreciseE1.Name = "nudPreciseE1";
            this.nudPreciseE1.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudPreciseE1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // lblPreciseE2
            // 
            this.lblPreciseE2.BackColor = System.Drawing.Color.White;
            this.lblPreciseE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPreciseE2, "lblPreciseE2");
            this.lblPreciseE2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPreciseE2.Name = "lblPreciseE2";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label44.Name = "label44";
            // 
            // pnlTemperaturesXColors
            // 
            this.pnlTemperaturesXColors.BackColor = System.Drawing.Color.White;
            this.pnlTemperaturesXColors.Controls.Add(this.pictureBox1);
            this.pnlTemperaturesXColors.Controls.Add(this.lblTemperaturesVSColors);
            resources.ApplyResources(this.pnlTemperaturesXColors, "pnlTemperaturesXColors");
            this.pnlTemperaturesXColors.Name = "pnlTemperaturesXColors";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            // This image is assigned after ApplyResources, so the strongly typed project resource
            // wins over any Image entry stored under "pictureBox1".
            this.pictureBox1.Image = global::appEP4_IoT.Properties.Resources.Scala_TemperaturesVSColors2;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // A click on the scale image runs pbxScalaTC_MouseClick, the handler named for
            // pbxScalaTC.
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbxScalaTC_MouseClick);
            // 
            // lblTemperaturesVSColors
            // 
            this.lblTemperaturesVSColors.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTemperaturesVSColors, "lblTemperaturesVSColors");
            this.lblTemperaturesVSColors.Name = "lblTemperaturesVSColors";
            // The caption routes its clicks to the same handler, so a click on either the image or
            // the caption has the same effect.
            this.lblTemperaturesVSColors.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbxScalaTC_MouseClick);
            // 
            // myStatusStrip
            // 
            this.myStatusStrip.BackColor = System.Drawing.Color.Transparent;
            // Status items are laid out left to right in this order: version, company, COM and
            // clock.
            this.myStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblVersion,
            this.tsslblCompany,
            this.tsslblCOM,
            this.tsslblClock});
            resources.ApplyResources(this.myStatusStrip, "myStatusStrip");
            this.myStatusStrip.Name = "myStatusStrip";
            // Professional render mode draws the strip with the ToolStripProfessionalRenderer
            // instead of the system renderer.
            this.myStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // tsslblVersion
            // 
            this.tsslblVersion.Name = "tsslblVersion";
            resources.ApplyResources(this.tsslblVersion, "tsslblVersion");
            // 
            // tsslblCompany
            // 
            this.tsslblCompany.Name = "tsslblCompany";
            resources.ApplyResources(this.tsslblCompany, "tsslblCompany");
            // Spring makes the company label take up the strip's spare width, which pushes the COM
            // and clock labels to the right edge whatever the window width.
            this.tsslblCompany.Spring = true;
            // 
            // tsslblCOM
            // 
            this.tsslblCOM.Name = "tsslblCOM";
            resources.ApplyResources(this.tsslblCOM, "tsslblCOM");
            // 
            // tsslblClock
            // 
            this.tsslblClock.Name = "tsslblClock";
            resources.ApplyResources(this.tsslblClock, "tsslblClock");
            // 
            // myMenuStripLite
            // 
            this.myMenuStripLite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.miIdiomas,
            this.miPRFechar});
            // The menu strip holds three top-level items in order: the file menu, the language
            // menu and miPRFechar.
            resources.ApplyResources(this.myMenuStripLite, "myMenuStripLite");
            this.myMenuStripLite.Name = "myMenuStripLite";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFileOpen,
            this.miFileSave,
            this.toolStripSeparator5,
            this.miFilePrint});
            // toolStripMenuItem2 drops down open, save, a separator and print. Its captions and
            // shortcuts, if any, come from resources.
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // miFileOpen
            // 
            this.miFileOpen.Name = "miFileOpen";
            resources.ApplyResources(this.miFileOpen, "miFileOpen");
            // Each file command has its own Click handler, so open, save and print can be changed
            // independently.
            this.miFileOpen.Click += new System.EventHandler(this.miFileOpen_Click);
            // 
            // miFileSave
            // 
            this.miFileSave.Name = "miFileSave";
            resources.ApplyResources(this.miFileSave, "miFileSave");
            this.miFileSave.Click += new System.EventHandler(this.miFileSave_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // The separator only splits the print entry visually from open and save.
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // miFilePrint
            // 
            resources.ApplyResources(this.miFilePrint, "miFilePrint");
            this.miFilePrint.Name = "miFilePrint";
            // For the print item, ApplyResources runs before Name, while the other file items set
            // Name first. ApplyResources takes the key string passed to it, not the Name property,
            // so the order makes no difference.
            this.miFilePrint.Click += new System.EventHandler(this.miFilePrint_Click);
            // 
            // miIdiomas
            // 
            this.miIdiomas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPortugues,
            this.miEspanhol,
            this.miIngles});
            // The language submenu lists three entries, each wired to its own Click handler below.
            this.miIdiomas.Name = "miIdiomas";
            resources.ApplyResources(this.miIdiomas, "miIdiomas");
            // 
            // miPortugues
            // 
            this.miPortugues.Name = "miPortugues";
            resources.ApplyResources(this.miPortugues, "miPortugues");
            // miPortugues runs its own handler. The form's strings come from the culture-specific
            // resources read through ComponentResourceManager.
            this.miPortugues.Click += new System.EventHandler(this.miPortugues_Click);
            // 
            // miEspanhol
            // 
            this.miEspanhol.Name = "miEspanhol";
            resources.ApplyResources(this.miEspanhol, "miEspanhol");
            // miEspanhol has its own handler, separate from the other two language entries.
            this.miEspanhol.Click += new System.EventHandler(this.miEspanhol_Click);
            // 
            // miIngles
            // 
            this.miIngles.Name = "miIngles";
            resources.ApplyResources(this.miIngles, "miIngles");
            // miIngles is the third language entry, with its own handler.
            this.miIngles.Click += new System.EventHandler(this.miIngles_Click);
            // 
            // miPRFechar
            //
            this.miPRFechar.Name = "miPRFechar";
            resources.ApplyResources(this.miPRFechar, "miPRFechar");
            // miPRFechar is the third top-level menu item and has its own Click handler.
            this.miPRFechar.Click += new System.EventHandler(this.miPRFechar_Click);

            // 
            // FormEP_IoT
            // 
            resources.ApplyResources(this, "$this");
            // Font scaling resizes the form and its controls by the ratio of the current font size
            // to the design-time AutoScaleDimensions, so layouts from resources adjust to system
            // font settings.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // This opaque blue-grey shows around and between the top-level panels added below.
            this.BackColor = System.Drawing.Color.FromArgb(188, 199, 216);
            // The top-level controls are attached in stacking order, with pnlSetupIoT frontmost
            // and myToolStripLite at the back. Where these panels share the same area, the one
            // higher in this list covers the others unless code elsewhere hides it or changes its
            // z-order.
            this.Controls.Add(this.pnlSetupIoT);
            this.Controls.Add(this.pnlSetupCurrent);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlNetworks);
            this.Controls.Add(this.pnlSetupActivation);
            this.Controls.Add(this.pnlID);
            this.Controls.Add(this.myMenuStripLite);
            this.Controls.Add(this.pbxScalaTC);
            this.Controls.Add(this.pnlSetupSensorsDisplay);
            this.Controls.Add(this.pnlTransformer);
            this.Controls.Add(this.pnlSetupRS485);
            this.Controls.Add(this.myStatusStrip);
            this.Controls.Add(this.pnlTemperaturesXColors);
            // The side-button image boxes are added in two sets, pbxButtonSideTop/Bottom/Left here
            // and the Fix variants near the end, so the first set draws above the second.
            this.Controls.Add(this.pbxButtonSideTop);
            this.Controls.Add(this.pbxButtonSideBottom);
            this.Controls.Add(this.pbxButtonSideLeft);
            this.Controls.Add(this.pnlTest);
            // The page buttons are added from 09 down to 01, with 03 placed before 04, which puts
            // btnPage03 above btnPage04 if their bounds overlap.
            this.Controls.Add(this.btnPage09);
            this.Controls.Add(this.btnPage08);
            this.Controls.Add(this.btnPage07);
            this.Controls.Add(this.btnPage06);
            this.Controls.Add(this.btnPage05);
            this.Controls.Add(this.btnPage03);
            this.Controls.Add(this.btnPage04);
            this.Controls.Add(this.btnPage02);
            this.Controls.Add(this.btnPage01);
            this.Controls.Add(this.pbxTotalScreenDVR);
            // The three flag panels are stacked USA, Spain, Brazil, all above the fixed
            // side-button images.
            this.Controls.Add(this.pnlFlagUSA);
            this.Controls.Add(this.pnlFlagSpain);
            this.Controls.Add(this.pnlFlagBrazil);
            this.Controls.Add(this.pbxButtonSideLeftFix);
            this.Controls.Add(this.pbxButtonSideBottomFix);
            this.Controls.Add(this.pbxButtonSideTopFix);
            // myToolStripLite is added last, so it has the lowest z-order on the form.
            this.Controls.Add(this.myToolStripLite);
            // FixedDialog keeps the border from being dragged to resize the form, so the fixed
            // positions from resources stay valid.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormEP_IoT";
            // Load runs before the form first becomes visible, and Shown runs once after the first
            // display.
            this.Load += new System.EventHandler(this.FormEP4_IoT_Load);
            this.Shown += new System.EventHandler(this.FormEP4_IoT_Shown);
            // ResumeLayout(false) turns layout logic back on without running a pass. The
            // PerformLayout call that follows then lays out the tool strip's items once.
            this.myToolStripLite.ResumeLayout(false);
            this.myToolStripLite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeftFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottomFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTopFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTop)).EndInit();
            // pnlID resumes layout without an immediate pass, so its children are arranged at the
            // next layout the form triggers.
            this.pnlID.ResumeLayout(false);
            this.pnlMAC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxCPY)).EndInit();
            // pnlPC and pnlMAC are resumed the same way, with no forced layout pass.
            this.pnlPC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTotalScreenDVR)).EndInit();

            // pnlSetupIoT resumes and then lays out at once, unlike pnlID, so its child positions
            // are final before the form's own layout runs.
            this.pnlSetupIoT.ResumeLayout(false);
            this.pnlSetupIoT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picButtonMap)).EndInit();
            // pnlWLAN resumes and lays out immediately, the same way as pnlSetupIoT.
            this.pnlWLAN.ResumeLayout(false);
            this.pnlWLAN.PerformLayout();
            // pnlPortTCP only resumes. The EndInit on nudCommPort that follows applies any Value
            // and range checks deferred during that box's initialization batch.
            this.pnlPortTCP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCommPort)).EndInit();
            // pnlDNS resumes without a layout pass, and its inner pnlDNS_ED resumes and then lays
            // out at once.
            this.pnlDNS.ResumeLayout(false);
            this.pnlDNS_ED.ResumeLayout(false);
            // The EndInit calls below close the initialization batches of the DNS octet boxes.
            // NumericUpDown defers its Value-against-range check until EndInit, so a Value that
            // lies outside Minimum..Maximum for these boxes is reported at that point.
            this.pnlDNS_ED.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDNS_P01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDNS_S04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDNS_P02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDNS_S03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDNS_P03)).EndInit();
        }
    }
}
