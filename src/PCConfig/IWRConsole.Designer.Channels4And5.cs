/*
 * Sets the layout, fonts, images and event wiring for the rest of channel 4's widgets, the whole
 * channel 5 tab, and the first properties of the all-channels summary grid, all inside one partial
 * IWRConsole method. The method only assigns properties and adds children to containers. Every
 * field it touches must already hold a control instance, or the first dereference throws. User
 * actions reach the rest of the class only through the Click and Leave handlers subscribed here:
 * one shared handler per button group and one Leave handler per text box. Bitmaps are loaded by
 * key from the class's resource set, and the channel 5 chart is assembled from a locally built
 * chart area and series before being added.
 */
namespace PCConfig
{
    public partial class IWRConsole : System.Windows.Forms.UserControl
    {
		/// <summary>
		/// Finishes channel 4's controls, builds channel 5's tab, and starts the summary grid.
		/// </summary>
		private void InitializeChannels4And5()
		{
			// Lookups use the IWRConsole type to find its resource set, and each key below is the
			// control name plus .Image. ResourceManager.GetObject returns null for a key it does
			// not hold, and the Image cast passes that null through, so the button then shows no
			// picture.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IWRConsole));
			// The chart area and series are only locals here. They become part of the chart when
			// added to chartScaledValueCh5 further down, and nothing else in the method keeps
			// them.
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			// series4 is tied to chartArea1 by the name string ChartArea1, not by reference, so
			// the two names must stay equal for the series to draw in that area.
			System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
			//
			// rbCh4LowBattery
			//
			this.rbCh4LowBattery.Location = new System.Drawing.Point(345, 28);
			// A Margin only influences layout engines and designer snapping. Group boxes place
			// their children by absolute Location, so this margin does not move the button.
			this.rbCh4LowBattery.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh4LowBattery.Name = "rbCh4LowBattery";
			this.rbCh4LowBattery.Size = new System.Drawing.Size(60, 53);
			// TabIndex 9 puts Low Battery after Below (5) and Relay Not Used (6) in keyboard
			// order, even though on screen it sits between them at x 345.
			this.rbCh4LowBattery.TabIndex = 9;
			this.rbCh4LowBattery.TabStop = true;
			this.rbCh4LowBattery.Text = "Low Battery";
			this.rbCh4LowBattery.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh4LowBattery.UseVisualStyleBackColor = true;
			// One handler, RelayDirectionChangedCh4, is attached to every channel 4 relay button,
			// and it receives the clicked button as sender. Setting Checked from code does not
			// raise Click. Because this uses +=, running the method twice would attach the handler
			// twice, and each click would then call it twice.
			this.rbCh4LowBattery.Click += new System.EventHandler(this.RelayDirectionChangedCh4);
			//
			// lblRelayDirection4
			//
			this.lblRelayDirection4.AutoSize = true;
			// AutoSize is on, so the Size below is recomputed from the text and font at run time.
			// A longer Text widens the label rightward from x 210.
			this.lblRelayDirection4.Location = new System.Drawing.Point(210, 9);
			this.lblRelayDirection4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblRelayDirection4.Name = "lblRelayDirection4";
			this.lblRelayDirection4.Size = new System.Drawing.Size(142, 17);
			this.lblRelayDirection4.TabIndex = 8;
			// This caption is what shows until other code assigns a new Text.
			this.lblRelayDirection4.Text = "Relay Off, LED On";
			//
			// rbCh4RelayNotUsed
			//
			this.rbCh4RelayNotUsed.Appearance = System.Windows.Forms.Appearance.Button;
			// With Appearance set to Button, the radio button draws as a push button that stays
			// pressed while checked. ImageAlign TopCenter and TextAlign BottomCenter stack the
			// resource image above the caption inside the 60 by 53 box.
			this.rbCh4RelayNotUsed.Cursor = System.Windows.Forms.Cursors.Hand;
			// The bold 10.2-point font uses GraphicsUnit.Point and character set 0. Every
			// explicitly fonted caption in this method repeats these same arguments.
			this.rbCh4RelayNotUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCh4RelayNotUsed.Image = ((System.Drawing.Image)(resources.GetObject("rbCh4RelayNotUsed.Image")));
			this.rbCh4RelayNotUsed.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			// x 410 is the rightmost slot of the relay row. The slots used by the relay buttons
			// start at 213, 280, 345 and 410, each 60 wide, so the gaps are 7, 5 and 5 pixels.
			this.rbCh4RelayNotUsed.Location = new System.Drawing.Point(410, 28);
			this.rbCh4RelayNotUsed.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh4RelayNotUsed.Name = "rbCh4RelayNotUsed";
			this.rbCh4RelayNotUsed.Size = new System.Drawing.Size(60, 53);
			this.rbCh4RelayNotUsed.TabIndex = 6;
			this.rbCh4RelayNotUsed.Text = "Relay Not Used";
			this.rbCh4RelayNotUsed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh4RelayNotUsed.UseVisualStyleBackColor = true;
			this.rbCh4RelayNotUsed.Click += new System.EventHandler(this.RelayDirectionChangedCh4);
			//
			// rbCh4Below
			//
			this.rbCh4Below.Appearance = System.Windows.Forms.Appearance.Button;
			// No Font is set on this button, so it takes its container's font, because Font is an
			// ambient property in WinForms.
			this.rbCh4Below.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh4Below.Image = ((System.Drawing.Image)(resources.GetObject("rbCh4Below.Image")));
			this.rbCh4Below.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh4Below.Location = new System.Drawing.Point(280, 28);
			this.rbCh4Below.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh4Below.Name = "rbCh4Below";
			this.rbCh4Below.Size = new System.Drawing.Size(60, 53);
			this.rbCh4Below.TabIndex = 5;
			this.rbCh4Below.Text = "Below";
			this.rbCh4Below.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh4Below.UseVisualStyleBackColor = true;
			this.rbCh4Below.Click += new System.EventHandler(this.RelayDirectionChangedCh4);
			//
			// tbHysteresis4
			//
			this.tbHysteresis4.Location = new System.Drawing.Point(116, 56);
			// The hysteresis box sits 32 pixels below the setpoint box (y 56 versus 24) and lines
			// up with its caption label62 at y 59.
			this.tbHysteresis4.Margin = new System.Windows.Forms.Padding(2);
			this.tbHysteresis4.Name = "tbHysteresis4";
			this.tbHysteresis4.Size = new System.Drawing.Size(87, 23);
			this.tbHysteresis4.TabIndex = 3;
			// Leave fires when focus moves away from the box, so the handler sees the text after
			// editing ends rather than on each keystroke.
			this.tbHysteresis4.Leave += new System.EventHandler(this.tbHysteresis4_Leave);
			//
			// tbSetPoint4
			//
			this.tbSetPoint4.Location = new System.Drawing.Point(116, 24);
			this.tbSetPoint4.Margin = new System.Windows.Forms.Padding(2);
			this.tbSetPoint4.Name = "tbSetPoint4";
			this.tbSetPoint4.Size = new System.Drawing.Size(87, 23);
			// TabIndex 2 and 3 make Tab move from the setpoint box to the hysteresis box. The
			// labels at 0 and 1 cannot take focus, so Tab skips them.
			this.tbSetPoint4.TabIndex = 2;
			this.tbSetPoint4.Leave += new System.EventHandler(this.tbSetPoint4_Leave);
			//
			// label62
			//
			this.label62.AutoSize = true;
			// label62 and label63 are captions placed beside the two relay text boxes. Only their
			// position and Text relate them to those boxes; the code has no link between them.
			this.label62.Location = new System.Drawing.Point(4, 59);
			this.label62.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(102, 17);
			this.label62.TabIndex = 1;
			this.label62.Text = "Hysteresis %";
			//
			// label63
			//
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(4, 26);
			this.label63.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(132, 17);
			this.label63.TabIndex = 0;
			this.label63.Text = "Relay Setpoint %";
			//
			// gbChannelScalingCh4
			//
			this.gbChannelScalingCh4.Controls.Add(this.tbSpanMin4);
			// Adding the span boxes and their captions here makes this group box their parent.
			// Their Locations below are therefore relative to the box's top-left corner, not to
			// the channel panel.
			this.gbChannelScalingCh4.Controls.Add(this.tbSpanMax4);
			this.gbChannelScalingCh4.Controls.Add(this.label64);
			this.gbChannelScalingCh4.Controls.Add(this.label65);
			this.gbChannelScalingCh4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbChannelScalingCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// At x 6, y 269 the scaling box starts the bottom row of group boxes. The relay box at
			// x 215 and the usage box at x 698 share the same y, as the channel 5 positions below
			// show.
			this.gbChannelScalingCh4.Location = new System.Drawing.Point(6, 269);
			this.gbChannelScalingCh4.Margin = new System.Windows.Forms.Padding(2);
			this.gbChannelScalingCh4.Name = "gbChannelScalingCh4";
			this.gbChannelScalingCh4.Padding = new System.Windows.Forms.Padding(2);
			this.gbChannelScalingCh4.Size = new System.Drawing.Size(190, 90);
			this.gbChannelScalingCh4.TabIndex = 33;
			// TabStop false keeps the group box itself out of keyboard order, so focus goes
			// straight to the text boxes inside.
			this.gbChannelScalingCh4.TabStop = false;
			this.gbChannelScalingCh4.Text = "Channel Scaling";
			//
			// tbSpanMin4
			//
			this.tbSpanMin4.Location = new System.Drawing.Point(53, 56);
			// The lower box (y 56) holds the minimum span beside the 4mA caption, and the upper
			// box (y 24) holds the maximum beside 20mA. Read top to bottom, the fields run from
			// the 20mA end down to the 4mA end.
			this.tbSpanMin4.Margin = new System.Windows.Forms.Padding(2);
			this.tbSpanMin4.Name = "tbSpanMin4";
			this.tbSpanMin4.Size = new System.Drawing.Size(120, 23);
			this.tbSpanMin4.TabIndex = 3;
			// Each span box has its own Leave handler, so an edit to the minimum is handled apart
			// from an edit to the maximum.
			this.tbSpanMin4.Leave += new System.EventHandler(this.tbSpanMin4_Leave);
			//
			// tbSpanMax4
			//
			this.tbSpanMax4.Location = new System.Drawing.Point(53, 24);
			this.tbSpanMax4.Margin = new System.Windows.Forms.Padding(2);
			this.tbSpanMax4.Name = "tbSpanMax4";
			this.tbSpanMax4.Size = new System.Drawing.Size(120, 23);
			// TabIndex 2 for the maximum and 3 for the minimum send keyboard focus to the top box
			// first, which matches the visual order.
			this.tbSpanMax4.TabIndex = 2;
			this.tbSpanMax4.Leave += new System.EventHandler(this.tbSpanMax4_Leave);
			//
			// label64
			//
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(7, 59);
			this.label64.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(39, 17);
			this.label64.TabIndex = 1;
			this.label64.Text = "4mA";
			//
			// label65
			//
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(7, 26);
			this.label65.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(48, 17);
			this.label65.TabIndex = 0;
			this.label65.Text = "20mA";
			//
			// lblScaledValue4
			//
			this.lblScaledValue4.BackColor = System.Drawing.Color.CornflowerBlue;
			// The scaled value, age and LQI displays share y 203, width 150 and height 41. They
			// step right by 164 pixels (215, 379, 543), and their caption row sits 45 pixels below
			// at y 248.
			this.lblScaledValue4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Cursor No shows the not-allowed pointer when hovering over this read-only display.
			// It changes only the pointer and does not block clicks.
			this.lblScaledValue4.Cursor = System.Windows.Forms.Cursors.No;
			this.lblScaledValue4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			// This display uses 19.8 points, while the age and LQI displays of the same 150 by 41
			// size use 24 points.
			this.lblScaledValue4.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.8F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// ForeColor is a system color, so the text follows the Windows theme, while the
			// CornflowerBlue background stays fixed.
			this.lblScaledValue4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblScaledValue4.Location = new System.Drawing.Point(215, 203);
			this.lblScaledValue4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScaledValue4.Name = "lblScaledValue4";
			this.lblScaledValue4.Size = new System.Drawing.Size(150, 41);
			this.lblScaledValue4.TabIndex = 25;
			this.lblScaledValue4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblLQI4
			//
			this.lblLQI4.BackColor = System.Drawing.Color.CornflowerBlue;
			this.lblLQI4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLQI4.Cursor = System.Windows.Forms.Cursors.No;
			this.lblLQI4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblLQI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLQI4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			// The LQI display takes the third slot of the value row at x 543, and 543 plus 150
			// ends at 693, the same right edge as the chart and relay box.
			this.lblLQI4.Location = new System.Drawing.Point(543, 203);
			this.lblLQI4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblLQI4.Name = "lblLQI4";
			this.lblLQI4.Size = new System.Drawing.Size(150, 41);
			this.lblLQI4.TabIndex = 29;
			this.lblLQI4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// gbChannelBurnoutCh4
			//
			this.gbChannelBurnoutCh4.Controls.Add(this.rbCh4High);
			// Radio buttons only clear each other within the same parent. Giving the burnout,
			// usage and relay choices separate group boxes lets each group keep its own checked
			// button.
			this.gbChannelBurnoutCh4.Controls.Add(this.rbCh4Low);
			this.gbChannelBurnoutCh4.Controls.Add(this.rbCh4NoChange);
			this.gbChannelBurnoutCh4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbChannelBurnoutCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbChannelBurnoutCh4.Location = new System.Drawing.Point(698, 166);
			this.gbChannelBurnoutCh4.Margin = new System.Windows.Forms.Padding(2);
			this.gbChannelBurnoutCh4.Name = "gbChannelBurnoutCh4";
			this.gbChannelBurnoutCh4.Padding = new System.Windows.Forms.Padding(2);
			this.gbChannelBurnoutCh4.Size = new System.Drawing.Size(203, 104);
			this.gbChannelBurnoutCh4.TabIndex = 31;
			this.gbChannelBurnoutCh4.TabStop = false;
			this.gbChannelBurnoutCh4.Text = "Channel Burnout Status";
			//
			// rbCh4High
			//
			this.rbCh4High.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh4High.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh4High.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCh4High.Image = ((System.Drawing.Image)(resources.GetObject("rbCh4High.Image")));
			this.rbCh4High.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			// Burnout buttons sit at x 8, 71 and 134. That is a 63-pixel pitch (60-pixel width
			// plus a 3-pixel gap), and the last button ends at 194, inside the 203-wide box.
			this.rbCh4High.Location = new System.Drawing.Point(134, 21);
			this.rbCh4High.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh4High.Name = "rbCh4High";
			// These buttons are 65 tall, taller than the 56-tall usage buttons, which fills more
			// of the 104-high burnout box.
			this.rbCh4High.Size = new System.Drawing.Size(60, 65);
			this.rbCh4High.TabIndex = 2;
			this.rbCh4High.TabStop = true;
			this.rbCh4High.Text = "High";
			this.rbCh4High.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh4High.UseVisualStyleBackColor = true;
			// BurnoutStatusChangedCh4 serves High, Low and No Change alike, and the sender
			// argument tells which one was clicked.
			this.rbCh4High.Click += new System.EventHandler(this.BurnoutStatusChangedCh4);
			//
			// rbCh4Low
			//
			this.rbCh4Low.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh4Low.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh4Low.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// Each burnout button loads its own image key, so the three pictures can be changed
			// independently in the resources.
			this.rbCh4Low.Image = ((System.Drawing.Image)(resources.GetObject("rbCh4Low.Image")));
			this.rbCh4Low.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh4Low.Location = new System.Drawing.Point(71, 21);
			this.rbCh4Low.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh4Low.Name = "rbCh4Low";
			this.rbCh4Low.Size = new System.Drawing.Size(60, 65);
			this.rbCh4Low.TabIndex = 1;
			this.rbCh4Low.TabStop = true;
			this.rbCh4Low.Text = "Low";
			this.rbCh4Low.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh4Low.UseVisualStyleBackColor = true;
			this.rbCh4Low.Click += new System.EventHandler(this.BurnoutStatusChangedCh4);
			//
			// rbCh4NoChange
			//
			this.rbCh4NoChange.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh4NoChange.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh4NoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCh4NoChange.Image = ((System.Drawing.Image)(resources.GetObject("rbCh4NoChange.Image")));
			this.rbCh4NoChange.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh4NoChange.Location = new System.Drawing.Point(8, 21);
			this.rbCh4NoChange.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh4NoChange.Name = "rbCh4NoChange";
			this.rbCh4NoChange.Size = new System.Drawing.Size(60, 65);
			// TabIndex runs 0, 1, 2 from No Change on the left to High on the right, so keyboard
			// order follows the screen.
			this.rbCh4NoChange.TabIndex = 0;
			this.rbCh4NoChange.TabStop = true;
			this.rbCh4NoChange.Text = "No Change";
			this.rbCh4NoChange.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh4NoChange.UseVisualStyleBackColor = true;
			this.rbCh4NoChange.Click += new System.EventHandler(this.BurnoutStatusChangedCh4);
			//
			// gbChannelConfigCh4
			//
			this.gbChannelConfigCh4.BackColor = System.Drawing.Color.AliceBlue;
			// This group box sets BackColor AliceBlue itself. Children that set no BackColor of
			// their own take it from here, since BackColor is ambient.
			this.gbChannelConfigCh4.Controls.Add(this.rbCh4Used);
			this.gbChannelConfigCh4.Controls.Add(this.rbCh4Auto);
			this.gbChannelConfigCh4.Controls.Add(this.rbCh4NotUsed);
			this.gbChannelConfigCh4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbChannelConfigCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbChannelConfigCh4.Location = new System.Drawing.Point(698, 269);
			this.gbChannelConfigCh4.Margin = new System.Windows.Forms.Padding(2);
			this.gbChannelConfigCh4.Name = "gbChannelConfigCh4";
			this.gbChannelConfigCh4.Padding = new System.Windows.Forms.Padding(2);
			this.gbChannelConfigCh4.Size = new System.Drawing.Size(203, 90);
			this.gbChannelConfigCh4.TabIndex = 32;
			this.gbChannelConfigCh4.TabStop = false;
			this.gbChannelConfigCh4.Text = "Channel Usage";
			//
			// rbCh4Used
			//
			this.rbCh4Used.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh4Used.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh4Used.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCh4Used.Image = ((System.Drawing.Image)(resources.GetObject("rbCh4Used.Image")));
			this.rbCh4Used.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			// Usage buttons reuse the burnout x positions 8, 71 and 134, but start at y 25 and are
			// 56 tall, so they end at y 81 inside the 90-high box.
			this.rbCh4Used.Location = new System.Drawing.Point(134, 25);
			this.rbCh4Used.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh4Used.Name = "rbCh4Used";
			this.rbCh4Used.Size = new System.Drawing.Size(60, 56);
			this.rbCh4Used.TabIndex = 2;
			this.rbCh4Used.TabStop = true;
			this.rbCh4Used.Text = "Used";
			this.rbCh4Used.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh4Used.UseVisualStyleBackColor = true;
			// ChannelUsageStatusChangedCh4 is shared by Used, Auto and Not used. Clicking a button
			// that is already checked still raises Click, so the handler can run without the
			// choice changing.
			this.rbCh4Used.Click += new System.EventHandler(this.ChannelUsageStatusChangedCh4);
			//
			// rbCh4Auto
			//
			this.rbCh4Auto.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh4Auto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh4Auto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCh4Auto.Image = ((System.Drawing.Image)(resources.GetObject("rbCh4Auto.Image")));
			this.rbCh4Auto.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh4Auto.Location = new System.Drawing.Point(71, 25);
			this.rbCh4Auto.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh4Auto.Name = "rbCh4Auto";
			this.rbCh4Auto.Size = new System.Drawing.Size(60, 56);
			this.rbCh4Auto.TabIndex = 1;
			this.rbCh4Auto.TabStop = true;
			this.rbCh4Auto.Text = "Auto";
			this.rbCh4Auto.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh4Auto.UseVisualStyleBackColor = true;
			this.rbCh4Auto.Click += new System.EventHandler(this.ChannelUsageStatusChangedCh4);
			//
			// rbCh4NotUsed
			//
			this.rbCh4NotUsed.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh4NotUsed.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh4NotUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCh4NotUsed.Image = ((System.Drawing.Image)(resources.GetObject("rbCh4NotUsed.Image")));
			this.rbCh4NotUsed.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh4NotUsed.Location = new System.Drawing.Point(8, 25);
			this.rbCh4NotUsed.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh4NotUsed.Name = "rbCh4NotUsed";
			this.rbCh4NotUsed.Size = new System.Drawing.Size(60, 56);
			this.rbCh4NotUsed.TabIndex = 0;
			this.rbCh4NotUsed.TabStop = true;
			this.rbCh4NotUsed.Text = "Not used";
			this.rbCh4NotUsed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh4NotUsed.UseVisualStyleBackColor = true;
			this.rbCh4NotUsed.Click += new System.EventHandler(this.ChannelUsageStatusChangedCh4);
			//
			// lblAge4
			//
			this.lblAge4.BackColor = System.Drawing.Color.CornflowerBlue;
			this.lblAge4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAge4.Cursor = System.Windows.Forms.Cursors.No;
			this.lblAge4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblAge4.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAge4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			// The age display takes the middle slot of the value row, with 379 minus 215 giving
			// the 164-pixel step.
			this.lblAge4.Location = new System.Drawing.Point(379, 203);
			this.lblAge4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblAge4.Name = "lblAge4";
			this.lblAge4.Size = new System.Drawing.Size(150, 41);
			this.lblAge4.TabIndex = 27;
			this.lblAge4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tbpChannel5
			//
			System.Drawing.Color ch5TabBackColor = System.Drawing.Color.AliceBlue;
			// The tab color is put in a local first and then assigned. The all-channels tab below
			// uses the same AliceBlue directly.
			this.tbpChannel5.BackColor = ch5TabBackColor;
			// The page holds only pnlCh5, and every channel 5 widget lives in that panel, so
			// moving or hiding the panel affects the whole tab.
			this.tbpChannel5.Controls.Add(this.pnlCh5);
			this.tbpChannel5.Location = new System.Drawing.Point(4, 39);
			this.tbpChannel5.Margin = new System.Windows.Forms.Padding(2);
			this.tbpChannel5.Name = "tbpChannel5";
			this.tbpChannel5.Padding = new System.Windows.Forms.Padding(2);
			// With Padding 2 on each side, this 1140 by 395 page leaves a 1136 by 391 client area
			// for the docked panel.
			this.tbpChannel5.Size = new System.Drawing.Size(1140, 395);
			this.tbpChannel5.TabIndex = 4;
			this.tbpChannel5.Text = "Channel 5";
			//
			// pnlCh5
			//
			this.pnlCh5.Controls.Add(this.lblAlarmStatusCh5);
			// Controls added earlier sit higher in z-order. lblAlarmStatusCh5, added first, is
			// drawn above any later sibling that overlaps it.
			this.pnlCh5.Controls.Add(this.gaugeMeter5);
			this.pnlCh5.Controls.Add(this.chartScaledValueCh5);
			this.pnlCh5.Controls.Add(this.gbRelayConfigCh5);
			this.pnlCh5.Controls.Add(this.lblScaledValue5);
			this.pnlCh5.Controls.Add(this.gbChannelBurnoutCh5);
			this.pnlCh5.Controls.Add(this.gbChannelConfigCh5);
			this.pnlCh5.Controls.Add(this.lblAge5);
			this.pnlCh5.Controls.Add(this.gbChannelScalingCh5);
			this.pnlCh5.Controls.Add(this.label59);
			this.pnlCh5.Controls.Add(this.label60);
			this.pnlCh5.Controls.Add(this.gbDeviceParametersCh5);
			this.pnlCh5.Controls.Add(this.lblLQI5);
			this.pnlCh5.Controls.Add(this.label58);
			// Dock Fill makes the panel take the whole padded client area of the tab: 1140 minus 4
			// gives 1136 wide and 395 minus 4 gives 391 high. That matches the Location and Size
			// below, which docking overrides at layout time.
			this.pnlCh5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCh5.Location = new System.Drawing.Point(2, 2);
			this.pnlCh5.Margin = new System.Windows.Forms.Padding(2);
			this.pnlCh5.Name = "pnlCh5";
			this.pnlCh5.Size = new System.Drawing.Size(1136, 391);
			this.pnlCh5.TabIndex = 27;
			//
			// lblAlarmStatusCh5
			//
			this.lblAlarmStatusCh5.BackColor = System.Drawing.Color.GreenYellow;
			// The label starts as OK on a GreenYellow background, and that state shows until other
			// code changes its Text or BackColor.
			this.lblAlarmStatusCh5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAlarmStatusCh5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			// This Font constructor omits the unit, which then defaults to points, so 14.0F is 14
			// points like the other fonts here.
			this.lblAlarmStatusCh5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0F, System.Drawing.FontStyle.Bold);
			// At x 48, y 207, with 49 height, it ends at y 256, in the left column above the
			// scaling box that starts at y 269.
			this.lblAlarmStatusCh5.Location = new System.Drawing.Point(48, 207);
			this.lblAlarmStatusCh5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblAlarmStatusCh5.Name = "lblAlarmStatusCh5";
			this.lblAlarmStatusCh5.Size = new System.Drawing.Size(120, 49);
			this.lblAlarmStatusCh5.TabIndex = 33;
			this.lblAlarmStatusCh5.Text = "OK";
			this.lblAlarmStatusCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// chartScaledValueCh5
			//
			this.chartScaledValueCh5.BackColor = System.Drawing.Color.CornflowerBlue;
			// The flags are combined with bitwise OR. They let the X axis enlarge or shrink label
			// fonts, tilt labels in 30, 45 or 90 degree steps, and wrap them, with the chart
			// picking whichever fits the HH:mm:ss labels into the plot width.
			chartArea1.AxisX.LabelAutoFitStyle = (System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont |
				System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont |
				System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30 |
				System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45 |
				System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90 |
				System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap);
			chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
			// HH is the 24-hour hour, so a time such as 13:05:09 prints without AM or PM. The
			// format matches XValueType Time on the series.
			chartArea1.AxisX.LabelStyle.Format = "HH:mm:ss";
			chartArea1.AxisX.MajorGrid.Enabled = false;
			// Zoom and scroll sizes are counted in seconds, which fits because the X values are
			// times.
			chartArea1.AxisX.ScaleView.MinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
			chartArea1.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
			chartArea1.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
			chartArea1.AxisX.ScrollBar.BackColor = System.Drawing.Color.LightGray;
			// IsPositionedInside false draws the scroll bar outside the plot area rather than over
			// the data.
			chartArea1.AxisX.ScrollBar.IsPositionedInside = false;
			// Y labels keep a fixed font, and only the X axis auto-fits.
			chartArea1.AxisY.IsLabelAutoFit = false;
			chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
			chartArea1.AxisY.MajorGrid.Enabled = false;
			// The user cursor moves in one-second steps. With IsUserSelectionEnabled, dragging
			// across the plot selects an X range.
			chartArea1.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
			chartArea1.CursorX.IsUserEnabled = true;
			chartArea1.CursorX.IsUserSelectionEnabled = true;
			chartArea1.Name = "ChartArea1";
			// The series refers to this area only by the string ChartArea1, so renaming the area
			// without renaming the series reference would leave the series without a valid area.
			this.chartScaledValueCh5.ChartAreas.Add(chartArea1);
			this.chartScaledValueCh5.Cursor = System.Windows.Forms.Cursors.Cross;
			this.chartScaledValueCh5.Location = new System.Drawing.Point(215, 12);
			this.chartScaledValueCh5.Margin = new System.Windows.Forms.Padding(2);
			this.chartScaledValueCh5.Name = "chartScaledValueCh5";
			// BorderWidth sets the thickness of the drawn line to 2 pixels.
			series4.BorderWidth = 2;
			series4.ChartArea = "ChartArea1";
			// FastLine draws the whole series as a plain line and ignores per-point styling such
			// as markers, which keeps long time histories quick to redraw.
			series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
			System.Drawing.Color series4Color = System.Drawing.Color.Black;
			series4.Color = series4Color;
			series4.Name = "Series1";
			series4.SmartLabelStyle.Enabled = false;
			// #VAL and #VALX are chart keywords filled in per point. The doubled backslash in a
			// regular C# string puts a literal backslash followed by n into the text, not a
			// newline character.
			series4.ToolTip = "Scaled Value : #VAL\\nTimestamp: #VALX{HH:mm:ss}";
			// X values are treated as times, which matches the HH:mm:ss label format and the
			// seconds-based cursor and zoom on the chart area.
			series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
			// Each point of this series is sized for four Y values.
			series4.YValuesPerPoint = 4;
			this.chartScaledValueCh5.Series.Add(series4);
			this.chartScaledValueCh5.Size = new System.Drawing.Size(478, 181);
			this.chartScaledValueCh5.TabIndex = 40;
			this.chartScaledValueCh5.Text = "chart1";
			//
			// gbRelayConfigCh5
			//
			this.gbRelayConfigCh5.Controls.Add(this.lblRelayDirection5);
			this.gbRelayConfigCh5.Controls.Add(this.rbCh5LowBattery);
			this.gbRelayConfigCh5.Controls.Add(this.rbCh5RelayNotUsed);
			this.gbRelayConfigCh5.Controls.Add(this.rbCh5Below);
			this.gbRelayConfigCh5.Controls.Add(this.rbCh5Above);
			this.gbRelayConfigCh5.Controls.Add(this.tbHysteresis5);
			this.gbRelayConfigCh5.Controls.Add(this.tbSetPoint5);
			this.gbRelayConfigCh5.Controls.Add(this.label82);
			this.gbRelayConfigCh5.Controls.Add(this.label83);
			this.gbRelayConfigCh5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbRelayConfigCh5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// At x 215 and 478 wide, the relay box spans the same 215 to 693 range as the chart
			// above it.
			this.gbRelayConfigCh5.Location = new System.Drawing.Point(215, 269);
			this.gbRelayConfigCh5.Margin = new System.Windows.Forms.Padding(2);
			this.gbRelayConfigCh5.Name = "gbRelayConfigCh5";
			this.gbRelayConfigCh5.Padding = new System.Windows.Forms.Padding(2);
			this.gbRelayConfigCh5.Size = new System.Drawing.Size(478, 90);
			this.gbRelayConfigCh5.TabIndex = 37;
			this.gbRelayConfigCh5.TabStop = false;
			this.gbRelayConfigCh5.Text = "Relay Configuration";
			//
			// lblRelayDirection5
			//
			this.lblRelayDirection5.AutoSize = true;
			// At y 9 the caption sits above the button row, which starts at y 28, and near the
			// left edge of the Above button at x 213.
			this.lblRelayDirection5.Location = new System.Drawing.Point(210, 9);
			this.lblRelayDirection5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblRelayDirection5.Name = "lblRelayDirection5";
			this.lblRelayDirection5.Size = new System.Drawing.Size(142, 17);
			this.lblRelayDirection5.TabIndex = 8;
			this.lblRelayDirection5.Text = "Relay Off, LED On";
			//
			// rbCh5LowBattery
			//
			this.rbCh5LowBattery.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh5LowBattery.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh5LowBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCh5LowBattery.Image = ((System.Drawing.Image)(resources.GetObject("rbCh5LowBattery.Image")));
			this.rbCh5LowBattery.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh5LowBattery.Location = new System.Drawing.Point(345, 28);
			this.rbCh5LowBattery.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh5LowBattery.Name = "rbCh5LowBattery";
			this.rbCh5LowBattery.Size = new System.Drawing.Size(60, 53);
			// Keyboard order in this group is Above 4, Below 5, Relay Not Used 6, Low Battery 7.
			// On screen, left to right, the order is Above, Below, Low Battery, Relay Not Used.
			this.rbCh5LowBattery.TabIndex = 7;
			this.rbCh5LowBattery.TabStop = true;
			this.rbCh5LowBattery.Text = "Low Battery";
			this.rbCh5LowBattery.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh5LowBattery.UseVisualStyleBackColor = true;
			// RelayDirectionChangedCh5 is a separate handler from channel 4's. Each handler
			// receives only its own channel's button clicks, and all four channel 5 direction
			// buttons share this one.
			this.rbCh5LowBattery.Click += new System.EventHandler(this.RelayDirectionChangedCh5);
			//
			// rbCh5RelayNotUsed
			//
			this.rbCh5RelayNotUsed.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh5RelayNotUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCh5RelayNotUsed.Image = ((System.Drawing.Image)(resources.GetObject("rbCh5RelayNotUsed.Image")));
			this.rbCh5RelayNotUsed.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh5RelayNotUsed.Location = new System.Drawing.Point(410, 28);
			this.rbCh5RelayNotUsed.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh5RelayNotUsed.Name = "rbCh5RelayNotUsed";
			this.rbCh5RelayNotUsed.Size = new System.Drawing.Size(60, 53);
			this.rbCh5RelayNotUsed.TabIndex = 6;
			this.rbCh5RelayNotUsed.TabStop = true;
			this.rbCh5RelayNotUsed.Text = "Relay Not Used";
			this.rbCh5RelayNotUsed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh5RelayNotUsed.UseVisualStyleBackColor = true;
			this.rbCh5RelayNotUsed.Click += new System.EventHandler(this.RelayDirectionChangedCh5);
			//
			// rbCh5Below
			//
			this.rbCh5Below.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh5Below.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh5Below.Image = ((System.Drawing.Image)(resources.GetObject("rbCh5Below.Image")));
			this.rbCh5Below.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh5Below.Location = new System.Drawing.Point(280, 28);
			this.rbCh5Below.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh5Below.Name = "rbCh5Below";
			this.rbCh5Below.Size = new System.Drawing.Size(60, 53);
			this.rbCh5Below.TabIndex = 5;
			this.rbCh5Below.TabStop = true;
			this.rbCh5Below.Text = "Below";
			this.rbCh5Below.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh5Below.UseVisualStyleBackColor = true;
			this.rbCh5Below.Click += new System.EventHandler(this.RelayDirectionChangedCh5);
			//
			// rbCh5Above
			//
			this.rbCh5Above.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh5Above.Cursor = System.Windows.Forms.Cursors.Hand;
			// Above and Below set no Font, so through ambient inheritance they draw their captions
			// in this group box's bold 10.2-point font.
			this.rbCh5Above.Image = ((System.Drawing.Image)(resources.GetObject("rbCh5Above.Image")));
			this.rbCh5Above.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh5Above.Location = new System.Drawing.Point(213, 28);
			this.rbCh5Above.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh5Above.Name = "rbCh5Above";
			this.rbCh5Above.Size = new System.Drawing.Size(60, 53);
			this.rbCh5Above.TabIndex = 4;
			this.rbCh5Above.TabStop = true;
			this.rbCh5Above.Text = "Above";
			this.rbCh5Above.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh5Above.UseVisualStyleBackColor = true;
			this.rbCh5Above.Click += new System.EventHandler(this.RelayDirectionChangedCh5);
			//
			// tbHysteresis5
			//
			this.tbHysteresis5.Location = new System.Drawing.Point(116, 56);
			// Placement and Leave wiring mirror channel 4's relay boxes. Each channel has its own
			// Leave handler, so an edit is routed to the right channel.
			this.tbHysteresis5.Margin = new System.Windows.Forms.Padding(2);
			this.tbHysteresis5.Name = "tbHysteresis5";
			this.tbHysteresis5.Size = new System.Drawing.Size(87, 23);
			this.tbHysteresis5.TabIndex = 3;
			this.tbHysteresis5.Leave += new System.EventHandler(this.tbHysteresis5_Leave);
			//
			// tbSetPoint5
			//
			this.tbSetPoint5.Location = new System.Drawing.Point(116, 24);
			this.tbSetPoint5.Margin = new System.Windows.Forms.Padding(2);
			this.tbSetPoint5.Name = "tbSetPoint5";
			this.tbSetPoint5.Size = new System.Drawing.Size(87, 23);
			this.tbSetPoint5.TabIndex = 2;
			// The setpoint box's Leave handler is separate from the hysteresis one, so leaving
			// either box triggers only the code for that value.
			this.tbSetPoint5.Leave += new System.EventHandler(this.tbSetPoint5_Leave);
			//
			// label82
			//
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(4, 59);
			this.label82.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(102, 17);
			this.label82.TabIndex = 1;
			this.label82.Text = "Hysteresis %";
			//
			// label83
			//
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(4, 26);
			this.label83.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(132, 17);
			this.label83.TabIndex = 0;
			this.label83.Text = "Relay Setpoint %";
			//
			// lblScaledValue5
			//
			this.lblScaledValue5.BackColor = System.Drawing.Color.CornflowerBlue;
			// Channel 5's value displays set no Cursor of their own, so they show the pointer of
			// their parent.
			this.lblScaledValue5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblScaledValue5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblScaledValue5.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.8F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblScaledValue5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblScaledValue5.Location = new System.Drawing.Point(215, 203);
			this.lblScaledValue5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScaledValue5.Name = "lblScaledValue5";
			this.lblScaledValue5.Size = new System.Drawing.Size(150, 41);
			this.lblScaledValue5.TabIndex = 28;
			this.lblScaledValue5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// gbChannelBurnoutCh5
			//
			this.gbChannelBurnoutCh5.Controls.Add(this.rbCh5High);
			this.gbChannelBurnoutCh5.Controls.Add(this.rbCh5Low);
			this.gbChannelBurnoutCh5.Controls.Add(this.rbCh5NoChange);
			this.gbChannelBurnoutCh5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbChannelBurnoutCh5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// Same right-column position as channel 4's burnout box: x 698, below the device
			// parameters box.
			this.gbChannelBurnoutCh5.Location = new System.Drawing.Point(698, 166);
			this.gbChannelBurnoutCh5.Margin = new System.Windows.Forms.Padding(2);
			this.gbChannelBurnoutCh5.Name = "gbChannelBurnoutCh5";
			this.gbChannelBurnoutCh5.Padding = new System.Windows.Forms.Padding(2);
			this.gbChannelBurnoutCh5.Size = new System.Drawing.Size(203, 104);
			this.gbChannelBurnoutCh5.TabIndex = 34;
			this.gbChannelBurnoutCh5.TabStop = false;
			this.gbChannelBurnoutCh5.Text = "Channel Burnout Status";
			//
			// rbCh5High
			//
			this.rbCh5High.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh5High.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh5High.Image = ((System.Drawing.Image)(resources.GetObject("rbCh5High.Image")));
			this.rbCh5High.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh5High.Location = new System.Drawing.Point(134, 21);
			this.rbCh5High.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh5High.Name = "rbCh5High";
			this.rbCh5High.Size = new System.Drawing.Size(60, 65);
			this.rbCh5High.TabIndex = 2;
			this.rbCh5High.TabStop = true;
			this.rbCh5High.Text = "High";
			this.rbCh5High.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh5High.UseVisualStyleBackColor = true;
			// BurnoutStatusChangedCh5 is shared by the three channel 5 burnout buttons and is not
			// attached to any channel 4 button.
			this.rbCh5High.Click += new System.EventHandler(this.BurnoutStatusChangedCh5);
			//
			// rbCh5Low
			//
			this.rbCh5Low.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh5Low.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh5Low.Image = ((System.Drawing.Image)(resources.GetObject("rbCh5Low.Image")));
			this.rbCh5Low.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh5Low.Location = new System.Drawing.Point(71, 21);
			this.rbCh5Low.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh5Low.Name = "rbCh5Low";
			this.rbCh5Low.Size = new System.Drawing.Size(60, 65);
			this.rbCh5Low.TabIndex = 1;
			this.rbCh5Low.TabStop = true;
			this.rbCh5Low.Text = "Low";
			this.rbCh5Low.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh5Low.UseVisualStyleBackColor = true;
			this.rbCh5Low.Click += new System.EventHandler(this.BurnoutStatusChangedCh5);
			//
			// rbCh5NoChange
			//
			this.rbCh5NoChange.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh5NoChange.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh5NoChange.Image = ((System.Drawing.Image)(resources.GetObject("rbCh5NoChange.Image")));
			this.rbCh5NoChange.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh5NoChange.Location = new System.Drawing.Point(8, 21);
			this.rbCh5NoChange.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh5NoChange.Name = "rbCh5NoChange";
			this.rbCh5NoChange.Size = new System.Drawing.Size(60, 65);
			this.rbCh5NoChange.TabIndex = 0;
			this.rbCh5NoChange.TabStop = true;
			this.rbCh5NoChange.Text = "No Change";
			this.rbCh5NoChange.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh5NoChange.UseVisualStyleBackColor = true;
			this.rbCh5NoChange.Click += new System.EventHandler(this.BurnoutStatusChangedCh5);
			//
			// gbChannelConfigCh5
			//
			this.gbChannelConfigCh5.Controls.Add(this.rbCh5Used);
			this.gbChannelConfigCh5.Controls.Add(this.rbCh5Auto);
			this.gbChannelConfigCh5.Controls.Add(this.rbCh5NotUsed);
			this.gbChannelConfigCh5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbChannelConfigCh5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbChannelConfigCh5.Location = new System.Drawing.Point(698, 269);
			this.gbChannelConfigCh5.Margin = new System.Windows.Forms.Padding(2);
			this.gbChannelConfigCh5.Name = "gbChannelConfigCh5";
			this.gbChannelConfigCh5.Padding = new System.Windows.Forms.Padding(2);
			this.gbChannelConfigCh5.Size = new System.Drawing.Size(203, 90);
			this.gbChannelConfigCh5.TabIndex = 35;
			this.gbChannelConfigCh5.TabStop = false;
			this.gbChannelConfigCh5.Text = "Channel Usage";
			//
			// rbCh5Used
			//
			this.rbCh5Used.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh5Used.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh5Used.Image = ((System.Drawing.Image)(resources.GetObject("rbCh5Used.Image")));
			this.rbCh5Used.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh5Used.Location = new System.Drawing.Point(134, 25);
			this.rbCh5Used.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh5Used.Name = "rbCh5Used";
			this.rbCh5Used.Size = new System.Drawing.Size(60, 56);
			this.rbCh5Used.TabIndex = 2;
			this.rbCh5Used.TabStop = true;
			this.rbCh5Used.Text = "Used";
			this.rbCh5Used.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh5Used.UseVisualStyleBackColor = true;
			// ChannelUsageStatusChangedCh5 handles Used, Auto and Not used for channel 5 only.
			this.rbCh5Used.Click += new System.EventHandler(this.ChannelUsageStatusChangedCh5);
			//
			// rbCh5Auto
			//
			this.rbCh5Auto.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh5Auto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh5Auto.Image = ((System.Drawing.Image)(resources.GetObject("rbCh5Auto.Image")));
			this.rbCh5Auto.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh5Auto.Location = new System.Drawing.Point(71, 25);
			this.rbCh5Auto.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh5Auto.Name = "rbCh5Auto";
			this.rbCh5Auto.Size = new System.Drawing.Size(60, 56);
			this.rbCh5Auto.TabIndex = 1;
			this.rbCh5Auto.TabStop = true;
			this.rbCh5Auto.Text = "Auto";
			this.rbCh5Auto.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh5Auto.UseVisualStyleBackColor = true;
			this.rbCh5Auto.Click += new System.EventHandler(this.ChannelUsageStatusChangedCh5);
			//
			// rbCh5NotUsed
			//
			this.rbCh5NotUsed.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCh5NotUsed.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbCh5NotUsed.Image = ((System.Drawing.Image)(resources.GetObject("rbCh5NotUsed.Image")));
			this.rbCh5NotUsed.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rbCh5NotUsed.Location = new System.Drawing.Point(8, 25);
			this.rbCh5NotUsed.Margin = new System.Windows.Forms.Padding(2);
			this.rbCh5NotUsed.Name = "rbCh5NotUsed";
			this.rbCh5NotUsed.Size = new System.Drawing.Size(60, 56);
			this.rbCh5NotUsed.TabIndex = 0;
			this.rbCh5NotUsed.TabStop = true;
			this.rbCh5NotUsed.Text = "Not used";
			this.rbCh5NotUsed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rbCh5NotUsed.UseVisualStyleBackColor = true;
			this.rbCh5NotUsed.Click += new System.EventHandler(this.ChannelUsageStatusChangedCh5);
			//
			// lblAge5
			//
			this.lblAge5.BackColor = System.Drawing.Color.CornflowerBlue;
			this.lblAge5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAge5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblAge5.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAge5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblAge5.Location = new System.Drawing.Point(379, 203);
			this.lblAge5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblAge5.Name = "lblAge5";
			this.lblAge5.Size = new System.Drawing.Size(150, 41);
			this.lblAge5.TabIndex = 30;
			this.lblAge5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// gbChannelScalingCh5
			//
			this.gbChannelScalingCh5.Controls.Add(this.tbSpanMin5);
			// Children again get positions relative to this box, which is why the span boxes can
			// reuse channel 4's coordinates exactly.
			this.gbChannelScalingCh5.Controls.Add(this.tbSpanMax5);
			this.gbChannelScalingCh5.Controls.Add(this.label84);
			this.gbChannelScalingCh5.Controls.Add(this.label85);
			this.gbChannelScalingCh5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbChannelScalingCh5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbChannelScalingCh5.Location = new System.Drawing.Point(6, 269);
			this.gbChannelScalingCh5.Margin = new System.Windows.Forms.Padding(2);
			this.gbChannelScalingCh5.Name = "gbChannelScalingCh5";
			this.gbChannelScalingCh5.Padding = new System.Windows.Forms.Padding(2);
			this.gbChannelScalingCh5.Size = new System.Drawing.Size(190, 90);
			this.gbChannelScalingCh5.TabIndex = 36;
			this.gbChannelScalingCh5.TabStop = false;
			this.gbChannelScalingCh5.Text = "Channel Scaling";
			//
			// tbSpanMin5
			//
			this.tbSpanMin5.Location = new System.Drawing.Point(53, 56);
			this.tbSpanMin5.Margin = new System.Windows.Forms.Padding(2);
			this.tbSpanMin5.Name = "tbSpanMin5";
			this.tbSpanMin5.Size = new System.Drawing.Size(120, 23);
			this.tbSpanMin5.TabIndex = 3;
			// The minimum span box for channel 5 has its own Leave handler, separate from the
			// maximum's below.
			this.tbSpanMin5.Leave += new System.EventHandler(this.tbSpanMin5_Leave);
			//
			// tbSpanMax5
			//
			this.tbSpanMax5.Location = new System.Drawing.Point(53, 24);
			this.tbSpanMax5.Margin = new System.Windows.Forms.Padding(2);
			this.tbSpanMax5.Name = "tbSpanMax5";
			this.tbSpanMax5.Size = new System.Drawing.Size(120, 23);
			this.tbSpanMax5.TabIndex = 2;
			this.tbSpanMax5.Leave += new System.EventHandler(this.tbSpanMax5_Leave);
			//
			// label84
			//
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(7, 59);
			this.label84.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(39, 17);
			this.label84.TabIndex = 1;
			this.label84.Text = "4mA";
			//
			// label85
			//
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(7, 26);
			this.label85.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(48, 17);
			this.label85.TabIndex = 0;
			this.label85.Text = "20mA";
			//
			// label59
			//
			this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// The caption row at y 248 has Scaled Value at x 213, Age (Sec) at 378 and LQI at 541,
			// each 150 wide. Each caption sits 1 to 2 pixels left of its display and 4 pixels
			// below the display's bottom edge (203 plus 41 equals 244).
			this.label59.Location = new System.Drawing.Point(213, 248);
			this.label59.Margin = new System.Windows.Forms.Padding(0);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(150, 16);
			this.label59.TabIndex = 27;
			this.label59.Text = "Scaled Value";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// label60
			//
			this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label60.Location = new System.Drawing.Point(378, 248);
			this.label60.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(150, 16);
			this.label60.TabIndex = 29;
			this.label60.Text = "Age (Sec)";
			this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// gbDeviceParametersCh5
			//
			this.gbDeviceParametersCh5.Controls.Add(this.label28);
			this.gbDeviceParametersCh5.Controls.Add(this.lblInput5);
			this.gbDeviceParametersCh5.Controls.Add(this.label54);
			this.gbDeviceParametersCh5.Controls.Add(this.lblTxType5);
			// Cursor is ambient, so the labels inside, which set no Cursor of their own, also show
			// the not-allowed pointer.
			this.gbDeviceParametersCh5.Cursor = System.Windows.Forms.Cursors.No;
			this.gbDeviceParametersCh5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// At x 698, y 4 and 158 high, it ends at y 162, just above the burnout box at y 166 in
			// the right column.
			this.gbDeviceParametersCh5.Location = new System.Drawing.Point(698, 4);
			this.gbDeviceParametersCh5.Margin = new System.Windows.Forms.Padding(2);
			this.gbDeviceParametersCh5.Name = "gbDeviceParametersCh5";
			this.gbDeviceParametersCh5.Padding = new System.Windows.Forms.Padding(2);
			this.gbDeviceParametersCh5.Size = new System.Drawing.Size(202, 158);
			this.gbDeviceParametersCh5.TabIndex = 38;
			this.gbDeviceParametersCh5.TabStop = false;
			this.gbDeviceParametersCh5.Text = "Device Parameters";
			//
			// label28
			//
			this.label28.Location = new System.Drawing.Point(8, 124);
			this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(184, 23);
			this.label28.TabIndex = 0;
			this.label28.Text = "Input %";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblInput5
			//
			this.lblInput5.BackColor = System.Drawing.Color.CornflowerBlue;
			this.lblInput5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInput5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblInput5.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInput5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			// The input display at y 83 is 41 high and ends at 124, where its Input % caption
			// begins.
			this.lblInput5.Location = new System.Drawing.Point(8, 83);
			this.lblInput5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblInput5.Name = "lblInput5";
			this.lblInput5.Size = new System.Drawing.Size(184, 41);
			this.lblInput5.TabIndex = 1;
			this.lblInput5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// label54
			//
			this.label54.Location = new System.Drawing.Point(8, 59);
			this.label54.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(184, 23);
			this.label54.TabIndex = 8;
			this.label54.Text = "Tx Type";
			this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblTxType5
			//
			this.lblTxType5.BackColor = System.Drawing.Color.CornflowerBlue;
			this.lblTxType5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTxType5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblTxType5.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.8F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTxType5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblTxType5.Location = new System.Drawing.Point(8, 19);
			this.lblTxType5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblTxType5.Name = "lblTxType5";
			this.lblTxType5.Size = new System.Drawing.Size(184, 41);
			this.lblTxType5.TabIndex = 9;
			this.lblTxType5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblLQI5
			//
			this.lblLQI5.BackColor = System.Drawing.Color.CornflowerBlue;
			this.lblLQI5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLQI5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblLQI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLQI5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			// The LQI display takes the same third slot as channel 4's, at x 543, y 203.
			this.lblLQI5.Location = new System.Drawing.Point(543, 203);
			this.lblLQI5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblLQI5.Name = "lblLQI5";
			this.lblLQI5.Size = new System.Drawing.Size(150, 41);
			this.lblLQI5.TabIndex = 32;
			this.lblLQI5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// label58
			//
			this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label58.Location = new System.Drawing.Point(541, 248);
			this.label58.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(150, 16);
			this.label58.TabIndex = 31;
			this.label58.Text = "LQI";
			this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tbpAllChannels
			//
			this.tbpAllChannels.BackColor = System.Drawing.Color.AliceBlue;
			// The summary page uses the same AliceBlue, Location and Size as the channel 5 page,
			// so switching between them keeps the same frame.
			this.tbpAllChannels.Controls.Add(this.dgvAllChannelSummary);
			this.tbpAllChannels.Location = new System.Drawing.Point(4, 39);
			this.tbpAllChannels.Margin = new System.Windows.Forms.Padding(2);
			this.tbpAllChannels.Name = "tbpAllChannels";
			this.tbpAllChannels.Padding = new System.Windows.Forms.Padding(2);
			this.tbpAllChannels.Size = new System.Drawing.Size(1140, 395);
			this.tbpAllChannels.TabIndex = 5;
			this.tbpAllChannels.Text = "All Channels";
			//
			// dgvAllChannelSummary
			//
			this.dgvAllChannelSummary.AllowUserToAddRows = false;
			// Users cannot remove rows with the Delete key, so rows change only when code changes
			// them.
			this.dgvAllChannelSummary.AllowUserToDeleteRows = false;
			// Fill splits the grid's width among the visible columns by their FillWeight, so
			// columns stretch or shrink with the grid instead of keeping fixed widths.
			this.dgvAllChannelSummary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			// The header height grows to fit larger or wrapped header text instead of staying
			// fixed.
			this.dgvAllChannelSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		}
    }
}
