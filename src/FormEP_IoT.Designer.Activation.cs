/*
 * Sets up the controls for the activation settings and the sensor display settings on the form. It
 * gives each control its colors, borders, numeric limits, starting values, default checked radio
 * button and drop-down items, and places children inside panels and group boxes. Text, position
 * and other resource-backed properties come from the form's resource file through one
 * ComponentResourceManager, applied control by control with ApplyResources. Every NumericUpDown is
 * wired to the same pair of Enter and MouseClick handlers. The method only assigns properties on
 * existing fields, so each control field must already hold a constructed instance before it runs,
 * or the first access throws NullReferenceException.
 */
namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must run once per form instance, after the control fields are constructed. Each call
        /// adds another subscription of the shared Enter and MouseClick handlers to every
        /// NumericUpDown, so a second call would make each handler fire twice per event. Each call
        /// also creates a new resource manager. Apart from those subscriptions it only assigns
        /// property values, so each control ends up with the last value assigned to each property
        /// in this sequence.
        /// </summary>
        private void InitializeComponentActivation()
        {
            // The manager is keyed by the FormEP_IoT type, so ApplyResources reads that form's
            // resource file, with entries for more specific cultures overriding the neutral ones.
            // Each ApplyResources call below copies every entry named '<controlName>.<Property>'
            // onto the control. A name with no matching entries changes nothing and raises no
            // error, so a misspelled name fails silently.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEP_IoT));

            // The int-array decimal constructor takes three 32-bit words of magnitude plus a flags
            // word, whose bits 16 to 23 hold the scale and bit 31 the sign. { 200, 0, 0, 0 } has
            // scale 0 and no sign, so it is plain 200.
            this.nudRANGFinalSEN3.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            // With Maximum 200 and Minimum 1, the box accepts 1 to 200 inclusive. NumericUpDown
            // clamps typed text when the edit is validated, so entering 0 yields 1 and entering
            // 250 yields 200.
            this.nudRANGFinalSEN3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRANGFinalSEN3.Name = "nudRANGFinalSEN3";
            // Value is assigned after both limits because, outside a BeginInit/EndInit bracket,
            // NumericUpDown throws ArgumentOutOfRangeException for a Value outside
            // Minimum..Maximum. With the default Maximum of 100 still in place, 200 would be
            // rejected. Here 200 sits exactly on the upper limit, so the up arrow cannot raise it
            // further.
            this.nudRANGFinalSEN3.Value = new decimal(new int[] { 200, 0, 0, 0 });
            // The handlers subscribed here are the same two methods used by every NumericUpDown in
            // this method, so changing what they do changes the behaviour of all these boxes at
            // once. Inside them, only the sender argument tells which box raised the event.
            this.nudRANGFinalSEN3.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudRANGFinalSEN3.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // label9
            //
            resources.ApplyResources(this.label9, "label9");
            // label9 gets its text and placement from the resource entries applied just above.
            // ForeColor is assigned after ApplyResources, so WindowText overrides any ForeColor
            // the resource file holds for this label. Swapping the two lines would let the
            // resource value win instead.
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Name = "label9";
            //
            // nudRANGInicialSEN3
            //
            this.nudRANGInicialSEN3.BackColor = System.Drawing.Color.DarkRed;
            // nudRANGInicialSEN3 is set up the same way as the SEN2 and SEN1 'Inicial' boxes
            // further down: dark red fill, single-line border, one decimal place, 0.1 steps and an
            // upper limit of 199.
            this.nudRANGInicialSEN3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudRANGInicialSEN3.DecimalPlaces = 1;
            // ApplyResources comes after BackColor, BorderStyle and DecimalPlaces, so a resource
            // entry for any of those would replace the values set above. ForeColor and the lines
            // after it override the resource file.
            resources.ApplyResources(this.nudRANGInicialSEN3, "nudRANGInicialSEN3");
            this.nudRANGInicialSEN3.ForeColor = System.Drawing.SystemColors.Window;
            // Flags word 65536 is 0x00010000, which means scale 1 and no sign, so { 1, 0, 0, 65536
            // } is 1 / 10 = 0.1. Together with DecimalPlaces 1, each arrow press moves the value
            // by 0.1 and the display shows one digit after the point, for example 12.3 to 12.4.
            this.nudRANGInicialSEN3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            // Only Maximum is set, so Minimum keeps the NumericUpDown default of 0 and the box
            // accepts 0 to 199. Value is not assigned in this block, so it starts at the default
            // 0, the bottom of that range. The matching 'Final' boxes accept 1 to 200, one unit
            // higher at each end.
            this.nudRANGInicialSEN3.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
            // Subscribing before Name is set makes no difference, because the delegates are bound
            // directly to this form's handler methods and are not looked up by control name.
            this.nudRANGInicialSEN3.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudRANGInicialSEN3.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            this.nudRANGInicialSEN3.Name = "nudRANGInicialSEN3";
            //
            // label13
            //
            resources.ApplyResources(this.label13, "label13");
            // label13, like label9, gets only a WindowText ForeColor in code, set after its
            // resources so the resource file cannot override it.
            this.label13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label13.Name = "label13";
            //
            // nudRANGFinalSEN2
            //
            this.nudRANGFinalSEN2.BackColor = System.Drawing.Color.DarkRed;
            // nudRANGFinalSEN2 uses the same 1-to-200 limits and starting value as
            // nudRANGFinalSEN3. With DecimalPlaces 1, its starting value displays as 200.0.
            this.nudRANGFinalSEN2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudRANGFinalSEN2.DecimalPlaces = 1;
            resources.ApplyResources(this.nudRANGFinalSEN2, "nudRANGFinalSEN2");
            this.nudRANGFinalSEN2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudRANGFinalSEN2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            // Maximum is raised to 200 before Value is assigned further down, because the default
            // Maximum of 100 would reject 200. The Enter, MouseClick and Name lines in between do
            // not touch Value, so the Maximum, Minimum, Value order still holds.
            this.nudRANGFinalSEN2.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            // Minimum 1 combined with the 0.1 step gives 1,991 selectable values from 1.0 to
            // 200.0: (200 - 1) / 0.1 + 1.
            this.nudRANGFinalSEN2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });

            // These subscriptions come before Value is assigned, which does not matter here. Enter
            // and MouseClick come from focus and the mouse, so assigning Value in code raises
            // neither event.
            this.nudRANGFinalSEN2.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudRANGFinalSEN2.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            this.nudRANGFinalSEN2.Name = "nudRANGFinalSEN2";
            // Assigning 200 starts this box at its upper limit. An up-arrow press there leaves it
            // at 200.0, because NumericUpDown caps the result at Maximum.
            this.nudRANGFinalSEN2.Value = new decimal(new int[] { 200, 0, 0, 0 });
            //
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            // label6, like label13 above and label8 and label55 below, gets only a ForeColor in
            // code; every other property comes from its resource entries.
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Name = "label6";
            //
            // nudRANGInicialSEN2
            //
            this.nudRANGInicialSEN2.BackColor = System.Drawing.Color.DarkRed;
            // nudRANGInicialSEN2 mirrors nudRANGInicialSEN3: one decimal place, 0.1 steps, an
            // upper limit of 199 and the default lower limit of 0.
            this.nudRANGInicialSEN2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudRANGInicialSEN2.DecimalPlaces = 1;
            resources.ApplyResources(this.nudRANGInicialSEN2, "nudRANGInicialSEN2");
            this.nudRANGInicialSEN2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudRANGInicialSEN2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            // With no Minimum or Value assigned, the box starts at 0 and spans 0 to 199, which is
            // 1,991 steps of 0.1: (199 - 0) / 0.1 + 1.
            this.nudRANGInicialSEN2.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
            this.nudRANGInicialSEN2.Name = "nudRANGInicialSEN2";
            this.nudRANGInicialSEN2.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudRANGInicialSEN2.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // label8
            //
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Name = "label8";
            //
            // nudRANGFinalSEN1
            //
            this.nudRANGFinalSEN1.BackColor = System.Drawing.Color.DarkRed;
            // nudRANGFinalSEN1 is the third Final box, with the same limits, step and starting
            // value as the others. A change to the allowed range has to be repeated on SEN1, SEN2
            // and SEN3 to keep the three consistent.
            this.nudRANGFinalSEN1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudRANGFinalSEN1.DecimalPlaces = 1;
            resources.ApplyResources(this.nudRANGFinalSEN1, "nudRANGFinalSEN1");
            this.nudRANGFinalSEN1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudRANGFinalSEN1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudRANGFinalSEN1.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            // Minimum is set after Maximum. If Minimum were assigned while Maximum still held a
            // smaller value, NumericUpDown would raise Maximum to match instead of failing, so
            // this order keeps both limits exactly as written.
            this.nudRANGFinalSEN1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });

            this.nudRANGFinalSEN1.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudRANGFinalSEN1.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            this.nudRANGFinalSEN1.Name = "nudRANGFinalSEN1";
            this.nudRANGFinalSEN1.Value = new decimal(new int[] { 200, 0, 0, 0 });
            //
            // label55
            //
            resources.ApplyResources(this.label55, "label55");
            this.label55.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label55.Name = "label55";
            //
            // lblRAG_Ini
            //
            this.lblRAG_Ini.BackColor = System.Drawing.Color.White;
            // lblRAG_Ini uses the fixed color White, while lblRAG_Fin below uses
            // SystemColors.Window. They look the same under the default Windows scheme but differ
            // when the user's theme has another window color, because SystemColors values follow
            // the system setting.
            this.lblRAG_Ini.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRAG_Ini, "lblRAG_Ini");
            this.lblRAG_Ini.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRAG_Ini.Name = "lblRAG_Ini";
            //
            // lblRAG_Fin
            //
            this.lblRAG_Fin.BackColor = System.Drawing.SystemColors.Window;
            this.lblRAG_Fin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRAG_Fin, "lblRAG_Fin");
            this.lblRAG_Fin.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRAG_Fin.Name = "lblRAG_Fin";
            //
            // nudRANGInicialSEN1
            //
            this.nudRANGInicialSEN1.BackColor = System.Drawing.Color.DarkRed;
            // nudRANGInicialSEN1 has the same 0-to-199 span as the other Inicial boxes. Unlike the
            // Final boxes, the Inicial boxes keep the default starting value of 0.
            this.nudRANGInicialSEN1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudRANGInicialSEN1.DecimalPlaces = 1;
            resources.ApplyResources(this.nudRANGInicialSEN1, "nudRANGInicialSEN1");
            this.nudRANGInicialSEN1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudRANGInicialSEN1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudRANGInicialSEN1.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
            this.nudRANGInicialSEN1.Name = "nudRANGInicialSEN1";
            this.nudRANGInicialSEN1.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudRANGInicialSEN1.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);

            //
            // label40
            //
            resources.ApplyResources(this.label40, "label40");
            this.label40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label40.Name = "label40";
            //
            // lblRAG
            //
            resources.ApplyResources(this.lblRAG, "lblRAG");
            // ApplyResources runs first and the two colors afterwards, so the light gray RGB (240,
            // 240, 240) and Black always replace any resource colors. Color.FromArgb with three
            // arguments gives an opaque color with alpha 255. The same gray caption style is used
            // for lblOUC, lblATA, lblHDA and the other caption labels.
            this.lblRAG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblRAG.ForeColor = System.Drawing.Color.Black;
            this.lblRAG.Name = "lblRAG";
            //
            // gpbOUT1
            //
            this.gpbOUT1.Controls.Add(this.lblOUC);
            // gpbOUT1 takes these three controls as children, so they are laid out relative to the
            // group box and are hidden, disabled and disposed with it. The order of Controls.Add
            // sets z-order: the first child added sits on top where children overlap.
            this.gpbOUT1.Controls.Add(this.pbxOUC);
            this.gpbOUT1.Controls.Add(this.cmbCanalDeSaida);
            resources.ApplyResources(this.gpbOUT1, "gpbOUT1");
            // DarkRed colors the group box caption, and children that set no ForeColor inherit it.
            // lblOUC overrides it with Black. The picture box and combo box keep the inherited
            // value unless their resource entries set one.
            this.gpbOUT1.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbOUT1.Name = "gpbOUT1";
            // TabStop false keeps the group box itself out of the tab order, so Tab moves straight
            // to its focusable children, such as the combo box.
            this.gpbOUT1.TabStop = false;
            //
            // lblOUC
            //
            resources.ApplyResources(this.lblOUC, "lblOUC");
            this.lblOUC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblOUC.ForeColor = System.Drawing.Color.Black;
            this.lblOUC.Name = "lblOUC";
            //
            // cmbCanalDeSaida
            //
            this.cmbCanalDeSaida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownList makes the combo box selection-only: the user picks one of the loaded
            // items and cannot type free text. The selected text is therefore one of the resource
            // strings, or empty while nothing is selected.
            this.cmbCanalDeSaida.FormattingEnabled = true;
            // Seven items are loaded, in this order, from the keys 'cmbCanalDeSaida.Items' and
            // 'cmbCanalDeSaida.Items1' through 'cmbCanalDeSaida.Items6'. SelectedIndex 0 to 6 maps
            // to those keys in sequence, so reordering the keys here reorders the indexes other
            // code reads. This method leaves SelectedIndex at its default of -1.
            this.cmbCanalDeSaida.Items.AddRange(new object[] {
            resources.GetString("cmbCanalDeSaida.Items"),
            resources.GetString("cmbCanalDeSaida.Items1"),
            resources.GetString("cmbCanalDeSaida.Items2"),
            resources.GetString("cmbCanalDeSaida.Items3"),
            resources.GetString("cmbCanalDeSaida.Items4"),
            resources.GetString("cmbCanalDeSaida.Items5"),
            resources.GetString("cmbCanalDeSaida.Items6")});
            // ApplyResources runs after the items are added, so size, position and other
            // resource-backed properties are set on an already-filled list. The item texts come
            // only from the GetString calls above, not from this call.
            resources.ApplyResources(this.cmbCanalDeSaida, "cmbCanalDeSaida");
            this.cmbCanalDeSaida.Name = "cmbCanalDeSaida";
            //
            // pnlSetupActivation
            //
            this.pnlSetupActivation.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupActivation, "pnlSetupActivation");
            // Resources are applied before BackColor, so the fixed light gray (240, 240, 240)
            // replaces any background color from the resource file.
            this.pnlSetupActivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            // The panel holds four sub-panels, three buttons and its caption label. Because of
            // this order, pnlATA is at the top of the z-order and draws over the others where they
            // overlap, while lblSetupActivation is at the bottom. If the resource file sets
            // docking, lblSetupActivation docks first, because WinForms docks in reverse z-order.
            this.pnlSetupActivation.Controls.Add(this.pnlATA);
            this.pnlSetupActivation.Controls.Add(this.button3);
            this.pnlSetupActivation.Controls.Add(this.button2);
            this.pnlSetupActivation.Controls.Add(this.pnlDTA);
            this.pnlSetupActivation.Controls.Add(this.pnlLRA);
            this.pnlSetupActivation.Controls.Add(this.pnlTAR);
            this.pnlSetupActivation.Controls.Add(this.button1);
            this.pnlSetupActivation.Controls.Add(this.lblSetupActivation);
            this.pnlSetupActivation.Name = "pnlSetupActivation";
            // TabStop true lets the panel itself receive focus through the Tab key, in addition to
            // its focusable children.
            this.pnlSetupActivation.TabStop = true;
            //
            // pnlATA
            //
            this.pnlATA.Controls.Add(this.lblACA);
            // pnlATA collects the ATA section: caption lblACA, the four-box group gpbATA, the
            // one-box group groupBox8 and the bordered label7. pnlDTA below follows the same
            // layout with gpbDTA and gpbTRD.
            this.pnlATA.Controls.Add(this.gpbATA);
            this.pnlATA.Controls.Add(this.groupBox8);
            this.pnlATA.Controls.Add(this.label7);
            resources.ApplyResources(this.pnlATA, "pnlATA");
            this.pnlATA.Name = "pnlATA";
            //
            // lblACA
            //
            resources.ApplyResources(this.lblACA, "lblACA");
            this.lblACA.ForeColor = System.Drawing.Color.DarkRed;
            this.lblACA.Name = "lblACA";
            //
            // gpbATA
            //
            this.gpbATA.Controls.Add(this.pbxATA);
            // gpbATA holds eighteen children: four numbered sets (1 to 4), each made of a Tag
            // label, a nudATASEN box, a lblATACelsius label and a lblATA_S label, plus the picture
            // box and the caption lblATA. Set 4 is added first and the others later; this only
            // affects z-order, since positions come from the resource file.
            this.gpbATA.Controls.Add(this.lblATATag4);
            this.gpbATA.Controls.Add(this.lblATACelsius4);
            this.gpbATA.Controls.Add(this.nudATASEN4);
            this.gpbATA.Controls.Add(this.lblATA_S4);
            this.gpbATA.Controls.Add(this.lblATATag3);
            this.gpbATA.Controls.Add(this.lblATATag2);
            this.gpbATA.Controls.Add(this.lblATATag1);
            this.gpbATA.Controls.Add(this.lblATA);
            this.gpbATA.Controls.Add(this.lblATACelsius3);
            this.gpbATA.Controls.Add(this.lblATACelsius2);
            this.gpbATA.Controls.Add(this.lblATACelsius1);
            this.gpbATA.Controls.Add(this.nudATASEN1);
            this.gpbATA.Controls.Add(this.nudATASEN2);
            this.gpbATA.Controls.Add(this.nudATASEN3);
            this.gpbATA.Controls.Add(this.lblATA_S3);
            this.gpbATA.Controls.Add(this.lblATA_S2);
            this.gpbATA.Controls.Add(this.lblATA_S1);
            resources.ApplyResources(this.gpbATA, "gpbATA");
            this.gpbATA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbATA.Name = "gpbATA";
            this.gpbATA.TabStop = false;
            //
            // lblATATag4
            //
            resources.ApplyResources(this.lblATATag4, "lblATATag4");
            // Tag labels use a White fill with DarkRed text, the inverse of the value boxes'
            // DarkRed fill with Window-colored text. The same pairing repeats in the DTA, LRA and
            // TAR groups.
            this.lblATATag4.BackColor = System.Drawing.Color.White;
            this.lblATATag4.ForeColor = System.Drawing.Color.DarkRed;
            this.lblATATag4.Name = "lblATATag4";
            //
            // lblATACelsius4
            //
            resources.ApplyResources(this.lblATACelsius4, "lblATACelsius4");
            this.lblATACelsius4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblATACelsius4.Name = "lblATACelsius4";
            //
            // nudATASEN4
            //
            this.nudATASEN4.BackColor = System.Drawing.Color.DarkRed;
            // Unlike the Final and Inicial boxes, nudATASEN4 sets no BorderStyle, so it keeps the
            // NumericUpDown default three-dimensional border.
            this.nudATASEN4.DecimalPlaces = 1;
            resources.ApplyResources(this.nudATASEN4, "nudATASEN4");
            this.nudATASEN4.ForeColor = System.Drawing.SystemColors.Window;
            this.nudATASEN4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            // { 2499, 0, 0, 65536 } has scale 1, so the upper limit is 2499 / 10 = 249.9.
            this.nudATASEN4.Maximum = new decimal(new int[] { 2499, 0, 0, 65536 });
            // -2147418112 is 0x80010000: bit 31 sets a negative sign and bits 16 to 23 hold scale
            // 1, so { 499, 0, 0, -2147418112 } is -499 / 10 = -49.9. The box spans -49.9 to 249.9
            // in 0.1 steps, which is 2,999 values: (249.9 + 49.9) / 0.1 + 1.
            this.nudATASEN4.Minimum = new decimal(new int[] { 499, 0, 0, -2147418112 });
            this.nudATASEN4.Name = "nudATASEN4";
            // Value 105 is assigned last, after both limits, and lies inside -49.9..249.9. Because
            // of the single decimal place it displays as 105.0.
            this.nudATASEN4.Value = new decimal(new int[] { 105, 0, 0, 0 });
            this.nudATASEN4.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudATASEN4.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblATA_S4
            //
            this.lblATA_S4.BackColor = System.Drawing.Color.White;
            // lblATA_S4 has a White fill and a single-line border like every _S label. No Text is
            // assigned in this method, so its text can only come from the resource entries.
            this.lblATA_S4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblATA_S4, "lblATA_S4");
            this.lblATA_S4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblATA_S4.Name = "lblATA_S4";
            //
            // lblATATag3
            //
            resources.ApplyResources(this.lblATATag3, "lblATATag3");
            this.lblATATag3.BackColor = System.Drawing.Color.White;
            this.lblATATag3.ForeColor = System.Drawing.Color.DarkRed;
            this.lblATATag3.Name = "lblATATag3";
            //
            // lblATATag2
            //
            resources.ApplyResources(this.lblATATag2, "lblATATag2");
            this.lblATATag2.BackColor = System.Drawing.Color.White;
            this.lblATATag2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblATATag2.Name = "lblATATag2";
            //
            // lblATATag1
            //
            resources.ApplyResources(this.lblATATag1, "lblATATag1");
            this.lblATATag1.BackColor = System.Drawing.Color.White;
            this.lblATATag1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblATATag1.Name = "lblATATag1";
            //
            // lblATA
            //
            resources.ApplyResources(this.lblATA, "lblATA");
            this.lblATA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblATA.ForeColor = System.Drawing.Color.Black;
            this.lblATA.Name = "lblATA";
            //
            // lblATACelsius3
            //
            resources.ApplyResources(this.lblATACelsius3, "lblATACelsius3");
            this.lblATACelsius3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblATACelsius3.Name = "lblATACelsius3";
            //
            // lblATACelsius2
            //
            resources.ApplyResources(this.lblATACelsius2, "lblATACelsius2");
            this.lblATACelsius2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblATACelsius2.Name = "lblATACelsius2";
            //
            // lblATACelsius1
            //
            resources.ApplyResources(this.lblATACelsius1, "lblATACelsius1");
            this.lblATACelsius1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblATACelsius1.Name = "lblATACelsius1";
            //
            // nudATASEN1
            //
            this.nudATASEN1.BackColor = System.Drawing.Color.DarkRed;
            this.nudATASEN1.DecimalPlaces = 1;
            resources.ApplyResources(this.nudATASEN1, "nudATASEN1");
            this.nudATASEN1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudATASEN1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudATASEN1.Maximum = new decimal(new int[] { 2499, 0, 0, 65536 });
            this.nudATASEN1.Minimum = new decimal(new int[] { 499, 0, 0, -2147418112 });
            this.nudATASEN1.Name = "nudATASEN1";
            // nudATASEN1 starts at 95, while nudATASEN2, nudATASEN3 and nudATASEN4 start at 105.
            // All four boxes share the same limits and step.
            this.nudATASEN1.Value = new decimal(new int[] { 95, 0, 0, 0 });
            this.nudATASEN1.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudATASEN1.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // nudATASEN2
            //
            this.nudATASEN2.BackColor = System.Drawing.Color.DarkRed;
            this.nudATASEN2.DecimalPlaces = 1;
            resources.ApplyResources(this.nudATASEN2, "nudATASEN2");
            this.nudATASEN2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudATASEN2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudATASEN2.Maximum = new decimal(new int[] { 2499, 0, 0, 65536 });
            this.nudATASEN2.Minimum = new decimal(new int[] { 499, 0, 0, -2147418112 });
            this.nudATASEN2.Name = "nudATASEN2";
            this.nudATASEN2.Value = new decimal(new int[] { 105, 0, 0, 0 });
            this.nudATASEN2.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudATASEN2.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // nudATASEN3
            //
            this.nudATASEN3.BackColor = System.Drawing.Color.DarkRed;
            this.nudATASEN3.DecimalPlaces = 1;
            resources.ApplyResources(this.nudATASEN3, "nudATASEN3");
            this.nudATASEN3.ForeColor = System.Drawing.SystemColors.Window;
            this.nudATASEN3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudATASEN3.Maximum = new decimal(new int[] { 2499, 0, 0, 65536 });
            this.nudATASEN3.Minimum = new decimal(new int[] { 499, 0, 0, -2147418112 });
            this.nudATASEN3.Name = "nudATASEN3";
            this.nudATASEN3.Value = new decimal(new int[] { 105, 0, 0, 0 });
            this.nudATASEN3.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudATASEN3.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblATA_S3
            //
            this.lblATA_S3.BackColor = System.Drawing.Color.White;
            this.lblATA_S3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblATA_S3, "lblATA_S3");
            this.lblATA_S3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblATA_S3.Name = "lblATA_S3";
            //
            // lblATA_S2
            //
            this.lblATA_S2.BackColor = System.Drawing.Color.White;
            this.lblATA_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblATA_S2, "lblATA_S2");
            this.lblATA_S2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblATA_S2.Name = "lblATA_S2";
            //
            // lblATA_S1
            //
            this.lblATA_S1.BackColor = System.Drawing.Color.White;
            this.lblATA_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblATA_S1, "lblATA_S1");
            this.lblATA_S1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblATA_S1.Name = "lblATA_S1";
            //
            // groupBox8
            //
            this.groupBox8.Controls.Add(this.pbxHDA);
            // groupBox8 holds one value box, nudHDA, with a caption, a picture box and two labels.
            // gpbTRD and gpbHDR use the same five-control layout.
            this.groupBox8.Controls.Add(this.lblHDA);
            this.groupBox8.Controls.Add(this.nudHDA);
            this.groupBox8.Controls.Add(this.lblC18);
            this.groupBox8.Controls.Add(this.lblHDA_Little);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.ForeColor = System.Drawing.Color.DarkRed;
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            //
            // lblHDA
            //
            resources.ApplyResources(this.lblHDA, "lblHDA");
            this.lblHDA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblHDA.ForeColor = System.Drawing.Color.Black;
            this.lblHDA.Name = "lblHDA";
            //
            // nudHDA
            //
            this.nudHDA.AccessibleRole = System.Windows.Forms.AccessibleRole.Animation;
            // nudHDA sets neither DecimalPlaces nor Increment, so it keeps the defaults of 0 and
            // 1: it shows whole numbers and the arrows step by 1.
            this.nudHDA.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudHDA, "nudHDA");
            this.nudHDA.ForeColor = System.Drawing.SystemColors.Window;
            // Maximum 10 with the default Minimum of 0 gives eleven settings, 0 through 10.
            this.nudHDA.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudHDA.Name = "nudHDA";
            // The starting value 1 lies inside both the default 0..100 range and the new 0..10
            // range, so this assignment cannot throw whatever order the limits were set in.
            this.nudHDA.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHDA.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudHDA.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblC18
            //
            resources.ApplyResources(this.lblC18, "lblC18");
            this.lblC18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblC18.Name = "lblC18";
            //
            // lblHDA_Little
            //
            this.lblHDA_Little.BackColor = System.Drawing.Color.White;
            // The _Little labels (lblHDA_Little, lblTRD_Little, lblHDR_Little, lblERC_Little)
            // share the White fill, single-line border and WindowText color of the _S labels.
            this.lblHDA_Little.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHDA_Little, "lblHDA_Little");
            this.lblHDA_Little.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHDA_Little.Name = "lblHDA_Little";
            //
            // label7
            //
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // label7 gets only a single-line border in code; all its other properties, including
            // any text, come from its resource entries.
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            //
            // button3
            //
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            // UseVisualStyleBackColor true has the current visual style paint the button
            // background instead of a BackColor; button2 and button1 are set the same way.
            this.button3.UseVisualStyleBackColor = true;
            //
            // button2
            //
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            //
            // pnlDTA
            //
            this.pnlDTA.Controls.Add(this.lblACD);
            // pnlDTA mirrors pnlATA: caption lblACD, the four-box group gpbDTA, the one-box group
            // gpbTRD and the bordered label10.
            this.pnlDTA.Controls.Add(this.gpbDTA);
            this.pnlDTA.Controls.Add(this.gpbTRD);
            this.pnlDTA.Controls.Add(this.label10);
            resources.ApplyResources(this.pnlDTA, "pnlDTA");
            this.pnlDTA.Name = "pnlDTA";
            //
            // lblACD
            //
            resources.ApplyResources(this.lblACD, "lblACD");
            this.lblACD.ForeColor = System.Drawing.Color.DarkRed;
            this.lblACD.Name = "lblACD";
            //
            // gpbDTA
            //
            this.gpbDTA.Controls.Add(this.pbxDTA);
            this.gpbDTA.Controls.Add(this.lblDTATag4);
            this.gpbDTA.Controls.Add(this.lblDTACelsius4);
            this.gpbDTA.Controls.Add(this.nudDTASEN4);
            this.gpbDTA.Controls.Add(this.lblDTA_S4);
            this.gpbDTA.Controls.Add(this.lblDTATag3);
            this.gpbDTA.Controls.Add(this.lblDTATag2);
            this.gpbDTA.Controls.Add(this.lblDTATag1);
            this.gpbDTA.Controls.Add(this.lblDTA);
            this.gpbDTA.Controls.Add(this.lblDTACelsius3);
            this.gpbDTA.Controls.Add(this.lblDTACelsius2);
            this.gpbDTA.Controls.Add(this.lblDTACelsius1);
            this.gpbDTA.Controls.Add(this.nudDTASEN1);
            this.gpbDTA.Controls.Add(this.nudDTASEN2);
            this.gpbDTA.Controls.Add(this.nudDTASEN3);
            this.gpbDTA.Controls.Add(this.lblDTA_S3);
            this.gpbDTA.Controls.Add(this.lblDTA_S2);
            this.gpbDTA.Controls.Add(this.lblDTA_S1);
            resources.ApplyResources(this.gpbDTA, "gpbDTA");
            this.gpbDTA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbDTA.Name = "gpbDTA";
            this.gpbDTA.TabStop = false;
            //
            // lblDTATag4
            //
            resources.ApplyResources(this.lblDTATag4, "lblDTATag4");
            this.lblDTATag4.BackColor = System.Drawing.Color.White;
            this.lblDTATag4.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDTATag4.Name = "lblDTATag4";
            //
            // lblDTACelsius4
            //
            resources.ApplyResources(this.lblDTACelsius4, "lblDTACelsius4");
            this.lblDTACelsius4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDTACelsius4.Name = "lblDTACelsius4";
            //
            // nudDTASEN4
            //
            this.nudDTASEN4.BackColor = System.Drawing.Color.DarkRed;
            // Unlike the ATA boxes, nudDTASEN4 sets no DecimalPlaces or Increment, so it shows
            // whole numbers and steps by 1. Its limits are whole numbers as well.
            resources.ApplyResources(this.nudDTASEN4, "nudDTASEN4");
            this.nudDTASEN4.ForeColor = System.Drawing.SystemColors.Window;
            // { 249, 0, 0, 0 } has scale 0 and no sign, so it is 249.
            this.nudDTASEN4.Maximum = new decimal(new int[] { 249, 0, 0, 0 });
            // -2147483648 is 0x80000000, the sign bit alone with scale 0, so { 49, 0, 0,
            // -2147483648 } is -49 and the box spans -49 to 249. The ATA boxes span -49.9 to
            // 249.9, so a typed 249.5 is kept there but clamped to 249 here.
            this.nudDTASEN4.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudDTASEN4.Name = "nudDTASEN4";
            // nudDTASEN4 starts at 105, inside -49..249. nudDTASEN1 starts at 110, and nudDTASEN2
            // and nudDTASEN3 start at 120.
            this.nudDTASEN4.Value = new decimal(new int[] { 105, 0, 0, 0 });
            this.nudDTASEN4.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudDTASEN4.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblDTA_S4
            //
            this.lblDTA_S4.BackColor = System.Drawing.Color.White;
            this.lblDTA_S4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDTA_S4, "lblDTA_S4");
            this.lblDTA_S4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDTA_S4.Name = "lblDTA_S4";
            //
            // lblDTATag3
            //
            resources.ApplyResources(this.lblDTATag3, "lblDTATag3");
            this.lblDTATag3.BackColor = System.Drawing.Color.White;
            this.lblDTATag3.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDTATag3.Name = "lblDTATag3";
            //
            // lblDTATag2
            //
            resources.ApplyResources(this.lblDTATag2, "lblDTATag2");
            this.lblDTATag2.BackColor = System.Drawing.Color.White;
            this.lblDTATag2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDTATag2.Name = "lblDTATag2";
            //
            // lblDTATag1
            //
            resources.ApplyResources(this.lblDTATag1, "lblDTATag1");
            this.lblDTATag1.BackColor = System.Drawing.Color.White;
            this.lblDTATag1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDTATag1.Name = "lblDTATag1";
            //
            // lblDTA
            //
            resources.ApplyResources(this.lblDTA, "lblDTA");
            this.lblDTA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblDTA.ForeColor = System.Drawing.Color.Black;
            this.lblDTA.Name = "lblDTA";
            //
            // lblDTACelsius3
            //
            resources.ApplyResources(this.lblDTACelsius3, "lblDTACelsius3");
            this.lblDTACelsius3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDTACelsius3.Name = "lblDTACelsius3";
            //
            // lblDTACelsius2
            //
            resources.ApplyResources(this.lblDTACelsius2, "lblDTACelsius2");
            this.lblDTACelsius2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDTACelsius2.Name = "lblDTACelsius2";
            //
            // lblDTACelsius1
            //
            resources.ApplyResources(this.lblDTACelsius1, "lblDTACelsius1");
            this.lblDTACelsius1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDTACelsius1.Name = "lblDTACelsius1";
            //
            // nudDTASEN1
            //
            this.nudDTASEN1.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudDTASEN1, "nudDTASEN1");
            this.nudDTASEN1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudDTASEN1.Maximum = new decimal(new int[] { 249, 0, 0, 0 });
            this.nudDTASEN1.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudDTASEN1.Name = "nudDTASEN1";
            this.nudDTASEN1.Value = new decimal(new int[] { 110, 0, 0, 0 });
            this.nudDTASEN1.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudDTASEN1.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // nudDTASEN2
            //
            this.nudDTASEN2.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudDTASEN2, "nudDTASEN2");
            this.nudDTASEN2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudDTASEN2.Maximum = new decimal(new int[] { 249, 0, 0, 0 });
            this.nudDTASEN2.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudDTASEN2.Name = "nudDTASEN2";
            this.nudDTASEN2.Value = new decimal(new int[] { 120, 0, 0, 0 });
            this.nudDTASEN2.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudDTASEN2.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // nudDTASEN3
            //
            this.nudDTASEN3.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudDTASEN3, "nudDTASEN3");
            this.nudDTASEN3.ForeColor = System.Drawing.SystemColors.Window;
            this.nudDTASEN3.Maximum = new decimal(new int[] { 249, 0, 0, 0 });
            this.nudDTASEN3.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudDTASEN3.Name = "nudDTASEN3";
            this.nudDTASEN3.Value = new decimal(new int[] { 120, 0, 0, 0 });
            this.nudDTASEN3.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudDTASEN3.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblDTA_S3
            //
            this.lblDTA_S3.BackColor = System.Drawing.Color.White;
            this.lblDTA_S3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDTA_S3, "lblDTA_S3");
            this.lblDTA_S3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDTA_S3.Name = "lblDTA_S3";
            //
            // lblDTA_S2
            //
            this.lblDTA_S2.BackColor = System.Drawing.Color.White;
            this.lblDTA_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDTA_S2, "lblDTA_S2");
            this.lblDTA_S2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDTA_S2.Name = "lblDTA_S2";
            //
            // lblDTA_S1
            //
            this.lblDTA_S1.BackColor = System.Drawing.Color.White;
            this.lblDTA_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDTA_S1, "lblDTA_S1");
            this.lblDTA_S1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDTA_S1.Name = "lblDTA_S1";
            //
            // gpbTRD
            //
            this.gpbTRD.Controls.Add(this.pbxTRD);
            // gpbTRD repeats the groupBox8 layout, with nudTDR as its single value box and
            // lblMinuto01 beside it.
            this.gpbTRD.Controls.Add(this.lblTRD);
            this.gpbTRD.Controls.Add(this.lblMinuto01);
            this.gpbTRD.Controls.Add(this.nudTDR);
            this.gpbTRD.Controls.Add(this.lblTRD_Little);
            resources.ApplyResources(this.gpbTRD, "gpbTRD");
            this.gpbTRD.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbTRD.Name = "gpbTRD";
            this.gpbTRD.TabStop = false;
            //
            // lblTRD
            //
            resources.ApplyResources(this.lblTRD, "lblTRD");
            this.lblTRD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblTRD.ForeColor = System.Drawing.Color.Black;
            this.lblTRD.Name = "lblTRD";
            //
            // lblMinuto01
            //
            resources.ApplyResources(this.lblMinuto01, "lblMinuto01");
            this.lblMinuto01.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblMinuto01.Name = "lblMinuto01";
            //
            // nudTDR
            //
            this.nudTDR.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudTDR, "nudTDR");
            this.nudTDR.ForeColor = System.Drawing.SystemColors.Window;
            // Maximum 20 with the default Minimum of 0 and a step of 1 gives 21 settings, 0
            // through 20.
            this.nudTDR.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudTDR.Name = "nudTDR";
            // The starting value 2 also lies inside the default 0..100 range, so for this box the
            // order of Maximum and Value would not matter. For the Final boxes' 200, the order
            // does matter.
            this.nudTDR.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudTDR.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudTDR.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblTRD_Little
            //
            this.lblTRD_Little.BackColor = System.Drawing.Color.White;
            this.lblTRD_Little.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTRD_Little, "lblTRD_Little");
            this.lblTRD_Little.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTRD_Little.Name = "lblTRD_Little";
            //
            // label10
            //
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            //
            // pnlLRA
            //
            this.pnlLRA.Controls.Add(this.lblLOR_T);
            // pnlLRA holds a caption label, the group gpbLRA and label2. It contains no
            // NumericUpDown, so none of the shared handlers are attached inside it.
            this.pnlLRA.Controls.Add(this.gpbLRA);
            this.pnlLRA.Controls.Add(this.label2);
            resources.ApplyResources(this.pnlLRA, "pnlLRA");
            this.pnlLRA.Name = "pnlLRA";
            //
            // lblLOR_T
            //
            resources.ApplyResources(this.lblLOR_T, "lblLOR_T");
            this.lblLOR_T.ForeColor = System.Drawing.Color.DarkRed;
            this.lblLOR_T.Name = "lblLOR_T";
            //
            // gpbLRA
            //
            this.gpbLRA.Controls.Add(this.pbxLOR);
            // gpbLRA pairs four lblRele labels with four panels, pnlLRA1 to pnlLRA4, each holding
            // one rdbOnRL button and one rdbOffRL button, plus four Tag labels, a picture box and
            // the caption lblLOR.
            this.gpbLRA.Controls.Add(this.lblLRATag4);
            this.gpbLRA.Controls.Add(this.lblLRATag3);
            this.gpbLRA.Controls.Add(this.lblLRATag2);
            this.gpbLRA.Controls.Add(this.lblLRATag1);
            this.gpbLRA.Controls.Add(this.lblLOR);
            this.gpbLRA.Controls.Add(this.pnlLRA3);
            this.gpbLRA.Controls.Add(this.pnlLRA4);
            this.gpbLRA.Controls.Add(this.lblRele4);
            this.gpbLRA.Controls.Add(this.lblRele3);
            this.gpbLRA.Controls.Add(this.pnlLRA2);
            this.gpbLRA.Controls.Add(this.lblRele2);
            this.gpbLRA.Controls.Add(this.lblRele1);
            this.gpbLRA.Controls.Add(this.pnlLRA1);
            resources.ApplyResources(this.gpbLRA, "gpbLRA");
            this.gpbLRA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbLRA.Name = "gpbLRA";
            this.gpbLRA.TabStop = false;
            //
            // lblLRATag4
            //
            resources.ApplyResources(this.lblLRATag4, "lblLRATag4");
            this.lblLRATag4.BackColor = System.Drawing.Color.White;
            this.lblLRATag4.ForeColor = System.Drawing.Color.DarkRed;
            this.lblLRATag4.Name = "lblLRATag4";
            //
            // lblLRATag3
            //
            resources.ApplyResources(this.lblLRATag3, "lblLRATag3");
            this.lblLRATag3.BackColor = System.Drawing.Color.White;
            this.lblLRATag3.ForeColor = System.Drawing.Color.DarkRed;
            this.lblLRATag3.Name = "lblLRATag3";
            //
            // lblLRATag2
            //
            resources.ApplyResources(this.lblLRATag2, "lblLRATag2");
            this.lblLRATag2.BackColor = System.Drawing.Color.White;
            this.lblLRATag2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblLRATag2.Name = "lblLRATag2";
            //
            // lblLRATag1
            //
            resources.ApplyResources(this.lblLRATag1, "lblLRATag1");
            this.lblLRATag1.BackColor = System.Drawing.Color.White;
            this.lblLRATag1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblLRATag1.Name = "lblLRATag1";
            //
            // lblLOR
            //
            resources.ApplyResources(this.lblLOR, "lblLOR");
            this.lblLOR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblLOR.ForeColor = System.Drawing.Color.Black;
            this.lblLOR.Name = "lblLOR";
            //
            // pnlLRA3
            //
            this.pnlLRA3.BackColor = System.Drawing.Color.DarkRed;
            // Radio buttons are mutually exclusive only within their immediate parent, so giving
            // each pair its own panel keeps the four pairs independent. If two pairs shared one
            // container, checking any one of those four buttons would clear the other three.
            this.pnlLRA3.Controls.Add(this.rdbOffRL4);
            // pnlLRA3 holds the RL4 pair and pnlLRA4 below holds the RL3 pair. Code that reaches
            // the buttons through a panel must follow this pairing rather than the panel number.
            this.pnlLRA3.Controls.Add(this.rdbOnRL4);
            resources.ApplyResources(this.pnlLRA3, "pnlLRA3");
            // The two radio buttons set no ForeColor in code, so they inherit this Window color
            // and their captions draw in it over the panel's DarkRed fill, unless their resource
            // entries set a ForeColor.
            this.pnlLRA3.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLRA3.Name = "pnlLRA3";
            //
            // rdbOffRL4
            //
            resources.ApplyResources(this.rdbOffRL4, "rdbOffRL4");
            // rdbOffRL4 starts checked, so rdbOnRL4, its only sibling in pnlLRA3, starts
            // unchecked. The RL3, RL2 and RL1 pairs use the same default.
            this.rdbOffRL4.Checked = true;
            this.rdbOffRL4.Name = "rdbOffRL4";
            // TabStop true on the checked button makes it the one the Tab key lands on. Within the
            // pair, the arrow keys then move the check between the two buttons.
            this.rdbOffRL4.TabStop = true;
            this.rdbOffRL4.UseVisualStyleBackColor = true;
            //
            // rdbOnRL4
            //
            resources.ApplyResources(this.rdbOnRL4, "rdbOnRL4");
            // rdbOnRL4 keeps its defaults for Checked and TabStop. When the user checks it,
            // WinForms clears rdbOffRL4 automatically because both buttons sit in pnlLRA3.
            this.rdbOnRL4.Name = "rdbOnRL4";
            this.rdbOnRL4.UseVisualStyleBackColor = true;
            //
            // pnlLRA4
            //
            this.pnlLRA4.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLRA4.Controls.Add(this.rdbOffRL3);
            this.pnlLRA4.Controls.Add(this.rdbOnRL3);
            resources.ApplyResources(this.pnlLRA4, "pnlLRA4");
            this.pnlLRA4.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLRA4.Name = "pnlLRA4";
            //
            // rdbOffRL3
            //
            resources.ApplyResources(this.rdbOffRL3, "rdbOffRL3");
            this.rdbOffRL3.Checked = true;
            this.rdbOffRL3.Name = "rdbOffRL3";
            this.rdbOffRL3.TabStop = true;
            this.rdbOffRL3.UseVisualStyleBackColor = true;
            //
            // rdbOnRL3
            //
            resources.ApplyResources(this.rdbOnRL3, "rdbOnRL3");
            this.rdbOnRL3.Name = "rdbOnRL3";
            this.rdbOnRL3.UseVisualStyleBackColor = true;
            //
            // lblRele4
            //
            this.lblRele4.BackColor = System.Drawing.Color.White;
            this.lblRele4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRele4, "lblRele4");
            this.lblRele4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRele4.Name = "lblRele4";
            //
            // lblRele3
            //
            this.lblRele3.BackColor = System.Drawing.Color.White;
            this.lblRele3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRele3, "lblRele3");
            this.lblRele3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRele3.Name = "lblRele3";
            //
            // pnlLRA2
            //
            this.pnlLRA2.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLRA2.Controls.Add(this.rdbOffRL2);
            this.pnlLRA2.Controls.Add(this.rdbOnRL2);
            resources.ApplyResources(this.pnlLRA2, "pnlLRA2");
            this.pnlLRA2.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLRA2.Name = "pnlLRA2";
            //
            // rdbOffRL2
            //
            resources.ApplyResources(this.rdbOffRL2, "rdbOffRL2");
            this.rdbOffRL2.Checked = true;
            this.rdbOffRL2.Name = "rdbOffRL2";
            this.rdbOffRL2.TabStop = true;
            this.rdbOffRL2.UseVisualStyleBackColor = true;
            //
            // rdbOnRL2
            //
            resources.ApplyResources(this.rdbOnRL2, "rdbOnRL2");
            this.rdbOnRL2.Name = "rdbOnRL2";
            this.rdbOnRL2.UseVisualStyleBackColor = true;
            //
            // lblRele2
            //
            this.lblRele2.BackColor = System.Drawing.Color.White;
            this.lblRele2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRele2, "lblRele2");
            this.lblRele2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRele2.Name = "lblRele2";
            //
            // lblRele1
            //
            this.lblRele1.BackColor = System.Drawing.Color.White;
            this.lblRele1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRele1, "lblRele1");
            this.lblRele1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRele1.Name = "lblRele1";
            //
            // pnlLRA1
            //
            this.pnlLRA1.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLRA1.Controls.Add(this.rdbOffRL1);
            this.pnlLRA1.Controls.Add(this.rdbOnRL1);
            resources.ApplyResources(this.pnlLRA1, "pnlLRA1");
            this.pnlLRA1.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLRA1.Name = "pnlLRA1";
            //
            // rdbOffRL1
            //
            resources.ApplyResources(this.rdbOffRL1, "rdbOffRL1");
            this.rdbOffRL1.Checked = true;
            this.rdbOffRL1.Name = "rdbOffRL1";
            this.rdbOffRL1.TabStop = true;
            this.rdbOffRL1.UseVisualStyleBackColor = true;
            //
            // rdbOnRL1
            //
            resources.ApplyResources(this.rdbOnRL1, "rdbOnRL1");
            this.rdbOnRL1.Name = "rdbOnRL1";
            this.rdbOnRL1.UseVisualStyleBackColor = true;
            //
            // label2
            //
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // pnlTAR
            //
            this.pnlTAR.Controls.Add(this.lblACR);
            // pnlTAR groups four sections: gpbERC with an On/Off pair, gpbRSF with a drop-down,
            // gpbTAR with four value boxes and gpbHDR with one value box, plus the caption lblACR
            // and label4.
            this.pnlTAR.Controls.Add(this.gpbERC);
            this.pnlTAR.Controls.Add(this.gpbRSF);
            this.pnlTAR.Controls.Add(this.gpbTAR);
            this.pnlTAR.Controls.Add(this.gpbHDR);
            this.pnlTAR.Controls.Add(this.label4);
            resources.ApplyResources(this.pnlTAR, "pnlTAR");
            this.pnlTAR.Name = "pnlTAR";
            //
            // lblACR
            //
            resources.ApplyResources(this.lblACR, "lblACR");
            this.lblACR.ForeColor = System.Drawing.Color.DarkRed;
            this.lblACR.Name = "lblACR";
            //
            // gpbERC
            //
            this.gpbERC.Controls.Add(this.pbxERC);
            this.gpbERC.Controls.Add(this.lblERC);
            this.gpbERC.Controls.Add(this.lblERC_Little);
            this.gpbERC.Controls.Add(this.pOnOffExercicios);
            resources.ApplyResources(this.gpbERC, "gpbERC");
            this.gpbERC.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbERC.Name = "gpbERC";
            this.gpbERC.TabStop = false;
            //
            // lblERC
            //
            resources.ApplyResources(this.lblERC, "lblERC");
            this.lblERC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblERC.ForeColor = System.Drawing.Color.Black;
            this.lblERC.Name = "lblERC";
            //
            // lblERC_Little
            //
            this.lblERC_Little.BackColor = System.Drawing.Color.White;
            this.lblERC_Little.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblERC_Little, "lblERC_Little");
            this.lblERC_Little.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblERC_Little.Name = "lblERC_Little";
            //
            // pOnOffExercicios
            //
            this.pOnOffExercicios.BackColor = System.Drawing.Color.DarkRed;
            // pOnOffExercicios isolates rdbOffEXC and rdbEXCOn from other radio buttons, in the
            // same way the pnlLRA panels isolate their pairs.
            this.pOnOffExercicios.Controls.Add(this.rdbOffEXC);
            this.pOnOffExercicios.Controls.Add(this.rdbEXCOn);
            resources.ApplyResources(this.pOnOffExercicios, "pOnOffExercicios");
            this.pOnOffExercicios.ForeColor = System.Drawing.SystemColors.Window;
            this.pOnOffExercicios.Name = "pOnOffExercicios";
            //
            // rdbOffEXC
            //
            resources.ApplyResources(this.rdbOffEXC, "rdbOffEXC");
            // rdbOffEXC is not checked at start. Unlike the RL and PDC pairs, this pair starts
            // with its On button, rdbEXCOn, checked.
            this.rdbOffEXC.Name = "rdbOffEXC";
            this.rdbOffEXC.TabStop = true;
            this.rdbOffEXC.UseVisualStyleBackColor = true;
            //
            // rdbEXCOn
            //
            resources.ApplyResources(this.rdbEXCOn, "rdbEXCOn");
            this.rdbEXCOn.Checked = true;
            this.rdbEXCOn.Name = "rdbEXCOn";
            this.rdbEXCOn.TabStop = true;
            this.rdbEXCOn.UseVisualStyleBackColor = true;
            //
            // gpbRSF
            //
            this.gpbRSF.Controls.Add(this.pbxRSF);
            this.gpbRSF.Controls.Add(this.lblRSF);
            this.gpbRSF.Controls.Add(this.cmbRefrigeracaoForcadaGrupo);
            resources.ApplyResources(this.gpbRSF, "gpbRSF");
            this.gpbRSF.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbRSF.Name = "gpbRSF";
            this.gpbRSF.TabStop = false;
            //
            // lblRSF
            //
            resources.ApplyResources(this.lblRSF, "lblRSF");
            this.lblRSF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblRSF.ForeColor = System.Drawing.Color.Black;
            this.lblRSF.Name = "lblRSF";
            //
            // cmbRefrigeracaoForcadaGrupo
            //
            this.cmbRefrigeracaoForcadaGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Like cmbCanalDeSaida, this box is selection-only. It gets two items, from
            // 'cmbRefrigeracaoForcadaGrupo.Items' and 'cmbRefrigeracaoForcadaGrupo.Items1', so the
            // only valid indexes are 0 and 1, and SelectedIndex stays -1 until something is
            // selected.
            this.cmbRefrigeracaoForcadaGrupo.FormattingEnabled = true;
            this.cmbRefrigeracaoForcadaGrupo.Items.AddRange(new object[] {
            resources.GetString("cmbRefrigeracaoForcadaGrupo.Items"),
            resources.GetString("cmbRefrigeracaoForcadaGrupo.Items1")});
            resources.ApplyResources(this.cmbRefrigeracaoForcadaGrupo, "cmbRefrigeracaoForcadaGrupo");
            this.cmbRefrigeracaoForcadaGrupo.Name = "cmbRefrigeracaoForcadaGrupo";
            //
            // gpbTAR
            //
            this.gpbTAR.Controls.Add(this.pbxTAR);
            // gpbTAR holds twenty children: the four numbered sets of Tag label, lblTARG1Celsius
            // label, nudTARG1SEN box and lblTAR_S label, plus the picture box, the caption lblTAR
            // and the two Silver labels lblTAR_Grp and lblTAR_Sen.
            this.gpbTAR.Controls.Add(this.lblTARTag4);
            this.gpbTAR.Controls.Add(this.lblTARG1Celsius4);
            this.gpbTAR.Controls.Add(this.nudTARG1SEN4);
            this.gpbTAR.Controls.Add(this.lblTAR_S4);
            this.gpbTAR.Controls.Add(this.lblTARTag3);
            this.gpbTAR.Controls.Add(this.lblTARTag2);
            this.gpbTAR.Controls.Add(this.lblTARTag1);
            this.gpbTAR.Controls.Add(this.lblTAR);
            this.gpbTAR.Controls.Add(this.nudTARG1SEN1);
            this.gpbTAR.Controls.Add(this.lblTARG1Celsius3);
            this.gpbTAR.Controls.Add(this.lblTARG1Celsius2);
            this.gpbTAR.Controls.Add(this.lblTARG1Celsius1);
            this.gpbTAR.Controls.Add(this.nudTARG1SEN2);
            this.gpbTAR.Controls.Add(this.nudTARG1SEN3);
            this.gpbTAR.Controls.Add(this.lblTAR_S1);
            this.gpbTAR.Controls.Add(this.lblTAR_S2);
            this.gpbTAR.Controls.Add(this.lblTAR_S3);
            this.gpbTAR.Controls.Add(this.lblTAR_Grp);
            this.gpbTAR.Controls.Add(this.lblTAR_Sen);
            resources.ApplyResources(this.gpbTAR, "gpbTAR");
            this.gpbTAR.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbTAR.Name = "gpbTAR";
            this.gpbTAR.TabStop = false;
            //
            // lblTARTag4
            //
            resources.ApplyResources(this.lblTARTag4, "lblTARTag4");
            this.lblTARTag4.BackColor = System.Drawing.Color.White;
            this.lblTARTag4.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTARTag4.Name = "lblTARTag4";
            //
            // lblTARG1Celsius4
            //
            resources.ApplyResources(this.lblTARG1Celsius4, "lblTARG1Celsius4");
            this.lblTARG1Celsius4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTARG1Celsius4.Name = "lblTARG1Celsius4";
            //
            // nudTARG1SEN4
            //
            this.nudTARG1SEN4.BackColor = System.Drawing.Color.DarkRed;
            // nudTARG1SEN4 uses the same whole-number span as the DTA boxes, -49 to 249, stepping
            // by 1.
            resources.ApplyResources(this.nudTARG1SEN4, "nudTARG1SEN4");
            this.nudTARG1SEN4.ForeColor = System.Drawing.SystemColors.Window;
            this.nudTARG1SEN4.Maximum = new decimal(new int[] { 249, 0, 0, 0 });
            this.nudTARG1SEN4.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudTARG1SEN4.Name = "nudTARG1SEN4";
            // All four TARG1 boxes start at 65. The other four-box groups start higher: 95 to 105
            // for ATA and 105 to 120 for DTA.
            this.nudTARG1SEN4.Value = new decimal(new int[] { 65, 0, 0, 0 });
            this.nudTARG1SEN4.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudTARG1SEN4.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblTAR_S4
            //
            this.lblTAR_S4.BackColor = System.Drawing.Color.White;
            this.lblTAR_S4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTAR_S4, "lblTAR_S4");
            this.lblTAR_S4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTAR_S4.Name = "lblTAR_S4";
            //
            // lblTARTag3
            //
            resources.ApplyResources(this.lblTARTag3, "lblTARTag3");
            this.lblTARTag3.BackColor = System.Drawing.Color.White;
            this.lblTARTag3.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTARTag3.Name = "lblTARTag3";
            //
            // lblTARTag2
            //
            resources.ApplyResources(this.lblTARTag2, "lblTARTag2");
            this.lblTARTag2.BackColor = System.Drawing.Color.White;
            this.lblTARTag2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTARTag2.Name = "lblTARTag2";
            //
            // lblTARTag1
            //
            resources.ApplyResources(this.lblTARTag1, "lblTARTag1");
            this.lblTARTag1.BackColor = System.Drawing.Color.White;
            this.lblTARTag1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTARTag1.Name = "lblTARTag1";
            //
            // lblTAR
            //
            resources.ApplyResources(this.lblTAR, "lblTAR");
            this.lblTAR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblTAR.ForeColor = System.Drawing.Color.Black;
            this.lblTAR.Name = "lblTAR";
            //
            // nudTARG1SEN1
            //
            this.nudTARG1SEN1.BackColor = System.Drawing.Color.DarkRed;
            // nudTARG1SEN1 is the only box in gpbTAR with a single-line border. The other three
            // keep the default three-dimensional border, so their edges draw differently.
            this.nudTARG1SEN1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudTARG1SEN1, "nudTARG1SEN1");
            this.nudTARG1SEN1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudTARG1SEN1.Maximum = new decimal(new int[] { 249, 0, 0, 0 });
            this.nudTARG1SEN1.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudTARG1SEN1.Name = "nudTARG1SEN1";
            this.nudTARG1SEN1.Value = new decimal(new int[] { 65, 0, 0, 0 });
            this.nudTARG1SEN1.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudTARG1SEN1.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblTARG1Celsius3
            //
            resources.ApplyResources(this.lblTARG1Celsius3, "lblTARG1Celsius3");
            this.lblTARG1Celsius3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTARG1Celsius3.Name = "lblTARG1Celsius3";
            //
            // lblTARG1Celsius2
            //
            resources.ApplyResources(this.lblTARG1Celsius2, "lblTARG1Celsius2");
            this.lblTARG1Celsius2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTARG1Celsius2.Name = "lblTARG1Celsius2";
            //
            // lblTARG1Celsius1
            //
            resources.ApplyResources(this.lblTARG1Celsius1, "lblTARG1Celsius1");
            this.lblTARG1Celsius1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTARG1Celsius1.Name = "lblTARG1Celsius1";
            //
            // nudTARG1SEN2
            //
            this.nudTARG1SEN2.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudTARG1SEN2, "nudTARG1SEN2");
            this.nudTARG1SEN2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudTARG1SEN2.Maximum = new decimal(new int[] { 249, 0, 0, 0 });
            this.nudTARG1SEN2.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudTARG1SEN2.Name = "nudTARG1SEN2";
            this.nudTARG1SEN2.Value = new decimal(new int[] { 65, 0, 0, 0 });
            this.nudTARG1SEN2.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudTARG1SEN2.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // nudTARG1SEN3
            //
            this.nudTARG1SEN3.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudTARG1SEN3, "nudTARG1SEN3");
            this.nudTARG1SEN3.ForeColor = System.Drawing.SystemColors.Window;
            this.nudTARG1SEN3.Maximum = new decimal(new int[] { 249, 0, 0, 0 });
            this.nudTARG1SEN3.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudTARG1SEN3.Name = "nudTARG1SEN3";
            this.nudTARG1SEN3.Value = new decimal(new int[] { 65, 0, 0, 0 });
            this.nudTARG1SEN3.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudTARG1SEN3.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblTAR_S1
            //
            this.lblTAR_S1.BackColor = System.Drawing.Color.White;
            this.lblTAR_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTAR_S1, "lblTAR_S1");
            this.lblTAR_S1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTAR_S1.Name = "lblTAR_S1";
            //
            // lblTAR_S2
            //
            this.lblTAR_S2.BackColor = System.Drawing.Color.White;
            this.lblTAR_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTAR_S2, "lblTAR_S2");
            this.lblTAR_S2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTAR_S2.Name = "lblTAR_S2";
            //
            // lblTAR_S3
            //
            this.lblTAR_S3.BackColor = System.Drawing.Color.White;
            this.lblTAR_S3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTAR_S3, "lblTAR_S3");
            this.lblTAR_S3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTAR_S3.Name = "lblTAR_S3";
            //
            // lblTAR_Grp
            //
            this.lblTAR_Grp.BackColor = System.Drawing.Color.Silver;
            // lblTAR_Grp and lblTAR_Sen use a Silver fill, which sets them apart from the White
            // Tag and _S labels. These two labels appear only in gpbTAR.
            this.lblTAR_Grp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTAR_Grp, "lblTAR_Grp");
            this.lblTAR_Grp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTAR_Grp.Name = "lblTAR_Grp";
            //
            // lblTAR_Sen
            //
            this.lblTAR_Sen.BackColor = System.Drawing.Color.Silver;
            this.lblTAR_Sen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTAR_Sen, "lblTAR_Sen");
            this.lblTAR_Sen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTAR_Sen.Name = "lblTAR_Sen";
            //
            // gpbHDR
            //
            this.gpbHDR.Controls.Add(this.pbxHDR);
            this.gpbHDR.Controls.Add(this.lblHDR);
            this.gpbHDR.Controls.Add(this.nudHDR);
            this.gpbHDR.Controls.Add(this.lblC08);
            this.gpbHDR.Controls.Add(this.lblHDR_Little);
            resources.ApplyResources(this.gpbHDR, "gpbHDR");
            this.gpbHDR.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbHDR.Name = "gpbHDR";
            this.gpbHDR.TabStop = false;
            //
            // lblHDR
            //
            resources.ApplyResources(this.lblHDR, "lblHDR");
            this.lblHDR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblHDR.ForeColor = System.Drawing.Color.Black;
            this.lblHDR.Name = "lblHDR";
            //
            // nudHDR
            //
            this.nudHDR.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudHDR, "nudHDR");
            this.nudHDR.ForeColor = System.Drawing.SystemColors.Window;
            // Maximum 30 with the default Minimum of 0 gives 31 whole settings. The starting value
            // of 5 assigned below lies inside that range.
            this.nudHDR.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudHDR.Name = "nudHDR";
            this.nudHDR.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudHDR.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudHDR.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblC08
            //
            resources.ApplyResources(this.lblC08, "lblC08");
            this.lblC08.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblC08.Name = "lblC08";
            //
            // lblHDR_Little
            //
            this.lblHDR_Little.BackColor = System.Drawing.Color.White;
            this.lblHDR_Little.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHDR_Little, "lblHDR_Little");
            this.lblHDR_Little.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHDR_Little.Name = "lblHDR_Little";
            //
            // label4
            //
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            //
            // button1
            //
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            //
            // lblSetupActivation
            //
            this.lblSetupActivation.BackColor = System.Drawing.Color.DarkRed;
            // lblSetupActivation uses inverted caption colors: a DarkRed background with Window
            // text. BackColor is set before ApplyResources and ForeColor after, so a resource
            // background color would replace the DarkRed but a resource text color could not
            // replace the Window color.
            resources.ApplyResources(this.lblSetupActivation, "lblSetupActivation");
            this.lblSetupActivation.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupActivation.Name = "lblSetupActivation";
            //
            // pnlSetupSensorsDisplay
            //
            resources.ApplyResources(this.pnlSetupSensorsDisplay, "pnlSetupSensorsDisplay");
            // pnlSetupSensorsDisplay is the second top-level panel set up here. Like
            // pnlSetupActivation, it gets the light gray (240, 240, 240) after its resources are
            // applied, so the resource file cannot replace that color.
            this.pnlSetupSensorsDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            // The panel holds four group boxes and a caption. gpbPDC is added first, so it is at
            // the top of the z-order. lblSetupSensorsDisplay is added last, so it would dock first
            // if its resource entries set docking.
            this.pnlSetupSensorsDisplay.Controls.Add(this.gpbPDC);
            this.pnlSetupSensorsDisplay.Controls.Add(this.gpbOF7);
            this.pnlSetupSensorsDisplay.Controls.Add(this.gpbDSP);
            this.pnlSetupSensorsDisplay.Controls.Add(this.gpbSEN);
            this.pnlSetupSensorsDisplay.Controls.Add(this.lblSetupSensorsDisplay);
            this.pnlSetupSensorsDisplay.Name = "pnlSetupSensorsDisplay";
            //
            // gpbPDC
            //
            this.gpbPDC.Controls.Add(this.pbxPDC);
            // gpbPDC holds a caption, a bordered label and pnlPDC with one On/Off pair, the same
            // single-pair layout as gpbERC.
            this.gpbPDC.Controls.Add(this.lblPDC);
            this.gpbPDC.Controls.Add(this.lblPDC2);
            this.gpbPDC.Controls.Add(this.pnlPDC);
            resources.ApplyResources(this.gpbPDC, "gpbPDC");
            this.gpbPDC.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPDC.Name = "gpbPDC";
            this.gpbPDC.TabStop = false;
            //
            // lblPDC
            //
            resources.ApplyResources(this.lblPDC, "lblPDC");
            this.lblPDC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblPDC.ForeColor = System.Drawing.Color.Black;
            this.lblPDC.Name = "lblPDC";
            //
            // lblPDC2
            //
            this.lblPDC2.BackColor = System.Drawing.Color.White;
            this.lblPDC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPDC2, "lblPDC2");
            this.lblPDC2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPDC2.Name = "lblPDC2";
            //
            // pnlPDC
            //
            this.pnlPDC.BackColor = System.Drawing.Color.DarkRed;
            this.pnlPDC.Controls.Add(this.rdbOff_PDC);
            this.pnlPDC.Controls.Add(this.rdbOn_PDC);
            resources.ApplyResources(this.pnlPDC, "pnlPDC");
            this.pnlPDC.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlPDC.Name = "pnlPDC";
            //
            // rdbOff_PDC
            //
            resources.ApplyResources(this.rdbOff_PDC, "rdbOff_PDC");
            // rdbOff_PDC starts checked, so rdbOn_PDC, the other button in pnlPDC, starts
            // unchecked.
            this.rdbOff_PDC.Checked = true;
            this.rdbOff_PDC.Name = "rdbOff_PDC";
            this.rdbOff_PDC.TabStop = true;
            this.rdbOff_PDC.UseVisualStyleBackColor = true;
            //
            // rdbOn_PDC
            //
            resources.ApplyResources(this.rdbOn_PDC, "rdbOn_PDC");
            this.rdbOn_PDC.Name = "rdbOn_PDC";
            this.rdbOn_PDC.UseVisualStyleBackColor = true;
            //
            // gpbOF7
            //
            this.gpbOF7.Controls.Add(this.nudOF7TemperatureS4);
            // gpbOF7 holds eighteen children: the four boxes nudOF7TemperatureS1 to
            // nudOF7TemperatureS4, each with a lblOF7TCelsius label, a lblTagOF7T label and a
            // lblOF7T label, plus the picture box and the caption lblOF7.
            this.gpbOF7.Controls.Add(this.lblOF7TCelsius4);
            this.gpbOF7.Controls.Add(this.nudOF7TemperatureS3);
            this.gpbOF7.Controls.Add(this.lblOF7TCelsius3);
            this.gpbOF7.Controls.Add(this.nudOF7TemperatureS2);
            this.gpbOF7.Controls.Add(this.lblOF7TCelsius2);
            this.gpbOF7.Controls.Add(this.nudOF7TemperatureS1);
            this.gpbOF7.Controls.Add(this.lblOF7TCelsius1);
            this.gpbOF7.Controls.Add(this.pbxOF7);
            this.gpbOF7.Controls.Add(this.lblTagOF7T1);
            this.gpbOF7.Controls.Add(this.lblTagOF7T4);
            this.gpbOF7.Controls.Add(this.lblTagOF7T3);
            this.gpbOF7.Controls.Add(this.lblTagOF7T2);
            this.gpbOF7.Controls.Add(this.lblOF7);
            this.gpbOF7.Controls.Add(this.lblOF7T4);
            this.gpbOF7.Controls.Add(this.lblOF7T3);
            this.gpbOF7.Controls.Add(this.lblOF7T2);
            this.gpbOF7.Controls.Add(this.lblOF7T1);
            resources.ApplyResources(this.gpbOF7, "gpbOF7");
            this.gpbOF7.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbOF7.Name = "gpbOF7";
            this.gpbOF7.TabStop = false;
            //
            // nudOF7TemperatureS4
            //
            this.nudOF7TemperatureS4.BackColor = System.Drawing.Color.DarkRed;
            // The OF7 boxes have a much narrower span than the other groups, -10.0 to 10.0, with
            // one decimal place and 0.1 steps.
            this.nudOF7TemperatureS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudOF7TemperatureS4.DecimalPlaces = 1;
            resources.ApplyResources(this.nudOF7TemperatureS4, "nudOF7TemperatureS4");
            this.nudOF7TemperatureS4.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7TemperatureS4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // { 100, 0, 0, 65536 } is 100 / 10 = 10.0, not 100, because the scale in the flags
            // word divides the magnitude by ten.
            this.nudOF7TemperatureS4.Maximum = new decimal(new int[] { 100, 0, 0, 65536 });
            // Flags 0x80010000 combine the sign bit with scale 1, which gives -10.0. The box
            // therefore covers 201 values in 0.1 steps: (10.0 + 10.0) / 0.1 + 1.
            this.nudOF7TemperatureS4.Minimum = new decimal(new int[] { 100, 0, 0, -2147418112 });
            this.nudOF7TemperatureS4.Name = "nudOF7TemperatureS4";
            // The starting value 10.0 equals Maximum, so the box opens at the top of its range,
            // where the up arrow has no effect.
            this.nudOF7TemperatureS4.Value = new decimal(new int[] { 100, 0, 0, 65536 });
            // nudOF7TemperatureS1_Enter and nudOF7TemperatureS1_MouseClick are subscribed on S4,
            // S3 and S2 as well. Inside those handlers, the sender, not the nudOF7TemperatureS1
            // field, identifies which box raised the event.
            this.nudOF7TemperatureS4.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudOF7TemperatureS4.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblOF7TCelsius4
            //
            resources.ApplyResources(this.lblOF7TCelsius4, "lblOF7TCelsius4");
            this.lblOF7TCelsius4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7TCelsius4.Name = "lblOF7TCelsius4";
            //
            // nudOF7TemperatureS3
            //
            this.nudOF7TemperatureS3.BackColor = System.Drawing.Color.DarkRed;
            this.nudOF7TemperatureS3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudOF7TemperatureS3.DecimalPlaces = 1;
            resources.ApplyResources(this.nudOF7TemperatureS3, "nudOF7TemperatureS3");
            this.nudOF7TemperatureS3.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7TemperatureS3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // The multi-line array form is the same constructor call as the single-line form, so {
            // 100, 0, 0, 65536 } still means 10.0.
            this.nudOF7TemperatureS3.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            65536});
            this.nudOF7TemperatureS3.Minimum = new decimal(new int[] { 100, 0, 0, -2147418112 });
            this.nudOF7TemperatureS3.Name = "nudOF7TemperatureS3";
            this.nudOF7TemperatureS3.Value = new decimal(new int[] {
            100,
            0,
            0,
            65536});
            this.nudOF7TemperatureS3.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudOF7TemperatureS3.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblOF7TCelsius3
            //
            resources.ApplyResources(this.lblOF7TCelsius3, "lblOF7TCelsius3");
            this.lblOF7TCelsius3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7TCelsius3.Name = "lblOF7TCelsius3";
            //
            // nudOF7TemperatureS2
            //
            this.nudOF7TemperatureS2.BackColor = System.Drawing.Color.DarkRed;
            this.nudOF7TemperatureS2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudOF7TemperatureS2.DecimalPlaces = 1;
            resources.ApplyResources(this.nudOF7TemperatureS2, "nudOF7TemperatureS2");
            this.nudOF7TemperatureS2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7TemperatureS2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudOF7TemperatureS2.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            65536});
            this.nudOF7TemperatureS2.Minimum = new decimal(new int[] { 100, 0, 0, -2147418112 });
            this.nudOF7TemperatureS2.Name = "nudOF7TemperatureS2";
            this.nudOF7TemperatureS2.Value = new decimal(new int[] {
            100,
            0,
            0,
            65536});
            this.nudOF7TemperatureS2.Enter += new System.EventHandler(nudOF7TemperatureS1_Enter);
            this.nudOF7TemperatureS2.MouseClick += new System.Windows.Forms.MouseEventHandler(nudOF7TemperatureS1_MouseClick);
            //
            // lblOF7TCelsius2
            //
            resources.ApplyResources(this.lblOF7TCelsius2, "lblOF7TCelsius2");
            this.lblOF7TCelsius2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7TCelsius2.Name = "lblOF7TCelsius2";
            //
            // nudOF7TemperatureS1
            //
            this.nudOF7TemperatureS1.BackColor = System.Drawing.Color.DarkRed;
            // nudOF7TemperatureS1 gets the same border, decimal places, step and limits as the S2
            // to S4 boxes.
            this.nudOF7TemperatureS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudOF7TemperatureS1.DecimalPlaces = 1;
            resources.ApplyResources(this.nudOF7TemperatureS1, "nudOF7TemperatureS1");
            this.nudOF7TemperatureS1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7TemperatureS1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudOF7TemperatureS1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            65536});
            // Minimum -10.0 is assigned after Maximum 10.0. This method never assigns Value for
            // this box, so it keeps the default 0, which already lies within -10.0..10.0, and
            // NumericUpDown has no need to move it.
            this.nudOF7TemperatureS1.Minimum = new decimal(new int[] { 100, 0, 0, -2147418112 });
        }
    }
}
