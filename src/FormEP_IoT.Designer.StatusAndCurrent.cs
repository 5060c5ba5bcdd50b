/*
 * Configures the form's status page, its four per-sensor display panels, the status tool strip,
 * the page buttons, the help pictures with their tooltips and the current-setup panel, as one
 * slice of the form's designer setup. Each block sets a few properties in code and pulls
 * localizable values from the form's resources through ComponentResourceManager.ApplyResources.
 * For any property touched both ways, the assignment that runs later wins. Controls.Add calls
 * build the parent–child tree that decides where each control is drawn. Behavior lives only in the
 * handlers wired here: mouse events on buttons and pictures, the serial port's DataReceived, the
 * timer's Tick, and one Enter and MouseClick pair shared by several numeric inputs.
 */
namespace appEP4_IoT
{
    partial class FormEP_IoT
    {
        /// <summary>
        /// Every control, component and tool-strip item named below must already be constructed
        /// when this runs, because each statement dereferences its field directly; a field still
        /// null throws NullReferenceException at its first use. The method keeps no state beyond
        /// its local resource manager. Running it twice would attach every event handler a second
        /// time, so each click, tick or data event would then run its handler twice.
        /// </summary>
        private void InitializeComponentStatusAndCurrent() {
            // The manager is tied to FormEP_IoT, so each ApplyResources call looks up entries
            // named "<control name>.<Property>" in that form's resources for the current UI
            // culture, falling back to the neutral resources. A control with no matching entries
            // is left unchanged by the call.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEP_IoT));
            this.btnStatusResetMinimumTemperatures.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStatusResetMinimumTemperatures.FlatAppearance.BorderSize = 0;
            // Cursor and border size are set before this call, so a resource entry for either
            // would replace them; Name and UseVisualStyleBackColor come after it and so take
            // precedence over anything in the resources.
            resources.ApplyResources(this.btnStatusResetMinimumTemperatures, "btnStatusResetMinimumTemperatures");
            this.btnStatusResetMinimumTemperatures.Name = "btnStatusResetMinimumTemperatures";
            this.btnStatusResetMinimumTemperatures.UseVisualStyleBackColor = false;
            this.btnStatusResetMinimumTemperatures.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStatusResetMaximumTemperatures_MouseClick);
            // 
            // pbxSTT
            // 
            this.pbxSTT.BackColor = System.Drawing.Color.White;
            // The hand cursor marks the picture as clickable; it changes only the pointer shape
            // and attaches no behavior.
            this.pbxSTT.Cursor = System.Windows.Forms.Cursors.Hand;
            // The image comes from the project's strongly typed Properties.Resources, not from the
            // form's resource file, so it does not vary with culture. The ApplyResources call that
            // follows could still replace it if the form's resources hold an Image entry for
            // pbxSTT.
            this.pbxSTT.Image = global::appEP4_IoT.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxSTT, "pbxSTT");
            this.pbxSTT.Name = "pbxSTT";
            // A PictureBox never takes keyboard focus, and TabStop false keeps it out of tab
            // navigation as well.
            this.pbxSTT.TabStop = false;
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.Color.White;
            // With no border and a white background, the box reads as a plain output area rather
            // than an input field.
            this.txtResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtResult, "txtResult");
            this.txtResult.Name = "txtResult";
            // ReadOnly stops the user from typing in the box, while code can still assign Text to
            // show results.
            this.txtResult.ReadOnly = true;
            // 
            // pbxSensorsMode
            // 
            this.pbxSensorsMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxSensorsMode.Image = global::appEP4_IoT.Properties.Resources.icons8_cardapio_94;
            resources.ApplyResources(this.pbxSensorsMode, "pbxSensorsMode");
            this.pbxSensorsMode.Name = "pbxSensorsMode";
            this.pbxSensorsMode.TabStop = false;
            // MouseClick is raised for any mouse button, so the handler has to check
            // MouseEventArgs.Button if only the left button should act; keyboard activation does
            // not raise it.
            this.pbxSensorsMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbxSensorsMode_MouseClick);
            //
            // btnStatusFileSave
            // 
            this.btnStatusFileSave.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnStatusFileSave.Cursor = System.Windows.Forms.Cursors.Hand;
            // BorderSize 0 removes the border only when the button's FlatStyle is Flat; under
            // other styles the FlatAppearance values have no effect.
            this.btnStatusFileSave.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnStatusFileSave, "btnStatusFileSave");
            this.btnStatusFileSave.Name = "btnStatusFileSave";
            // UseVisualStyleBackColor must be false for the ButtonFace BackColor to be painted;
            // when it is true, the visual style draws its own background and ignores BackColor.
            this.btnStatusFileSave.UseVisualStyleBackColor = false;
            // Wiring MouseClick rather than Click means the save action runs on a mouse click
            // only; pressing Enter or Space while the button has focus raises Click, which nothing
            // here handles for this button.
            this.btnStatusFileSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStatusFileSave_MouseClick);
            // 
            // btnStatusResetMaximumTemperatures
            // 
            this.btnStatusResetMaximumTemperatures.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnStatusResetMaximumTemperatures.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStatusResetMaximumTemperatures.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnStatusResetMaximumTemperatures, "btnStatusResetMaximumTemperatures");
            this.btnStatusResetMaximumTemperatures.Name = "btnStatusResetMaximumTemperatures";
            this.btnStatusResetMaximumTemperatures.UseVisualStyleBackColor = false;
            // The maximum-reset button shares the hand cursor, flat border and ButtonFace look of
            // the save button, so the status buttons appear as one set.
            this.btnStatusResetMaximumTemperatures.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStatusResetMaximumTemperatures_MouseClick);
            // 
            // btnStatusRun
            // 
            this.btnStatusRun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.btnStatusRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStatusRun.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnStatusRun, "btnStatusRun");
            // White text is set after ApplyResources, so it overrides any ForeColor from the
            // resources and stays readable on the blue background.
            this.btnStatusRun.ForeColor = System.Drawing.Color.White;
            // The button carries both an image and text; how the two are arranged is left to
            // resource values such as ImageAlign and TextImageRelation, which are not assigned in
            // code here.
            this.btnStatusRun.Image = global::appEP4_IoT.Properties.Resources.icons8_reproduzir_30;
            this.btnStatusRun.Name = "btnStatusRun";
            this.btnStatusRun.UseVisualStyleBackColor = false;
            this.btnStatusRun.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStatusRun_MouseClick);
            // 
            // pnlSensorsDisplay
            // 
            this.pnlSensorsDisplay.Controls.Add(this.pnlS04);
            this.pnlSensorsDisplay.Controls.Add(this.pnlS03);
            this.pnlSensorsDisplay.Controls.Add(this.pnlS02);
            this.pnlSensorsDisplay.Controls.Add(this.pnlS01);
            resources.ApplyResources(this.pnlSensorsDisplay, "pnlSensorsDisplay");
            this.pnlSensorsDisplay.Name = "pnlSensorsDisplay";
            // 
            // pnlS04
            // 
            this.pnlS04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // Add order sets only z-order inside the panel, which matters only where children
            // overlap; keyboard tab order follows TabIndex, not the order of these calls.
            this.pnlS04.Controls.Add(this.lblTMin_S04);
            this.pnlS04.Controls.Add(this.lblMinS04);
            this.pnlS04.Controls.Add(this.pictureBox16);
            this.pnlS04.Controls.Add(this.lblMaxS04);
            this.pnlS04.Controls.Add(this.pictureBox17);
            this.pnlS04.Controls.Add(this.pbxTurnOn_S04);
            this.pnlS04.Controls.Add(this.pbxFault_S04);
            this.pnlS04.Controls.Add(this.pbxCountDown_S04);
            this.pnlS04.Controls.Add(this.pbxFan_S04);
            this.pnlS04.Controls.Add(this.pbxAlarm_S04);
            this.pnlS04.Controls.Add(this.lblTMax_S04);
            this.pnlS04.Controls.Add(this.lblCelsius_S04);
            this.pnlS04.Controls.Add(this.lblTemperature_S04);
            this.pnlS04.Controls.Add(this.lblMainTitle_S04);
            resources.ApplyResources(this.pnlS04, "pnlS04");
            this.pnlS04.Name = "pnlS04";
            // 
            // lblTMin_S04
            // 
            resources.ApplyResources(this.lblTMin_S04, "lblTMin_S04");
            this.lblTMin_S04.Name = "lblTMin_S04";
            // 
            // lblMinS04
            // 
            resources.ApplyResources(this.lblMinS04, "lblMinS04");
            this.lblMinS04.Name = "lblMinS04";
            // 
            // pictureBox16
            // 
            resources.ApplyResources(this.pictureBox16, "pictureBox16");
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.TabStop = false;
            // 
            // lblMaxS04
            // 
            resources.ApplyResources(this.lblMaxS04, "lblMaxS04");
            this.lblMaxS04.Name = "lblMaxS04";
            // 
            // pictureBox17
            // 
            resources.ApplyResources(this.pictureBox17, "pictureBox17");
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.TabStop = false;
            // 
            // pbxTurnOn_S04
            // 
            this.pbxTurnOn_S04.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxTurnOn_S04, "pbxTurnOn_S04");
            this.pbxTurnOn_S04.Name = "pbxTurnOn_S04";
            this.pbxTurnOn_S04.TabStop = false;
            // 
            // pbxFault_S04
            // 
            this.pbxFault_S04.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxFault_S04, "pbxFault_S04");
            this.pbxFault_S04.Name = "pbxFault_S04";
            this.pbxFault_S04.TabStop = false;
            // 
            // pbxCountDown_S04
            // 
            this.pbxCountDown_S04.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxCountDown_S04, "pbxCountDown_S04");
            this.pbxCountDown_S04.Name = "pbxCountDown_S04";
            this.pbxCountDown_S04.TabStop = false;
            // 
            // pbxFan_S04
            // 
            this.pbxFan_S04.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxFan_S04, "pbxFan_S04");
            this.pbxFan_S04.Name = "pbxFan_S04";
            this.pbxFan_S04.TabStop = false;
            // 
            // pbxAlarm_S04
            // 
            this.pbxAlarm_S04.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxAlarm_S04, "pbxAlarm_S04");
            this.pbxAlarm_S04.Name = "pbxAlarm_S04";
            this.pbxAlarm_S04.TabStop = false;
            // 
            // lblTMax_S04
            // 
            resources.ApplyResources(this.lblTMax_S04, "lblTMax_S04");
            this.lblTMax_S04.Name = "lblTMax_S04";
            // 
            // lblCelsius_S04
            // 
            resources.ApplyResources(this.lblCelsius_S04, "lblCelsius_S04");
            this.lblCelsius_S04.Name = "lblCelsius_S04";
            // 
            // lblTemperature_S04
            // 
            resources.ApplyResources(this.lblTemperature_S04, "lblTemperature_S04");
            // The black ForeColor is set after ApplyResources, so it overrides any ForeColor
            // stored in the resources for this temperature readout.
            this.lblTemperature_S04.ForeColor = System.Drawing.Color.Black;
            this.lblTemperature_S04.Name = "lblTemperature_S04";
            // 
            // lblMainTitle_S04
            // 
            resources.ApplyResources(this.lblMainTitle_S04, "lblMainTitle_S04");
            this.lblMainTitle_S04.Name = "lblMainTitle_S04";
            // 
            // pnlS03
            // 
            this.pnlS03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlS03.Controls.Add(this.lblTMin_S03);
            this.pnlS03.Controls.Add(this.lblMinS03);
            this.pnlS03.Controls.Add(this.pictureBox14);
            this.pnlS03.Controls.Add(this.lblMaxS03);
            this.pnlS03.Controls.Add(this.pictureBox15);
            this.pnlS03.Controls.Add(this.pbxTurnOn_S03);
            this.pnlS03.Controls.Add(this.pbxFault_S03);
            this.pnlS03.Controls.Add(this.pbxCountDown_S03);
            this.pnlS03.Controls.Add(this.pbxFan_S03);
            this.pnlS03.Controls.Add(this.pbxAlarm_S03);
            this.pnlS03.Controls.Add(this.lblTMax_S03);
            this.pnlS03.Controls.Add(this.lblCelsius_S03);
            this.pnlS03.Controls.Add(this.lblTemperature_S03);
            this.pnlS03.Controls.Add(this.lblMainTitle_S03);
            resources.ApplyResources(this.pnlS03, "pnlS03");
            this.pnlS03.Name = "pnlS03";
            // 
            // lblTMin_S03
            // 
            resources.ApplyResources(this.lblTMin_S03, "lblTMin_S03");
            this.lblTMin_S03.Name = "lblTMin_S03";
            // 
            // lblMinS03
            // 
            resources.ApplyResources(this.lblMinS03, "lblMinS03");
            this.lblMinS03.Name = "lblMinS03";
            // 
            // pictureBox14
            // 
            resources.ApplyResources(this.pictureBox14, "pictureBox14");
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.TabStop = false;
            // 
            // lblMaxS03
            // 
            resources.ApplyResources(this.lblMaxS03, "lblMaxS03");
            this.lblMaxS03.Name = "lblMaxS03";
            // 
            // pictureBox15
            // 
            resources.ApplyResources(this.pictureBox15, "pictureBox15");
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.TabStop = false;
            // 
            // pbxTurnOn_S03
            // 
            this.pbxTurnOn_S03.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxTurnOn_S03, "pbxTurnOn_S03");
            this.pbxTurnOn_S03.Name = "pbxTurnOn_S03";
            this.pbxTurnOn_S03.TabStop = false;
            // 
            // pbxFault_S03
            // 
            this.pbxFault_S03.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxFault_S03, "pbxFault_S03");
            this.pbxFault_S03.Name = "pbxFault_S03";
            this.pbxFault_S03.TabStop = false;
            // 
            // pbxCountDown_S03
            // 
            this.pbxCountDown_S03.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxCountDown_S03, "pbxCountDown_S03");
            this.pbxCountDown_S03.Name = "pbxCountDown_S03";
            this.pbxCountDown_S03.TabStop = false;
            // 
            // pbxFan_S03
            // 
            this.pbxFan_S03.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxFan_S03, "pbxFan_S03");
            this.pbxFan_S03.Name = "pbxFan_S03";
            this.pbxFan_S03.TabStop = false;
            // 
            // pbxAlarm_S03
            // 
            this.pbxAlarm_S03.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxAlarm_S03, "pbxAlarm_S03");
            this.pbxAlarm_S03.Name = "pbxAlarm_S03";
            this.pbxAlarm_S03.TabStop = false;
            // 
            // lblTMax_S03
            // 
            resources.ApplyResources(this.lblTMax_S03, "lblTMax_S03");
            this.lblTMax_S03.Name = "lblTMax_S03";
            // 
            // lblCelsius_S03
            // 
            resources.ApplyResources(this.lblCelsius_S03, "lblCelsius_S03");
            this.lblCelsius_S03.Name = "lblCelsius_S03";
            // 
            // lblTemperature_S03
            // 
            resources.ApplyResources(this.lblTemperature_S03, "lblTemperature_S03");
            // As with sensor 4, the code-set black text takes precedence over any ForeColor in the
            // resources.
            this.lblTemperature_S03.ForeColor = System.Drawing.Color.Black;
            this.lblTemperature_S03.Name = "lblTemperature_S03";
            // 
            // lblMainTitle_S03
            // 
            resources.ApplyResources(this.lblMainTitle_S03, "lblMainTitle_S03");
            this.lblMainTitle_S03.Name = "lblMainTitle_S03";
            // 
            // pnlS02
            // 
            this.pnlS02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlS02.Controls.Add(this.lblMinS02);
            this.pnlS02.Controls.Add(this.pictureBox13);
            this.pnlS02.Controls.Add(this.lblTMin_S02);
            this.pnlS02.Controls.Add(this.pbxTurnOn_S02);
            this.pnlS02.Controls.Add(this.pbxFault_S02);
            this.pnlS02.Controls.Add(this.lblMaxS02);
            // pictureBox4 fills the same place in sensor 2's panel as pictureBox15 and
            // pictureBox17 do in sensors 3 and 4, despite the non-sequential number.
            this.pnlS02.Controls.Add(this.pictureBox4);
            this.pnlS02.Controls.Add(this.pbxCountDown_S02);
            this.pnlS02.Controls.Add(this.pbxFan_S02);
            this.pnlS02.Controls.Add(this.pbxAlarm_S02);
            this.pnlS02.Controls.Add(this.lblTMax_S02);
            this.pnlS02.Controls.Add(this.lblCelsius_S02);
            this.pnlS02.Controls.Add(this.lblTemperature_S02);
            this.pnlS02.Controls.Add(this.lblMainTitle_S02);
            resources.ApplyResources(this.pnlS02, "pnlS02");
            this.pnlS02.Name = "pnlS02";
            // 
            // lblMinS02
            // 
            resources.ApplyResources(this.lblMinS02, "lblMinS02");
            this.lblMinS02.Name = "lblMinS02";
            // 
            // pictureBox13
            // 
            resources.ApplyResources(this.pictureBox13, "pictureBox13");
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // lblTMin_S02
            // 
            resources.ApplyResources(this.lblTMin_S02, "lblTMin_S02");
            this.lblTMin_S02.Name = "lblTMin_S02";
            // 
            // pbxTurnOn_S02
            // 
            this.pbxTurnOn_S02.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxTurnOn_S02, "pbxTurnOn_S02");
            this.pbxTurnOn_S02.Name = "pbxTurnOn_S02";
            this.pbxTurnOn_S02.TabStop = false;
            // 
            // pbxFault_S02
            // 
            this.pbxFault_S02.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxFault_S02, "pbxFault_S02");
            this.pbxFault_S02.Name = "pbxFault_S02";
            this.pbxFault_S02.TabStop = false;
            // 
            // lblMaxS02
            // 
            resources.ApplyResources(this.lblMaxS02, "lblMaxS02");
            this.lblMaxS02.Name = "lblMaxS02";
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pbxCountDown_S02
            // 
            this.pbxCountDown_S02.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxCountDown_S02, "pbxCountDown_S02");
            this.pbxCountDown_S02.Name = "pbxCountDown_S02";
            this.pbxCountDown_S02.TabStop = false;
            // 
            // pbxFan_S02
            // 
            this.pbxFan_S02.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxFan_S02, "pbxFan_S02");
            this.pbxFan_S02.Name = "pbxFan_S02";
            this.pbxFan_S02.TabStop = false;
            // 
            // pbxAlarm_S02
            // 
            this.pbxAlarm_S02.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxAlarm_S02, "pbxAlarm_S02");
            this.pbxAlarm_S02.Name = "pbxAlarm_S02";
            this.pbxAlarm_S02.TabStop = false;
            // 
            // lblTMax_S02
            // 
            resources.ApplyResources(this.lblTMax_S02, "lblTMax_S02");
            this.lblTMax_S02.Name = "lblTMax_S02";
            // 
            // lblCelsius_S02
            // 
            resources.ApplyResources(this.lblCelsius_S02, "lblCelsius_S02");
            this.lblCelsius_S02.Name = "lblCelsius_S02";
            // 
            // lblTemperature_S02
            // 
            resources.ApplyResources(this.lblTemperature_S02, "lblTemperature_S02");
            // Set after ApplyResources, this black text color overrides any resource value for
            // sensor 2's readout.
            this.lblTemperature_S02.ForeColor = System.Drawing.Color.Black;
            this.lblTemperature_S02.Name = "lblTemperature_S02";
            // 
            // lblMainTitle_S02
            // 
            resources.ApplyResources(this.lblMainTitle_S02, "lblMainTitle_S02");
            this.lblMainTitle_S02.Name = "lblMainTitle_S02";
            // 
            // pnlS01
            // 
            this.pnlS01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlS01.Controls.Add(this.lblMinS01);
            this.pnlS01.Controls.Add(this.pictureBox2);
            this.pnlS01.Controls.Add(this.lblMaxS01);
            this.pnlS01.Controls.Add(this.pictureBox3);
            this.pnlS01.Controls.Add(this.pbxTurnOn_S01);
            this.pnlS01.Controls.Add(this.pbxFault_S01);
            this.pnlS01.Controls.Add(this.lblTMin_S01);
            this.pnlS01.Controls.Add(this.pbxCountDown_S01);
            this.pnlS01.Controls.Add(this.pbxFan_S01);
            this.pnlS01.Controls.Add(this.pbxAlarm_S01);
            this.pnlS01.Controls.Add(this.lblTMax_S01);
            this.pnlS01.Controls.Add(this.lblCelsius_S01);
            this.pnlS01.Controls.Add(this.lblTemperature_S01);
            this.pnlS01.Controls.Add(this.lblMainTitle_S01);
            resources.ApplyResources(this.pnlS01, "pnlS01");
            this.pnlS01.Name = "pnlS01";
            // 
            // lblMinS01
            // 
            resources.ApplyResources(this.lblMinS01, "lblMinS01");
            this.lblMinS01.Name = "lblMinS01";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::appEP4_IoT.Properties.Resources.thermometer_low;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // lblMaxS01
            // 
            resources.ApplyResources(this.lblMaxS01, "lblMaxS01");
            this.lblMaxS01.Name = "lblMaxS01";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::appEP4_IoT.Properties.Resources.thermometer_high;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pbxTurnOn_S01
            // 
            this.pbxTurnOn_S01.BackColor = System.Drawing.Color.Transparent;
            // The power icon is assigned before ApplyResources, so an Image entry for
            // pbxTurnOn_S01 in the form's resources would replace it.
            this.pbxTurnOn_S01.Image = global::appEP4_IoT.Properties.Resources.power_200x200;
            resources.ApplyResources(this.pbxTurnOn_S01, "pbxTurnOn_S01");
            this.pbxTurnOn_S01.Name = "pbxTurnOn_S01";
            this.pbxTurnOn_S01.TabStop = false;
            // 
            // pbxFault_S01
            // 
            this.pbxFault_S01.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxFault_S01, "pbxFault_S01");
            this.pbxFault_S01.Name = "pbxFault_S01";
            this.pbxFault_S01.TabStop = false;
            // 
            // lblTMin_S01
            // 
            resources.ApplyResources(this.lblTMin_S01, "lblTMin_S01");
            this.lblTMin_S01.Name = "lblTMin_S01";
            // 
            // pbxCountDown_S01
            // 
            this.pbxCountDown_S01.BackColor = System.Drawing.Color.Transparent;
            // The stopwatch icon goes on the countdown picture; its transparent background lets
            // the panel's fill show around the icon.
            this.pbxCountDown_S01.Image = global::appEP4_IoT.Properties.Resources.stopwatch;
            resources.ApplyResources(this.pbxCountDown_S01, "pbxCountDown_S01");
            this.pbxCountDown_S01.Name = "pbxCountDown_S01";
            this.pbxCountDown_S01.TabStop = false;
            // 
            // pbxFan_S01
            // 
            this.pbxFan_S01.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxFan_S01, "pbxFan_S01");
            this.pbxFan_S01.Name = "pbxFan_S01";
            this.pbxFan_S01.TabStop = false;
            // 
            // pbxAlarm_S01
            // 
            this.pbxAlarm_S01.BackColor = System.Drawing.Color.Transparent;
            // The bell icon marks the alarm picture, again placed on a transparent background over
            // the panel.
            this.pbxAlarm_S01.Image = global::appEP4_IoT.Properties.Resources.bell_outline;
            resources.ApplyResources(this.pbxAlarm_S01, "pbxAlarm_S01");
            this.pbxAlarm_S01.Name = "pbxAlarm_S01";
            this.pbxAlarm_S01.TabStop = false;
            // 
            // lblTMax_S01
            // 
            resources.ApplyResources(this.lblTMax_S01, "lblTMax_S01");
            this.lblTMax_S01.Name = "lblTMax_S01";
            // 
            // lblCelsius_S01
            // 
            resources.ApplyResources(this.lblCelsius_S01, "lblCelsius_S01");
            this.lblCelsius_S01.Name = "lblCelsius_S01";
            // 
            // lblTemperature_S01
            // 
            resources.ApplyResources(this.lblTemperature_S01, "lblTemperature_S01");
            // Black text set after ApplyResources overrides any ForeColor from the resources,
            // matching the other three temperature readouts.
            this.lblTemperature_S01.ForeColor = System.Drawing.Color.Black;
            this.lblTemperature_S01.Name = "lblTemperature_S01";
            // 
            // lblMainTitle_S01
            // 
            resources.ApplyResources(this.lblMainTitle_S01, "lblMainTitle_S01");
            this.lblMainTitle_S01.Name = "lblMainTitle_S01";
            // 
            // lblCorrentStatus
            // 
            this.lblCorrentStatus.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblCorrentStatus, "lblCorrentStatus");
            this.lblCorrentStatus.ForeColor = System.Drawing.SystemColors.Window;
            this.lblCorrentStatus.Name = "lblCorrentStatus";
            // 
            // tsStatus
            // 
            this.tsStatus.AllowDrop = true;
            this.tsStatus.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tsStatus, "tsStatus");
            this.tsStatus.Name = "tsStatus";
            // 
            // pbxScalaTC
            // 
            this.pbxScalaTC.BackColor = System.Drawing.Color.Transparent;
            // The color-scale image is assigned before ApplyResources, so a resource Image entry
            // for pbxScalaTC would replace it.
            this.pbxScalaTC.Image = global::appEP4_IoT.Properties.Resources.Scala_TemperaturesVSColors;
            resources.ApplyResources(this.pbxScalaTC, "pbxScalaTC");
            this.pbxScalaTC.Name = "pbxScalaTC";
            this.pbxScalaTC.TabStop = false;
            // Four pointer events are wired: MouseEnter when the pointer arrives, MouseHover once
            // it has rested over the picture (not again until it leaves and re-enters), MouseLeave
            // when it exits, and MouseClick for a click with any button.
            this.pbxScalaTC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbxScalaTC_MouseClick);
            this.pbxScalaTC.MouseEnter += new System.EventHandler(this.pbxScalaTC_MouseEnter);
            this.pbxScalaTC.MouseLeave += new System.EventHandler(this.pbxScalaTC_MouseLeave);
            this.pbxScalaTC.MouseHover += new System.EventHandler(this.pbxScalaTC_MouseHover);
            // 
            // tsbStatusRun
            // 
            this.tsbStatusRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusRun, "tsbStatusRun");
            this.tsbStatusRun.Name = "tsbStatusRun";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // Separators only draw a divider between tool-strip items; the resource entry can
            // still supply layout values.
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsbStatusResetTemperaturaMaximas
            // 
            this.tsbStatusResetTemperaturaMaximas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetTemperaturaMaximas, "tsbStatusResetTemperaturaMaximas");
            this.tsbStatusResetTemperaturaMaximas.Name = "tsbStatusResetTemperaturaMaximas";
            // Tool-strip items raise Click for both mouse and keyboard activation, unlike the
            // MouseClick wiring used on the status buttons above.
            this.tsbStatusResetTemperaturaMaximas.Click += new System.EventHandler(this.tsbStatusResetTemperaturaMaximas_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tsbStatusFileSave
            // 
            this.tsbStatusFileSave.BackColor = System.Drawing.Color.Transparent;
            this.tsbStatusFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusFileSave, "tsbStatusFileSave");
            this.tsbStatusFileSave.Name = "tsbStatusFileSave";
            // The tool-strip save item runs its own handler, tsbStatusFileSave_Click, separate
            // from the status save button's MouseClick handler.
            this.tsbStatusFileSave.Click += new System.EventHandler(this.tsbStatusFileSave_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // tsbStatusPrint
            // 
            this.tsbStatusPrint.BackColor = System.Drawing.Color.Transparent;
            // Like the other items on this strip, the print item shows text only.
            this.tsbStatusPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusPrint, "tsbStatusPrint");
            this.tsbStatusPrint.Name = "tsbStatusPrint";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // tsbStatusSendEmail
            // 
            this.tsbStatusSendEmail.BackColor = System.Drawing.Color.Transparent;
            // The e-mail item is configured the same way as the print item: transparent background
            // and text-only display.
            this.tsbStatusSendEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusSendEmail, "tsbStatusSendEmail");
            this.tsbStatusSendEmail.Name = "tsbStatusSendEmail";
            // 
            // pnlTest
            // 
            this.pnlTest.Controls.Add(this.lstPortsB);
            this.pnlTest.Controls.Add(this.lstPorts);
            this.pnlTest.Controls.Add(this.lblResults);
            resources.ApplyResources(this.pnlTest, "pnlTest");
            this.pnlTest.Name = "pnlTest";
            // 
            // lstPortsB
            // 
            resources.ApplyResources(this.lstPortsB, "lstPortsB");
            // FormattingEnabled makes the list box apply its Format event and FormatString when it
            // turns items into display text.
            this.lstPortsB.FormattingEnabled = true;
            this.lstPortsB.Name = "lstPortsB";
            // 
            // lstPorts
            // 
            resources.ApplyResources(this.lstPorts, "lstPorts");
            this.lstPorts.FormattingEnabled = true;
            this.lstPorts.Name = "lstPorts";
            // 
            // lblResults
            // 
            this.lblResults.BackColor = System.Drawing.Color.White;
            // A single-line border and white background make the results label look like a
            // read-only output box.
            this.lblResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblResults, "lblResults");
            this.lblResults.Name = "lblResults";
            // 
            // btnPage09
            // 
            this.btnPage09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage09.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            // With BorderSize 0 no border is drawn, so the BorderColor set just above has no
            // visible effect.
            this.btnPage09.FlatAppearance.BorderSize = 0;
            this.btnPage09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            // MouseOverBackColor equals BackColor, so the flat style itself shows no change when
            // the pointer hovers; only the pressed color differs.
            this.btnPage09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage09, "btnPage09");
            this.btnPage09.Name = "btnPage09";
            // UseVisualStyleBackColor false is required for the custom BackColor and
            // FlatAppearance colors to be painted.
            this.btnPage09.UseVisualStyleBackColor = false;
            // 
            // btnPage08
            // 
            this.btnPage08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage08.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage08.FlatAppearance.BorderSize = 0;
            this.btnPage08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage08, "btnPage08");
            this.btnPage08.Name = "btnPage08";
            this.btnPage08.UseVisualStyleBackColor = false;
            // MouseDown runs the handler as soon as any mouse button is pressed, before release,
            // and it is not raised by keyboard activation.
            this.btnPage08.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage08_MouseDown);
            // MouseEnter and MouseLeave are raised in pairs as the pointer crosses the button's
            // edge.
            this.btnPage08.MouseEnter += new System.EventHandler(this.btnPage08_MouseEnter);
            this.btnPage08.MouseLeave += new System.EventHandler(this.btnPage08_MouseLeave);
            // 
            // btnPage07
            // 
            this.btnPage07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage07.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage07.FlatAppearance.BorderSize = 0;
            this.btnPage07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage07, "btnPage07");
            this.btnPage07.Name = "btnPage07";
            this.btnPage07.UseVisualStyleBackColor = false;
            // Page button 07 follows the same pattern: its own MouseDown, MouseEnter and
            // MouseLeave handlers over the shared palette.
            this.btnPage07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage07_MouseDown);
            this.btnPage07.MouseEnter += new System.EventHandler(this.btnPage07_MouseEnter);
            this.btnPage07.MouseLeave += new System.EventHandler(this.btnPage07_MouseLeave);
            // 
            // btnPage06
            // 
            this.btnPage06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage06.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage06.FlatAppearance.BorderSize = 0;
            this.btnPage06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage06, "btnPage06");
            this.btnPage06.Name = "btnPage06";
            this.btnPage06.UseVisualStyleBackColor = false;
            // Each page button is wired to handlers carrying its own number, so changing behavior
            // for one page means editing that button's trio of handlers.
            this.btnPage06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage06_MouseDown);
            this.btnPage06.MouseEnter += new System.EventHandler(this.btnPage06_MouseEnter);
            this.btnPage06.MouseLeave += new System.EventHandler(this.btnPage06_MouseLeave);
            // 
            // btnPage05
            // 
            this.btnPage05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage05.FlatAppearance.BorderSize = 0;
            this.btnPage05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage05, "btnPage05");
            this.btnPage05.Name = "btnPage05";
            this.btnPage05.UseVisualStyleBackColor = false;
            this.btnPage05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage05_MouseDown);
            this.btnPage05.MouseEnter += new System.EventHandler(this.btnPage05_MouseEnter);
            this.btnPage05.MouseLeave += new System.EventHandler(this.btnPage05_MouseLeave);
            // 
            // btnPage03
            // 
            this.btnPage03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage03.FlatAppearance.BorderSize = 0;
            this.btnPage03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage03, "btnPage03");
            this.btnPage03.Name = "btnPage03";
            this.btnPage03.UseVisualStyleBackColor = false;
            // btnPage03 is set up before btnPage04; the order of these blocks has no effect, since
            // each button's properties and handlers are independent of the others.
            this.btnPage03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage03_MouseDown);
            this.btnPage03.MouseEnter += new System.EventHandler(this.btnPage03_MouseEnter);
            this.btnPage03.MouseLeave += new System.EventHandler(this.btnPage03_MouseLeave);
            // 
            // btnPage04
            // 
            this.btnPage04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage04.FlatAppearance.BorderSize = 0;
            this.btnPage04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage04, "btnPage04");
            this.btnPage04.Name = "btnPage04";
            this.btnPage04.UseVisualStyleBackColor = false;
            this.btnPage04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage04_MouseDown);
            this.btnPage04.MouseEnter += new System.EventHandler(this.btnPage04_MouseEnter);
            this.btnPage04.MouseLeave += new System.EventHandler(this.btnPage04_MouseLeave);
            // 
            // btnPage02
            // 
            this.btnPage02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage02.FlatAppearance.BorderSize = 0;
            this.btnPage02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage02, "btnPage02");
            this.btnPage02.Name = "btnPage02";
            this.btnPage02.UseVisualStyleBackColor = false;
            // Page button 02 repeats the same palette and handler trio as the others.
            this.btnPage02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage02_MouseDown);
            this.btnPage02.MouseEnter += new System.EventHandler(this.btnPage02_MouseEnter);
            this.btnPage02.MouseLeave += new System.EventHandler(this.btnPage02_MouseLeave);
            // 
            // btnPage01
            // 
            this.btnPage01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage01.FlatAppearance.BorderSize = 0;
            this.btnPage01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage01, "btnPage01");
            this.btnPage01.Name = "btnPage01";
            this.btnPage01.UseVisualStyleBackColor = false;
            // Page button 01 completes the series with its own MouseDown, MouseEnter and
            // MouseLeave handlers.
            this.btnPage01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage01_MouseDown);
            this.btnPage01.MouseEnter += new System.EventHandler(this.btnPage01_MouseEnter);
            this.btnPage01.MouseLeave += new System.EventHandler(this.btnPage01_MouseLeave);
            // 
            // mySerialPort
            // 
            this.mySerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.mySerialPort_DataReceived);
            // 
            // myTimer
            // 
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // myToolTip
            // 
            this.myToolTip.AutoPopDelay = 5000;
            // Timings are in milliseconds: a tip stays up for 5000 ms, appears after the pointer
            // rests for 500 ms, and takes 10 ms to appear when moving to another control with a
            // tip.
            this.myToolTip.InitialDelay = 500;
            this.myToolTip.IsBalloon = true;
            // OwnerDraw hands painting of the tip over to the ToolTip's Draw event, so a Draw
            // handler decides how the text appears.
            this.myToolTip.OwnerDraw = true;
            this.myToolTip.ReshowDelay = 10;
            // ShowAlways lets tips appear even when the form is not the active window.
            this.myToolTip.ShowAlways = true;
            // 
            // pbxHDA
            // 
            this.pbxHDA.BackColor = System.Drawing.Color.Transparent;
            this.pbxHDA.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxHDA, "pbxHDA");
            this.pbxHDA.Name = "pbxHDA";
            this.pbxHDA.TabStop = false;
            // The tooltip text is read from the form's resources under the key "pbxHDA.ToolTip",
            // so help text is translated together with the rest of the form. GetString returns
            // null for a missing key, which leaves the picture without tip text.
            this.myToolTip.SetToolTip(this.pbxHDA, resources.GetString("pbxHDA.ToolTip"));
            // 
            // pbxHDR
            // 
            this.pbxHDR.BackColor = System.Drawing.Color.Transparent;
            this.pbxHDR.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxHDR, "pbxHDR");
            this.pbxHDR.Name = "pbxHDR";
            this.pbxHDR.TabStop = false;
            // pbxHDR follows the same pattern: transparent, hand cursor, out of tab order, and tip
            // text loaded from its "<name>.ToolTip" resource entry.
            this.myToolTip.SetToolTip(this.pbxHDR, resources.GetString("pbxHDR.ToolTip"));
            // 
            // pbxLOR
            // 
            this.pbxLOR.BackColor = System.Drawing.Color.Transparent;
            this.pbxLOR.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxLOR, "pbxLOR");
            this.pbxLOR.Name = "pbxLOR";
            this.pbxLOR.TabStop = false;
            // Every help picture in this series takes its tip text from its own resource key, so
            // editing or translating a tip means changing the resources, not this code.
            this.myToolTip.SetToolTip(this.pbxLOR, resources.GetString("pbxLOR.ToolTip"));
            // 
            // pbxTRD
            // 
            this.pbxTRD.BackColor = System.Drawing.Color.Transparent;
            this.pbxTRD.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxTRD, "pbxTRD");
            this.pbxTRD.Name = "pbxTRD";
            this.pbxTRD.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxTRD, resources.GetString("pbxTRD.ToolTip"));
            // 
            // pbxATA
            // 
            this.pbxATA.BackColor = System.Drawing.Color.Transparent;
            this.pbxATA.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxATA, "pbxATA");
            this.pbxATA.Name = "pbxATA";
            this.pbxATA.TabStop = false;
            // pbxATA's tip is looked up under "pbxATA.ToolTip"; renaming a control without
            // renaming its resource keys would leave it without a tip and without its other
            // resource values.
            this.myToolTip.SetToolTip(this.pbxATA, resources.GetString("pbxATA.ToolTip"));
            // 
            // pbxDTA
            // 
            this.pbxDTA.BackColor = System.Drawing.Color.Transparent;
            this.pbxDTA.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxDTA, "pbxDTA");
            this.pbxDTA.Name = "pbxDTA";
            this.pbxDTA.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxDTA, resources.GetString("pbxDTA.ToolTip"));
            // 
            // pbxTAR
            // 
            this.pbxTAR.BackColor = System.Drawing.Color.Transparent;
            this.pbxTAR.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxTAR, "pbxTAR");
            this.pbxTAR.Name = "pbxTAR";
            this.pbxTAR.TabStop = false;
            // The tooltip component must be configured before SetToolTip calls such as this one
            // take effect at runtime; its delays and style were set above.
            this.myToolTip.SetToolTip(this.pbxTAR, resources.GetString("pbxTAR.ToolTip"));
            // 
            // pbxRSF
            // 
            this.pbxRSF.BackColor = System.Drawing.Color.Transparent;
            this.pbxRSF.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxRSF, "pbxRSF");
            this.pbxRSF.Name = "pbxRSF";
            this.pbxRSF.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxRSF, resources.GetString("pbxRSF.ToolTip"));
            // 
            // pbxERC
            // 
            this.pbxERC.BackColor = System.Drawing.Color.Transparent;
            this.pbxERC.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxERC, "pbxERC");
            this.pbxERC.Name = "pbxERC";
            this.pbxERC.TabStop = false;
            // pbxERC uses the same shared myToolTip instance, so the delay and balloon settings
            // apply to every help picture alike.
            this.myToolTip.SetToolTip(this.pbxERC, resources.GetString("pbxERC.ToolTip"));
            // 
            // pbxTOC
            // 
            this.pbxTOC.BackColor = System.Drawing.Color.Transparent;
            // pbxTOC is also added to groupBox5 further down, so it shows its tip from inside that
            // group box.
            this.pbxTOC.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxTOC, "pbxTOC");
            this.pbxTOC.Name = "pbxTOC";
            this.pbxTOC.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxTOC, resources.GetString("pbxTOC.ToolTip"));
            // 
            // pbxRAS
            // 
            this.pbxRAS.BackColor = System.Drawing.Color.Transparent;
            // pbxRAS is later placed inside gpbRASA next to the output-value combo box.
            this.pbxRAS.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxRAS, "pbxRAS");
            this.pbxRAS.Name = "pbxRAS";
            this.pbxRAS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxRAS, resources.GetString("pbxRAS.ToolTip"));
            // 
            // pbxDEV
            // 
            this.pbxDEV.BackColor = System.Drawing.Color.Transparent;
            // pbxDEV is later placed inside gpbDEV next to the numeric output box.
            this.pbxDEV.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxDEV, "pbxDEV");
            this.pbxDEV.Name = "pbxDEV";
            this.pbxDEV.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxDEV, resources.GetString("pbxDEV.ToolTip"));
            // 
            // pbxRAG
            // 
            this.pbxRAG.BackColor = System.Drawing.Color.Transparent;
            // pbxRAG is later placed inside groupBox1 alongside the per-sensor range inputs.
            this.pbxRAG.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxRAG, "pbxRAG");
            this.pbxRAG.Name = "pbxRAG";
            this.pbxRAG.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxRAG, resources.GetString("pbxRAG.ToolTip"));
            // 
            // pbxOUC
            // 
            this.pbxOUC.BackColor = System.Drawing.Color.Transparent;
            this.pbxOUC.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxOUC, "pbxOUC");
            this.pbxOUC.Name = "pbxOUC";
            this.pbxOUC.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxOUC, resources.GetString("pbxOUC.ToolTip"));
            // 
            // pbxOF7
            // 
            this.pbxOF7.BackColor = System.Drawing.Color.Transparent;
            this.pbxOF7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxOF7, "pbxOF7");
            this.pbxOF7.Name = "pbxOF7";
            this.pbxOF7.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxOF7, resources.GetString("pbxOF7.ToolTip"));
            // 
            // pbxDSP
            // 
            this.pbxDSP.BackColor = System.Drawing.Color.Transparent;
            this.pbxDSP.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxDSP, "pbxDSP");
            this.pbxDSP.Name = "pbxDSP";
            this.pbxDSP.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxDSP, resources.GetString("pbxDSP.ToolTip"));
            // 
            // pbxSEN
            // 
            this.pbxSEN.BackColor = System.Drawing.Color.Transparent;
            this.pbxSEN.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxSEN, "pbxSEN");
            this.pbxSEN.Name = "pbxSEN";
            this.pbxSEN.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxSEN, resources.GetString("pbxSEN.ToolTip"));
            // 
            // pbxHOT
            // 
            this.pbxHOT.BackColor = System.Drawing.Color.Transparent;
            // pbxHOT is later placed inside gpbHot with the per-sensor on/off panels.
            this.pbxHOT.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxHOT, "pbxHOT");
            this.pbxHOT.Name = "pbxHOT";
            this.pbxHOT.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxHOT, resources.GetString("pbxHOT.ToolTip"));
            // 
            // pbxPDC
            // 
            this.pbxPDC.BackColor = System.Drawing.Color.Transparent;
            this.pbxPDC.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbxPDC, "pbxPDC");
            this.pbxPDC.Name = "pbxPDC";
            this.pbxPDC.TabStop = false;
            // pbxPDC is the last help picture in this series and follows the same transparent,
            // hand-cursor, resource-tip pattern.
            this.myToolTip.SetToolTip(this.pbxPDC, resources.GetString("pbxPDC.ToolTip"));
            // 
            // pnlSetupCurrent
            // 
            resources.ApplyResources(this.pnlSetupCurrent, "pnlSetupCurrent");
            this.pnlSetupCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            // The panel's children are the headline label, two bordered labels and five group
            // boxes; the first one added, lblSenHOT, is frontmost in z-order.
            this.pnlSetupCurrent.Controls.Add(this.lblSenHOT);
            this.pnlSetupCurrent.Controls.Add(this.lblOP_HOT);
            this.pnlSetupCurrent.Controls.Add(this.groupBox5);
            this.pnlSetupCurrent.Controls.Add(this.gpbHot);
            this.pnlSetupCurrent.Controls.Add(this.gpbRASA);
            this.pnlSetupCurrent.Controls.Add(this.gpbDEV);
            this.pnlSetupCurrent.Controls.Add(this.lblSetupCurrent);
            this.pnlSetupCurrent.Controls.Add(this.groupBox1);
            this.pnlSetupCurrent.Controls.Add(this.gpbOUT1);
            this.pnlSetupCurrent.Name = "pnlSetupCurrent";
            // 
            // lblSenHOT
            // 
            this.lblSenHOT.BackColor = System.Drawing.Color.White;
            this.lblSenHOT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSenHOT, "lblSenHOT");
            this.lblSenHOT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSenHOT.Name = "lblSenHOT";
            // 
            // lblOP_HOT
            // 
            this.lblOP_HOT.BackColor = System.Drawing.Color.White;
            this.lblOP_HOT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOP_HOT, "lblOP_HOT");
            this.lblOP_HOT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOP_HOT.Name = "lblOP_HOT";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblTimeUnit);
            this.groupBox5.Controls.Add(this.nudTOC);
            this.groupBox5.Controls.Add(this.pbxTOC);
            this.groupBox5.Controls.Add(this.lblTCO);
            this.groupBox5.Controls.Add(this.label19);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            // ForeColor is an ambient property: children that do not set their own ForeColor
            // inherit this dark red, which is why the labels inside set WindowText or Black
            // explicitly.
            this.groupBox5.ForeColor = System.Drawing.Color.DarkRed;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // lblTimeUnit
            // 
            resources.ApplyResources(this.lblTimeUnit, "lblTimeUnit");
            // WindowText keeps the time-unit label from inheriting the group box's dark red.
            this.lblTimeUnit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTimeUnit.Name = "lblTimeUnit";
            // 
            // nudTOC
            // 
            this.nudTOC.BackColor = System.Drawing.Color.DarkRed;
            this.nudTOC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudTOC, "nudTOC");
            this.nudTOC.ForeColor = System.Drawing.SystemColors.Window;
            // The decimal(int[]) form lists low, middle and high 32-bit words, then a flags word
            // whose bits 16–23 hold the scale and bit 31 the sign; {50, 0, 0, 0} is plain 50.
            this.nudTOC.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // Minimum is raised to 5 after Maximum is set to 50; when a new Minimum exceeds the
            // current Value, NumericUpDown lifts Value to match, so the default 0 becomes 5 here
            // without an exception.
            this.nudTOC.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudTOC.Name = "nudTOC";
            // Value 5 lies inside the 5..50 range just set; since no DecimalPlaces is assigned
            // here, the box steps in whole numbers.
            this.nudTOC.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // nudTOC shares nudOF7TemperatureS1_Enter and nudOF7TemperatureS1_MouseClick with
            // several other numeric boxes, so any change to those handlers affects all of them,
            // and the handlers can tell the boxes apart only through sender.
            this.nudTOC.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudTOC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // lblTCO
            // 
            resources.ApplyResources(this.lblTCO, "lblTCO");
            // BackColor and Black text are set after ApplyResources, so they override resource
            // values and stand apart from the group box's inherited dark red.
            this.lblTCO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblTCO.ForeColor = System.Drawing.Color.Black;
            this.lblTCO.Name = "lblTCO";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label19, "label19");
            this.label19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label19.Name = "label19";
            // 
            // gpbHot
            // 
            this.gpbHot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            // gpbHot holds the on/off panel, the help picture, four tag labels, a caption and four
            // per-sensor value labels; pnlHOT1 is added first and so is frontmost in z-order.
            this.gpbHot.Controls.Add(this.pnlHOT1);
            this.gpbHot.Controls.Add(this.pbxHOT);
            this.gpbHot.Controls.Add(this.lblHotTagS1);
            this.gpbHot.Controls.Add(this.lblHotTagS4);
            this.gpbHot.Controls.Add(this.lblHotTagS3);
            this.gpbHot.Controls.Add(this.lblHotTagS2);
            this.gpbHot.Controls.Add(this.lblHOT);
            this.gpbHot.Controls.Add(this.lblHOT_S4);
            this.gpbHot.Controls.Add(this.lblHOT_S3);
            this.gpbHot.Controls.Add(this.lblHOT_S2);
            this.gpbHot.Controls.Add(this.lblHOT_S1);
            resources.ApplyResources(this.gpbHot, "gpbHot");
            // Dark red caption text is inherited by the children that do not set a ForeColor of
            // their own.
            this.gpbHot.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbHot.Name = "gpbHot";
            this.gpbHot.TabStop = false;
            // 
            // pnlHOT1
            // 
            this.pnlHOT1.Controls.Add(this.pnlOnOffHotUt1S1);
            this.pnlHOT1.Controls.Add(this.pnlOnOffHotUt1S2);
            this.pnlHOT1.Controls.Add(this.pnlOnOffHotUt1S4);
            this.pnlHOT1.Controls.Add(this.pnlOnOffHotUt1S3);
            resources.ApplyResources(this.pnlHOT1, "pnlHOT1");
            this.pnlHOT1.Name = "pnlHOT1";
            // 
            // pnlOnOffHotUt1S1
            // 
            this.pnlOnOffHotUt1S1.BackColor = System.Drawing.Color.DarkRed;
            // Radio buttons are grouped by their parent container, so the Off/On pair inside each
            // pnlOnOffHotUt1 panel is mutually exclusive while pairs in different panels stay
            // independent; moving a radio button into another panel would join it to that panel's
            // group.
            this.pnlOnOffHotUt1S1.Controls.Add(this.rdbUT1OffS1);
            this.pnlOnOffHotUt1S1.Controls.Add(this.rdbUT1OnS1);
            resources.ApplyResources(this.pnlOnOffHotUt1S1, "pnlOnOffHotUt1S1");
            this.pnlOnOffHotUt1S1.Name = "pnlOnOffHotUt1S1";
            // ForeColor Window set on the panel is inherited by its two radio buttons, which set
            // no ForeColor in code, giving light text on the dark red fill.
            this.pnlOnOffHotUt1S1.ForeColor = System.Drawing.SystemColors.Window;
            // 
            // rdbUT1OffS1
            // 
            resources.ApplyResources(this.rdbUT1OffS1, "rdbUT1OffS1");
            this.rdbUT1OffS1.BackColor = System.Drawing.Color.DarkRed;
            // Off starts checked, so each sensor's option begins in the off state; checking On
            // later unchecks Off automatically because they share a container.
            this.rdbUT1OffS1.Checked = true;
            this.rdbUT1OffS1.Name = "rdbUT1OffS1";
            // TabStop true on the checked button lets Tab land on the group's current choice, and
            // the arrow keys then move between the buttons in the pair.
            this.rdbUT1OffS1.TabStop = true;
            this.rdbUT1OffS1.UseVisualStyleBackColor = false;
            // 
            // rdbUT1OnS1
            // 
            resources.ApplyResources(this.rdbUT1OnS1, "rdbUT1OnS1");
            this.rdbUT1OnS1.BackColor = System.Drawing.Color.DarkRed;
            this.rdbUT1OnS1.Name = "rdbUT1OnS1";
            // On starts unchecked; TabStop is not set on it in code, and the radio button group
            // manages its tab stop as the selection changes.
            this.rdbUT1OnS1.UseVisualStyleBackColor = false;
            // 
            // pnlOnOffHotUt1S2
            // 
            this.pnlOnOffHotUt1S2.BackColor = System.Drawing.Color.DarkRed;
            this.pnlOnOffHotUt1S2.Controls.Add(this.rdbUT1OffS2);
            this.pnlOnOffHotUt1S2.Controls.Add(this.rdbUT1OnS2);
            resources.ApplyResources(this.pnlOnOffHotUt1S2, "pnlOnOffHotUt1S2");
            // Sensor 2's pair repeats sensor 1's setup: dark red panel, light inherited text, Off
            // checked at start.
            this.pnlOnOffHotUt1S2.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlOnOffHotUt1S2.Name = "pnlOnOffHotUt1S2";
            // 
            // rdbUT1OffS2
            // 
            resources.ApplyResources(this.rdbUT1OffS2, "rdbUT1OffS2");
            this.rdbUT1OffS2.BackColor = System.Drawing.Color.DarkRed;
            this.rdbUT1OffS2.Checked = true;
            this.rdbUT1OffS2.Name = "rdbUT1OffS2";
            this.rdbUT1OffS2.TabStop = true;
            this.rdbUT1OffS2.UseVisualStyleBackColor = false;
            // 
            // rdbUT1OnS2
            // 
            resources.ApplyResources(this.rdbUT1OnS2, "rdbUT1OnS2");
            this.rdbUT1OnS2.BackColor = System.Drawing.Color.DarkRed;
            this.rdbUT1OnS2.Name = "rdbUT1OnS2";
            this.rdbUT1OnS2.UseVisualStyleBackColor = false;
            // 
            // pnlOnOffHotUt1S4
            // 
            this.pnlOnOffHotUt1S4.BackColor = System.Drawing.Color.DarkRed;
            this.pnlOnOffHotUt1S4.Controls.Add(this.rdbUT1OffS4);
            this.pnlOnOffHotUt1S4.Controls.Add(this.rdbUT1OnS4);
            resources.ApplyResources(this.pnlOnOffHotUt1S4, "pnlOnOffHotUt1S4");
            this.pnlOnOffHotUt1S4.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlOnOffHotUt1S4.Name = "pnlOnOffHotUt1S4";
            // 
            // rdbUT1OffS4
            // 
            resources.ApplyResources(this.rdbUT1OffS4, "rdbUT1OffS4");
            // Sensor 4's Off button also starts checked, so all four sensors begin with the option
            // off.
            this.rdbUT1OffS4.BackColor = System.Drawing.Color.DarkRed;
            this.rdbUT1OffS4.Checked = true;
            this.rdbUT1OffS4.Name = "rdbUT1OffS4";
            this.rdbUT1OffS4.TabStop = true;
            this.rdbUT1OffS4.UseVisualStyleBackColor = false;
            // 
            // rdbUT1OnS4
            // 
            resources.ApplyResources(this.rdbUT1OnS4, "rdbUT1OnS4");
            this.rdbUT1OnS4.BackColor = System.Drawing.Color.DarkRed;
            this.rdbUT1OnS4.Name = "rdbUT1OnS4";
            this.rdbUT1OnS4.UseVisualStyleBackColor = false;
            // 
            // pnlOnOffHotUt1S3
            // 
            this.pnlOnOffHotUt1S3.BackColor = System.Drawing.Color.DarkRed;
            this.pnlOnOffHotUt1S3.Controls.Add(this.rdbUT1OffS3);
            this.pnlOnOffHotUt1S3.Controls.Add(this.rdbUT1OnS3);
            resources.ApplyResources(this.pnlOnOffHotUt1S3, "pnlOnOffHotUt1S3");
            this.pnlOnOffHotUt1S3.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlOnOffHotUt1S3.Name = "pnlOnOffHotUt1S3";
            // 
            // rdbUT1OffS3
            // 
            resources.ApplyResources(this.rdbUT1OffS3, "rdbUT1OffS3");
            // Sensor 3's Off button completes the set; checking any On button changes only that
            // sensor's pair.
            this.rdbUT1OffS3.BackColor = System.Drawing.Color.DarkRed;
            this.rdbUT1OffS3.Checked = true;
            this.rdbUT1OffS3.Name = "rdbUT1OffS3";
            this.rdbUT1OffS3.TabStop = true;
            this.rdbUT1OffS3.UseVisualStyleBackColor = false;
            // 
            // rdbUT1OnS3
            // 
            resources.ApplyResources(this.rdbUT1OnS3, "rdbUT1OnS3");
            this.rdbUT1OnS3.BackColor = System.Drawing.Color.DarkRed;
            this.rdbUT1OnS3.Name = "rdbUT1OnS3";
            this.rdbUT1OnS3.UseVisualStyleBackColor = false;
            // 
            // lblHotTagS1
            // 
            resources.ApplyResources(this.lblHotTagS1, "lblHotTagS1");
            // Colors are set after ApplyResources, so white background and dark red text take
            // precedence over any resource values for the tag labels.
            this.lblHotTagS1.BackColor = System.Drawing.Color.White;
            this.lblHotTagS1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHotTagS1.Name = "lblHotTagS1";
            // 
            // lblHotTagS4
            // 
            resources.ApplyResources(this.lblHotTagS4, "lblHotTagS4");
            this.lblHotTagS4.BackColor = System.Drawing.Color.White;
            this.lblHotTagS4.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHotTagS4.Name = "lblHotTagS4";
            // 
            // lblHotTagS3
            // 
            resources.ApplyResources(this.lblHotTagS3, "lblHotTagS3");
            this.lblHotTagS3.BackColor = System.Drawing.Color.White;
            this.lblHotTagS3.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHotTagS3.Name = "lblHotTagS3";
            // 
            // lblHotTagS2
            // 
            resources.ApplyResources(this.lblHotTagS2, "lblHotTagS2");
            this.lblHotTagS2.BackColor = System.Drawing.Color.White;
            this.lblHotTagS2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHotTagS2.Name = "lblHotTagS2";
            // 
            // lblHOT
            // 
            resources.ApplyResources(this.lblHOT, "lblHOT");
            // The caption gets the light grey fill and black text in code after ApplyResources,
            // overriding resources and the group box's inherited dark red.
            this.lblHOT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblHOT.ForeColor = System.Drawing.Color.Black;
            this.lblHOT.Name = "lblHOT";
            // 
            // lblHOT_S4
            // 
            this.lblHOT_S4.BackColor = System.Drawing.Color.White;
            this.lblHOT_S4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHOT_S4, "lblHOT_S4");
            this.lblHOT_S4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHOT_S4.Name = "lblHOT_S4";
            // 
            // lblHOT_S3
            // 
            this.lblHOT_S3.BackColor = System.Drawing.Color.White;
            this.lblHOT_S3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHOT_S3, "lblHOT_S3");
            this.lblHOT_S3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHOT_S3.Name = "lblHOT_S3";
            // 
            // lblHOT_S2
            // 
            this.lblHOT_S2.BackColor = System.Drawing.Color.White;
            this.lblHOT_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHOT_S2, "lblHOT_S2");
            this.lblHOT_S2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHOT_S2.Name = "lblHOT_S2";
            // 
            // lblHOT_S1
            // 
            this.lblHOT_S1.BackColor = System.Drawing.Color.White;
            this.lblHOT_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHOT_S1, "lblHOT_S1");
            this.lblHOT_S1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHOT_S1.Name = "lblHOT_S1";
            // 
            // gpbRASA
            // 
            this.gpbRASA.Controls.Add(this.pbxRAS);
            this.gpbRASA.Controls.Add(this.lblRAS);
            this.gpbRASA.Controls.Add(this.cmbRASValorSaida);
            resources.ApplyResources(this.gpbRASA, "gpbRASA");
            // Dark red caption text for this group box is inherited by children without their own
            // ForeColor.
            this.gpbRASA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbRASA.Name = "gpbRASA";
            this.gpbRASA.TabStop = false;
            // 
            // lblRAS
            // 
            resources.ApplyResources(this.lblRAS, "lblRAS");
            // Light grey fill and black text set after ApplyResources override resource values for
            // this caption.
            this.lblRAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblRAS.ForeColor = System.Drawing.Color.Black;
            this.lblRAS.Name = "lblRAS";
            // 
            // cmbRASValorSaida
            // 
            this.cmbRASValorSaida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRASValorSaida.FormattingEnabled = true;
            resources.ApplyResources(this.cmbRASValorSaida, "cmbRASValorSaida");
            this.cmbRASValorSaida.Name = "cmbRASValorSaida";
            // 
            // gpbDEV
            // 
            this.gpbDEV.Controls.Add(this.nudOF7CurrentOutput);
            this.gpbDEV.Controls.Add(this.pbxDEV);
            this.gpbDEV.Controls.Add(this.lblDEV);
            this.gpbDEV.Controls.Add(this.label112);
            resources.ApplyResources(this.gpbDEV, "gpbDEV");
            this.gpbDEV.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbDEV.Name = "gpbDEV";
            this.gpbDEV.TabStop = false;
            // 
            // nudOF7CurrentOutput
            // 
            this.nudOF7CurrentOutput.BackColor = System.Drawing.Color.DarkRed;
            this.nudOF7CurrentOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudOF7CurrentOutput, "nudOF7CurrentOutput");
            this.nudOF7CurrentOutput.ForeColor = System.Drawing.SystemColors.Window;
            // With flags -2147483648 only bit 31, the sign, is set, so {100, 0, 0, -2147483648} is
            // -100.
            this.nudOF7CurrentOutput.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudOF7CurrentOutput.Name = "nudOF7CurrentOutput";
            // Flags 65536 is 1 shifted left by 16, a scale of 1, so {1000, 0, 0, 65536} is 1000 /
            // 10 = 100.0. Maximum is not assigned here; with NumericUpDown's default Maximum of
            // 100, this Value sits exactly at the top of the -100..100 range.
            this.nudOF7CurrentOutput.Value = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            // This box also uses the shared nudOF7TemperatureS1 Enter and MouseClick handlers, so
            // edits to them affect it too.
            this.nudOF7CurrentOutput.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudOF7CurrentOutput.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // lblDEV
            // 
            resources.ApplyResources(this.lblDEV, "lblDEV");
            // Light grey fill and black text set after ApplyResources, matching the other
            // group-box captions in this panel.
            this.lblDEV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblDEV.ForeColor = System.Drawing.Color.Black;
            this.lblDEV.Name = "lblDEV";
            // 
            // label112
            // 
            this.label112.BackColor = System.Drawing.Color.White;
            this.label112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label112, "label112");
            this.label112.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label112.Name = "label112";
            // 
            // lblSetupCurrent
            // 
            this.lblSetupCurrent.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSetupCurrent, "lblSetupCurrent");
            this.lblSetupCurrent.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupCurrent.Name = "lblSetupCurrent";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.groupBox1.Controls.Add(this.lblSenRAG);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.lblRAG_S4);
            this.groupBox1.Controls.Add(this.lblRAG_S3);
            this.groupBox1.Controls.Add(this.lblRAG_S2);
            this.groupBox1.Controls.Add(this.lblRAG_S1);
            this.groupBox1.Controls.Add(this.nudRANGFinalSEN4);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.nudRANGInicialSEN4);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.nudRANGFinalSEN3);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.nudRANGInicialSEN3);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.nudRANGFinalSEN2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.nudRANGInicialSEN2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.pbxRAG);
            this.groupBox1.Controls.Add(this.nudRANGFinalSEN1);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.lblRAG_Ini);
            this.groupBox1.Controls.Add(this.lblRAG_Fin);
            this.groupBox1.Controls.Add(this.nudRANGInicialSEN1);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.lblRAG);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            // The dark red caption is inherited by any child label that sets no ForeColor of its
            // own.
            this.groupBox1.ForeColor = System.Drawing.Color.DarkRed;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblSenRAG
            // 
            this.lblSenRAG.BackColor = System.Drawing.Color.White;
            this.lblSenRAG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSenRAG, "lblSenRAG");
            this.lblSenRAG.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSenRAG.Name = "lblSenRAG";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.White;
            this.label25.ForeColor = System.Drawing.Color.DarkRed;
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.BackColor = System.Drawing.Color.White;
            this.label26.ForeColor = System.Drawing.Color.DarkRed;
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = System.Drawing.Color.White;
            this.label27.ForeColor = System.Drawing.Color.DarkRed;
            this.label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.BackColor = System.Drawing.Color.White;
            this.label28.ForeColor = System.Drawing.Color.DarkRed;
            this.label28.Name = "label28";
            // 
            // lblRAG_S4
            // 
            this.lblRAG_S4.BackColor = System.Drawing.Color.White;
            this.lblRAG_S4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRAG_S4, "lblRAG_S4");
            this.lblRAG_S4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRAG_S4.Name = "lblRAG_S4";
            // 
            // lblRAG_S3
            // 
            this.lblRAG_S3.BackColor = System.Drawing.Color.White;
            this.lblRAG_S3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRAG_S3, "lblRAG_S3");
            this.lblRAG_S3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRAG_S3.Name = "lblRAG_S3";
            // 
            // lblRAG_S2
            // 
            this.lblRAG_S2.BackColor = System.Drawing.Color.White;
            this.lblRAG_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRAG_S2, "lblRAG_S2");
            this.lblRAG_S2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRAG_S2.Name = "lblRAG_S2";
            // 
            // lblRAG_S1
            // 
            this.lblRAG_S1.BackColor = System.Drawing.Color.White;
            this.lblRAG_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRAG_S1, "lblRAG_S1");
            this.lblRAG_S1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRAG_S1.Name = "lblRAG_S1";
            // 
            // nudRANGFinalSEN4
            // 
            this.nudRANGFinalSEN4.BackColor = System.Drawing.Color.DarkRed;
            this.nudRANGFinalSEN4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // One decimal place pairs with the 0.1 increment below, so each arrow press moves the
            // value by 0.1 and the box shows it, for example 199.9.
            this.nudRANGFinalSEN4.DecimalPlaces = 1;
            resources.ApplyResources(this.nudRANGFinalSEN4, "nudRANGFinalSEN4");
            this.nudRANGFinalSEN4.ForeColor = System.Drawing.SystemColors.Window;
            // {1, 0, 0, 65536} carries a scale of 1 from the flags word, so it means 1 / 10 = 0.1.
            this.nudRANGFinalSEN4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // Maximum must be raised to 200 before Value is set: with the default Maximum of 100,
            // assigning Value 200 first would throw ArgumentOutOfRangeException.
            this.nudRANGFinalSEN4.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // Minimum 1 keeps the final value from going below 1 when the user steps down or
            // types.
            this.nudRANGFinalSEN4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRANGFinalSEN4.Name = "nudRANGFinalSEN4";
            // Value 200 starts the box at the top of its 1..200 range.
            this.nudRANGFinalSEN4.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudRANGFinalSEN4.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            // Range inputs share the same Enter and MouseClick handlers as the other numeric boxes
            // in this panel.
            this.nudRANGFinalSEN4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            // WindowText keeps this small label from inheriting groupBox1's dark red.
            this.label14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label14.Name = "label14";
            // 
            // nudRANGInicialSEN4
            // 
            this.nudRANGInicialSEN4.BackColor = System.Drawing.Color.DarkRed;
            this.nudRANGInicialSEN4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // The initial value also shows one decimal place and moves in steps of 0.1.
            this.nudRANGInicialSEN4.DecimalPlaces = 1;
            resources.ApplyResources(this.nudRANGInicialSEN4, "nudRANGInicialSEN4");
            this.nudRANGInicialSEN4.ForeColor = System.Drawing.SystemColors.Window;
            this.nudRANGInicialSEN4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // Maximum 199 is one below the final box's Maximum of 200. No Minimum or Value is set
            // in code, so unless the resources supply them, the box keeps NumericUpDown's defaults
            // of 0 and 0, giving a range of 0..199.
            this.nudRANGInicialSEN4.Maximum = new decimal(new int[] {
            199,
            0,
            0,
            0});
            this.nudRANGInicialSEN4.Name = "nudRANGInicialSEN4";
            // Initial and final boxes for each sensor use the same shared handlers, so one handler
            // change affects every range input.
            this.nudRANGInicialSEN4.Enter += new System.EventHandler(this.nudOF7TemperatureS1_Enter);
            this.nudRANGInicialSEN4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOF7TemperatureS1_MouseClick);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            // Like label14, this label uses WindowText so it does not take groupBox1's dark red.
            this.label17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label17.Name = "label17";
            // 
            // nudRANGFinalSEN3
            // 
            this.nudRANGFinalSEN3.BackColor = System.Drawing.Color.DarkRed;
            this.nudRANGFinalSEN3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudRANGFinalSEN3.DecimalPlaces = 1;
            resources.ApplyResources(this.nudRANGFinalSEN3, "nudRANGFinalSEN3");
            this.nudRANGFinalSEN3.ForeColor = System.Drawing.SystemColors.Window;
            // The same {1, 0, 0, 65536} encoding gives sensor 3's final-range box a step of 0.1,
            // matching its one decimal place.
            this.nudRANGFinalSEN3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        }
    }
}
