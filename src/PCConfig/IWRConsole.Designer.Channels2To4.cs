/*
 * Sets up part of the IWRConsole form's per-channel screens. It finishes channel 2's usage buttons
 * and scaling box, lays out the whole channel 3 tab, and starts channel 4's tab, giving each
 * control its position, size, font, colour, image and event wiring. Every statement dereferences a
 * control field of the partial class, so those fields must already hold instances before
 * InitializeChannels2To4 runs, or the first access throws a NullReferenceException. Each channel
 * repeats one layout: a trend chart, three value readouts with captions, an alarm label, and group
 * boxes for device parameters, relay settings, burnout behaviour, usage and scaling. User input
 * reaches the code only through Click handlers on the button-style radio buttons and Leave
 * handlers on the text boxes, with one shared handler per group per channel.
 */
namespace PCConfig
{
    partial class IWRConsole
    {
        /// <summary>
        /// Only assigns properties and subscribes events; it creates no controls of its own except
        /// the two chart areas and two series below. Running it twice would subscribe every handler
        /// a second time, so each Click or Leave would then invoke its handler twice.
        /// </summary>
        private void InitializeChannels2To4()
        {
            // The resource manager is bound to the IWRConsole type, so GetObject looks up keys in
            // that form's resource file. Every image below is fetched by a string key of the form
            // "controlName.Image", so renaming a control in code without renaming its resource key
            // breaks that lookup.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IWRConsole));
            // The chart area and series objects are locals, not fields. chartArea1 and series1 go
            // to channel 3's chart and chartArea2 and series2 to channel 4's. After they are added
            // to a chart, they can be reached only through that chart's ChartAreas and Series
            // collections.
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            // The second area and series repeat the first pair's settings, so the two trend charts
            // look and behave the same. A change to one chart's appearance has to be made in both
            // blocks to keep them matched.
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            // 
            // rbCh2Auto
            // 
            this.rbCh2Auto.Size = new System.Drawing.Size(60, 56);
            // Auto takes tab position 1 in its group, between Not used (0) and the Used button, so
            // Tab and arrow keys move through the three buttons left to right.
            this.rbCh2Auto.TabIndex = 1;
            this.rbCh2Auto.TabStop = true;
            this.rbCh2Auto.Text = "Auto";
            this.rbCh2Auto.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh2Auto.UseVisualStyleBackColor = true;
            // Click fires for a user click but not when code sets Checked. Updating the buttons
            // from loaded settings therefore does not trigger ChannelUsageStatusChangedCh2. Not
            // used also routes to this handler, so the handler has to tell the buttons apart
            // through its sender or their Checked states.
            this.rbCh2Auto.Click += new System.EventHandler(this.ChannelUsageStatusChangedCh2);
            // 
            // rbCh2NotUsed
            // 
            this.rbCh2NotUsed.Appearance = System.Windows.Forms.Appearance.Button;
            // Appearance.Button draws the radio button as a push button that stays pressed while
            // checked. The hand cursor marks it as clickable, unlike the read-only panels below
            // that use the No cursor.
            this.rbCh2NotUsed.Cursor = System.Windows.Forms.Cursors.Hand;
            // The image is cast straight from the resource object. ImageAlign TopCenter with
            // TextAlign BottomCenter stacks the picture above the caption inside the 60 by 56
            // button.
            this.rbCh2NotUsed.Image = ((System.Drawing.Image)(resources.GetObject("rbCh2NotUsed.Image")));
            this.rbCh2NotUsed.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            // Not used sits at x 8, with the Auto button at x 71 in the same group box. At a width
            // of 60 that leaves a 3-pixel gap between buttons, and channel 3's usage buttons
            // follow the same 8, 71, 134 spacing.
            this.rbCh2NotUsed.Location = new System.Drawing.Point(8, 25);
            this.rbCh2NotUsed.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh2NotUsed.Name = "rbCh2NotUsed";
            this.rbCh2NotUsed.Size = new System.Drawing.Size(60, 56);
            this.rbCh2NotUsed.TabIndex = 0;
            this.rbCh2NotUsed.TabStop = true;
            this.rbCh2NotUsed.Text = "Not used";
            this.rbCh2NotUsed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh2NotUsed.UseVisualStyleBackColor = true;
            // Not used shares the Auto button's handler, so one method sees every change to
            // channel 2's usage selection.
            this.rbCh2NotUsed.Click += new System.EventHandler(this.ChannelUsageStatusChangedCh2);
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // This caption and the two that follow (Age and Scaled Value) sit at y 248, under a
            // row of value readouts. Their x positions of 541, 378 and 213 match the caption
            // positions used for channels 3 and 4, so all channel tabs line up when switching
            // between them.
            this.label31.Location = new System.Drawing.Point(541, 248);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(150, 16);
            this.label31.TabIndex = 21;
            this.label31.Text = "LQI";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbChannelScalingCh2
            // 
            this.gbChannelScalingCh2.Controls.Add(this.tbSpanMin2);
            this.gbChannelScalingCh2.Controls.Add(this.tbSpanMax2);
            this.gbChannelScalingCh2.Controls.Add(this.label24);
            this.gbChannelScalingCh2.Controls.Add(this.label25);
            // FlatStyle.System leaves the group box frame to the operating system's themed drawing
            // instead of WinForms' own painting.
            this.gbChannelScalingCh2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbChannelScalingCh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The scaling box sits at the lower left at (6, 269), the same spot as channel 3's
            // scaling box, and is 190 by 90 pixels.
            this.gbChannelScalingCh2.Location = new System.Drawing.Point(6, 269);
            this.gbChannelScalingCh2.Margin = new System.Windows.Forms.Padding(2);
            this.gbChannelScalingCh2.Name = "gbChannelScalingCh2";
            this.gbChannelScalingCh2.Padding = new System.Windows.Forms.Padding(2);
            this.gbChannelScalingCh2.Size = new System.Drawing.Size(190, 90);
            this.gbChannelScalingCh2.TabIndex = 26;
            this.gbChannelScalingCh2.TabStop = false;
            this.gbChannelScalingCh2.Text = "Channel Scaling";
            // 
            // tbSpanMin2
            // 
            this.tbSpanMin2.Location = new System.Drawing.Point(53, 56);
            this.tbSpanMin2.Margin = new System.Windows.Forms.Padding(2);
            this.tbSpanMin2.Name = "tbSpanMin2";
            this.tbSpanMin2.Size = new System.Drawing.Size(120, 23);
            // The tab index is 3 against 2 for the maximum box, so tabbing visits the upper (20mA)
            // box before the lower (4mA) one, matching their visual order.
            this.tbSpanMin2.TabIndex = 3;
            // Leave runs when focus moves away from the box, not on each keystroke. Text typed
            // here is therefore handled only after the user tabs or clicks elsewhere, and a value
            // still in the box when focus never leaves is not processed by this event.
            this.tbSpanMin2.Leave += new System.EventHandler(this.tbSpanMin2_Leave);
            // 
            // tbSpanMax2
            // 
            this.tbSpanMax2.Location = new System.Drawing.Point(53, 24);
            this.tbSpanMax2.Margin = new System.Windows.Forms.Padding(2);
            this.tbSpanMax2.Name = "tbSpanMax2";
            this.tbSpanMax2.Size = new System.Drawing.Size(120, 23);
            this.tbSpanMax2.TabIndex = 2;
            // The maximum box has its own Leave handler, separate from the minimum box's, so each
            // end of the span is processed on its own when the user leaves that field.
            this.tbSpanMax2.Leave += new System.EventHandler(this.tbSpanMax2_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 59);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 17);
            this.label24.TabIndex = 1;
            // The caption text is fixed here and is not wired to any event. It only labels the
            // minimum-span box to its right.
            this.label24.Text = "4mA";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 26);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(48, 17);
            this.label25.TabIndex = 0;
            // Located at y 26, two pixels below the top of its text box at y 24, so the caption
            // lines up with the text inside the box.
            this.label25.Text = "20mA";
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Caption labels here set no AutoSize, so they keep a fixed 150 by 16 size. With
            // TextAlign MiddleCenter, each caption is centred under its 150-pixel-wide readout.
            this.label33.Location = new System.Drawing.Point(378, 248);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(150, 16);
            this.label33.TabIndex = 19;
            this.label33.Text = "Age (Sec)";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Unlike the other captions, this one has zero margin. Margin only affects controls
            // placed inside layout panels, so here it does not move the label from its fixed
            // location.
            this.label32.Location = new System.Drawing.Point(213, 248);
            this.label32.Margin = new System.Windows.Forms.Padding(0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(150, 16);
            this.label32.TabIndex = 17;
            this.label32.Text = "Scaled Value";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpChannel3
            // 
            this.tbpChannel3.BackColor = System.Drawing.Color.AliceBlue;
            // The tab page holds only the panel. Every other channel 3 control is added to pnlCh3,
            // so showing, hiding or enabling the panel acts on the whole channel at once.
            this.tbpChannel3.Controls.Add(this.pnlCh3);
            this.tbpChannel3.Location = new System.Drawing.Point(4, 39);
            this.tbpChannel3.Margin = new System.Windows.Forms.Padding(2);
            this.tbpChannel3.Name = "tbpChannel3";
            this.tbpChannel3.Padding = new System.Windows.Forms.Padding(2);
            // The page is 1140 by 395. With 2 pixels of padding on each side the fill-docked panel
            // ends up 1136 by 391 at (2, 2), which matches the size and location stored for pnlCh3
            // below.
            this.tbpChannel3.Size = new System.Drawing.Size(1140, 395);
            // The tab page index places Channel 3 at position 2 in its tab control's tab order.
            // Channel 4 uses 3.
            this.tbpChannel3.TabIndex = 2;
            this.tbpChannel3.Text = "Channel 3";
            // 
            // pnlCh3
            // 
            this.pnlCh3.Controls.Add(this.lblAlarmStatusCh3);
            this.pnlCh3.Controls.Add(this.gaugeMeter3);
            this.pnlCh3.Controls.Add(this.chartScaledValueCh3);
            this.pnlCh3.Controls.Add(this.gbDeviceParametersCh3);
            this.pnlCh3.Controls.Add(this.gbRelayConfigCh3);
            this.pnlCh3.Controls.Add(this.lblScaledValue3);
            this.pnlCh3.Controls.Add(this.gbChannelBurnoutCh3);
            this.pnlCh3.Controls.Add(this.gbChannelConfigCh3);
            this.pnlCh3.Controls.Add(this.lblAge3);
            this.pnlCh3.Controls.Add(this.gbChannelScalingCh3);
            this.pnlCh3.Controls.Add(this.lblLQI3);
            this.pnlCh3.Controls.Add(this.label38);
            this.pnlCh3.Controls.Add(this.label39);
            this.pnlCh3.Controls.Add(this.label40);
            // Dock Fill makes the panel resize with the tab page, overriding the Location and Size
            // assigned just after. Its child controls, however, use fixed coordinates and are not
            // anchored, so they do not move when the page grows.
            this.pnlCh3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCh3.Location = new System.Drawing.Point(2, 2);
            this.pnlCh3.Margin = new System.Windows.Forms.Padding(2);
            this.pnlCh3.Name = "pnlCh3";
            this.pnlCh3.Size = new System.Drawing.Size(1136, 391);
            this.pnlCh3.TabIndex = 21;
            // 
            // lblAlarmStatusCh3
            // 
            this.lblAlarmStatusCh3.BackColor = System.Drawing.Color.GreenYellow;
            this.lblAlarmStatusCh3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAlarmStatusCh3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAlarmStatusCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // At (48, 207) and 120 by 49, the label spans x 48 to 168, left of the readouts that
            // start at x 215, so it does not overlap the chart or the value labels.
            this.lblAlarmStatusCh3.Location = new System.Drawing.Point(48, 207);
            this.lblAlarmStatusCh3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarmStatusCh3.Name = "lblAlarmStatusCh3";
            this.lblAlarmStatusCh3.Size = new System.Drawing.Size(120, 49);
            this.lblAlarmStatusCh3.TabIndex = 27;
            // The status text starts as "OK" until changed at run time.
            this.lblAlarmStatusCh3.Text = "OK";
            this.lblAlarmStatusCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chartScaledValueCh3
            // 
            this.chartScaledValueCh3.BackColor = System.Drawing.Color.CornflowerBlue;
            // The label fit styles are flags joined with bitwise OR. When X-axis time labels crowd
            // together, the chart may grow or shrink their font, tilt them in 30, 45 or 90 degree
            // steps, or wrap them.
            chartArea1.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)
                        | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30)
                        | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45)
                        | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90)
                        | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            // X labels use a 24-hour hours:minutes:seconds pattern, which agrees with the series'
            // X values being typed as time below. Dates are not shown, so points from different
            // days would get the same-looking labels.
            chartArea1.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartArea1.AxisX.MajorGrid.Enabled = false;
            // Zoom and scroll sizes are counted in seconds, so the smallest zoom step and each
            // scroll-arrow step on the time axis move in whole seconds rather than in raw axis
            // units.
            chartArea1.AxisX.ScaleView.MinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScrollBar.BackColor = System.Drawing.Color.LightGray;
            // With IsPositionedInside false, the scroll bar is drawn outside the plot area, so it
            // does not cover the lowest part of the trend line when a zoomed view shows it.
            chartArea1.AxisX.ScrollBar.IsPositionedInside = false;
            // Turning off Y label auto-fit keeps the Y-axis label font fixed, while the X axis,
            // set above, is allowed to resize and rotate its labels.
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            // The cursor interval is in seconds, so clicking or dragging on the chart snaps the
            // vertical cursor to whole seconds on the time axis.
            chartArea1.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            // These two settings let the user click to place the X cursor and drag to select a
            // time range. Together with the cross cursor set on the chart below, they make the
            // chart interactive rather than display-only.
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            // The area is named "ChartArea1", and series1.ChartArea below must hold the same
            // string, or the series is not linked to this area. Channel 4 reuses both names, which
            // is allowed because the names only need to be unique within one chart.
            chartArea1.Name = "ChartArea1";
            // The area has to be added to the chart before the series, which refers to it by name,
            // is added at the end of this block.
            this.chartScaledValueCh3.ChartAreas.Add(chartArea1);
            this.chartScaledValueCh3.Cursor = System.Windows.Forms.Cursors.Cross;
            this.chartScaledValueCh3.Location = new System.Drawing.Point(215, 12);
            this.chartScaledValueCh3.Margin = new System.Windows.Forms.Padding(2);
            this.chartScaledValueCh3.Name = "chartScaledValueCh3";
            // Lines are drawn 2 pixels wide in black against the CornflowerBlue background.
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            // FastLine draws quickly by skipping per-point styling such as markers and per-point
            // colours. Any per-point appearance set at run time will therefore not show on this
            // series.
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Black;
            series1.Name = "Series1";
            series1.SmartLabelStyle.Enabled = false;
            // The C# literal "\\n" puts a backslash and the letter n into the string, not a
            // newline character. #VAL and #VALX are chart keywords that are replaced with the
            // point's Y value and its X value, the latter formatted as HH:mm:ss.
            series1.ToolTip = "Scaled Value : #VAL\\nTimestamp: #VALX{HH:mm:ss}";
            // X values are treated as times, so points must be added with time values for the
            // HH:mm:ss labels and second-based zoom to make sense.
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
            // Each point carries four Y values. The line and the #VAL tooltip keyword use the
            // first Y value of each point.
            series1.YValuesPerPoint = 4;
            // The series is named "Series1", the same as channel 4's. Lookups by that name reach
            // the right series only when made through the correct chart object.
            this.chartScaledValueCh3.Series.Add(series1);
            this.chartScaledValueCh3.Size = new System.Drawing.Size(478, 181);
            this.chartScaledValueCh3.TabIndex = 34;
            this.chartScaledValueCh3.Text = "chart1";
            // 
            // gbDeviceParametersCh3
            // 
            this.gbDeviceParametersCh3.Controls.Add(this.label6);
            this.gbDeviceParametersCh3.Controls.Add(this.lblInput3);
            this.gbDeviceParametersCh3.Controls.Add(this.label34);
            this.gbDeviceParametersCh3.Controls.Add(this.lblTxType3);
            // The No cursor is ambient, so children that set no cursor of their own, like
            // lblInput3 and lblTxType3, show it as well. It marks the box as display-only; channel
            // 4 also sets No on its value labels directly.
            this.gbDeviceParametersCh3.Cursor = System.Windows.Forms.Cursors.No;
            this.gbDeviceParametersCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDeviceParametersCh3.Location = new System.Drawing.Point(698, 4);
            this.gbDeviceParametersCh3.Margin = new System.Windows.Forms.Padding(2);
            this.gbDeviceParametersCh3.Name = "gbDeviceParametersCh3";
            this.gbDeviceParametersCh3.Padding = new System.Windows.Forms.Padding(2);
            this.gbDeviceParametersCh3.Size = new System.Drawing.Size(202, 158);
            this.gbDeviceParametersCh3.TabIndex = 33;
            this.gbDeviceParametersCh3.TabStop = false;
            this.gbDeviceParametersCh3.Text = "Device Parameters";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 124);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(184, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "Input %";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInput3
            // 
            this.lblInput3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblInput3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInput3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // ControlLightLight is a system colour, so the readout text colour follows the Windows
            // colour scheme rather than being fixed to white.
            this.lblInput3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblInput3.Location = new System.Drawing.Point(8, 83);
            this.lblInput3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInput3.Name = "lblInput3";
            this.lblInput3.Size = new System.Drawing.Size(184, 41);
            this.lblInput3.TabIndex = 1;
            this.lblInput3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 59);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(184, 23);
            this.label34.TabIndex = 8;
            this.label34.Text = "Tx Type";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTxType3
            // 
            this.lblTxType3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblTxType3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTxType3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTxType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTxType3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            // The Tx Type value label uses a 19.8 pt font against 24 pt for the Input value, so a
            // longer type string fits within the same 184-pixel width.
            this.lblTxType3.Location = new System.Drawing.Point(8, 19);
            this.lblTxType3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTxType3.Name = "lblTxType3";
            this.lblTxType3.Size = new System.Drawing.Size(184, 41);
            this.lblTxType3.TabIndex = 9;
            this.lblTxType3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbRelayConfigCh3
            // 
            this.gbRelayConfigCh3.Controls.Add(this.lblRelayDirection3);
            this.gbRelayConfigCh3.Controls.Add(this.rbCh3LowBattery);
            this.gbRelayConfigCh3.Controls.Add(this.rbCh3RelayNotUsed);
            this.gbRelayConfigCh3.Controls.Add(this.rbCh3Below);
            this.gbRelayConfigCh3.Controls.Add(this.rbCh3Above);
            // The set point and hysteresis boxes sit at x 116 on rows y 24 and y 56, to the right
            // of their percent captions at x 4. The relay direction buttons start at x 213, to the
            // right of both boxes.
            this.gbRelayConfigCh3.Controls.Add(this.tbHysteresis3);
            this.gbRelayConfigCh3.Controls.Add(this.tbSetPoint3);
            this.gbRelayConfigCh3.Controls.Add(this.label42);
            this.gbRelayConfigCh3.Controls.Add(this.label43);
            // The group box is 478 pixels wide, wide enough for the two text boxes plus four
            // 60-pixel relay buttons ending at x 470.
            this.gbRelayConfigCh3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbRelayConfigCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRelayConfigCh3.Location = new System.Drawing.Point(215, 269);
            this.gbRelayConfigCh3.Margin = new System.Windows.Forms.Padding(2);
            this.gbRelayConfigCh3.Name = "gbRelayConfigCh3";
            this.gbRelayConfigCh3.Padding = new System.Windows.Forms.Padding(2);
            this.gbRelayConfigCh3.Size = new System.Drawing.Size(478, 90);
            this.gbRelayConfigCh3.TabIndex = 31;
            this.gbRelayConfigCh3.TabStop = false;
            this.gbRelayConfigCh3.Text = "Relay Configuration";
            // 
            // lblRelayDirection3
            // 
            this.lblRelayDirection3.AutoSize = true;
            // The relay direction label sits at (210, 9), above the row of relay buttons at y 28.
            // It starts with fixed text and is not wired to any event, so any change to it has to
            // come from code.
            this.lblRelayDirection3.Location = new System.Drawing.Point(210, 9);
            this.lblRelayDirection3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRelayDirection3.Name = "lblRelayDirection3";
            this.lblRelayDirection3.Size = new System.Drawing.Size(142, 17);
            this.lblRelayDirection3.TabIndex = 8;
            this.lblRelayDirection3.Text = "Relay Off, LED On";
            // 
            // rbCh3LowBattery
            // 
            this.rbCh3LowBattery.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh3LowBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            // The Low Battery image is loaded by its own resource key, just like the Above, Below
            // and Relay Not Used buttons.
            this.rbCh3LowBattery.Image = ((System.Drawing.Image)(resources.GetObject("rbCh3LowBattery.Image")));
            this.rbCh3LowBattery.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            // Relay buttons run left to right at x 213 (Above), 280 (Below), 345 (Low Battery) and
            // 410 (Relay Not Used). Their tab indexes run 4, 5, 7, 6, so keyboard order places
            // Relay Not Used before Low Battery even though it is drawn further right.
            this.rbCh3LowBattery.Location = new System.Drawing.Point(345, 28);
            this.rbCh3LowBattery.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh3LowBattery.Name = "rbCh3LowBattery";
            this.rbCh3LowBattery.Size = new System.Drawing.Size(60, 53);
            this.rbCh3LowBattery.TabIndex = 7;
            this.rbCh3LowBattery.TabStop = true;
            this.rbCh3LowBattery.Text = "Low Battery";
            this.rbCh3LowBattery.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh3LowBattery.UseVisualStyleBackColor = true;
            // Clicking an already-checked radio button still raises Click, so this handler can run
            // without the selection actually changing.
            this.rbCh3LowBattery.Click += new System.EventHandler(this.RelayDirectionChangedCh3);
            // 
            // rbCh3RelayNotUsed
            // 
            this.rbCh3RelayNotUsed.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh3RelayNotUsed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbCh3RelayNotUsed.Image = ((System.Drawing.Image)(resources.GetObject("rbCh3RelayNotUsed.Image")));
            this.rbCh3RelayNotUsed.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbCh3RelayNotUsed.Location = new System.Drawing.Point(410, 28);
            this.rbCh3RelayNotUsed.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh3RelayNotUsed.Name = "rbCh3RelayNotUsed";
            this.rbCh3RelayNotUsed.Size = new System.Drawing.Size(60, 53);
            this.rbCh3RelayNotUsed.TabIndex = 6;
            this.rbCh3RelayNotUsed.TabStop = true;
            this.rbCh3RelayNotUsed.Text = "Relay Not Used";
            this.rbCh3RelayNotUsed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh3RelayNotUsed.UseVisualStyleBackColor = true;
            this.rbCh3RelayNotUsed.Click += new System.EventHandler(this.RelayDirectionChangedCh3);
            // 
            // rbCh3Below
            // 
            this.rbCh3Below.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh3Below.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbCh3Below.Image = ((System.Drawing.Image)(resources.GetObject("rbCh3Below.Image")));
            this.rbCh3Below.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbCh3Below.Location = new System.Drawing.Point(280, 28);
            this.rbCh3Below.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh3Below.Name = "rbCh3Below";
            this.rbCh3Below.Size = new System.Drawing.Size(60, 53);
            this.rbCh3Below.TabIndex = 5;
            this.rbCh3Below.TabStop = true;
            this.rbCh3Below.Text = "Below";
            this.rbCh3Below.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh3Below.UseVisualStyleBackColor = true;
            this.rbCh3Below.Click += new System.EventHandler(this.RelayDirectionChangedCh3);
            // 
            // rbCh3Above
            // 
            this.rbCh3Above.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh3Above.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbCh3Above.Image = ((System.Drawing.Image)(resources.GetObject("rbCh3Above.Image")));
            this.rbCh3Above.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbCh3Above.Location = new System.Drawing.Point(213, 28);
            this.rbCh3Above.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh3Above.Name = "rbCh3Above";
            this.rbCh3Above.Size = new System.Drawing.Size(60, 53);
            this.rbCh3Above.TabIndex = 4;
            this.rbCh3Above.TabStop = true;
            this.rbCh3Above.Text = "Above";
            this.rbCh3Above.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh3Above.UseVisualStyleBackColor = true;
            // Above is the first relay button in tab order (index 4), straight after the two text
            // boxes at 2 and 3, so tabbing moves from the fields into the buttons.
            this.rbCh3Above.Click += new System.EventHandler(this.RelayDirectionChangedCh3);
            // 
            // tbHysteresis3
            // 
            this.tbHysteresis3.Location = new System.Drawing.Point(116, 56);
            this.tbHysteresis3.Margin = new System.Windows.Forms.Padding(2);
            this.tbHysteresis3.Name = "tbHysteresis3";
            this.tbHysteresis3.Size = new System.Drawing.Size(87, 23);
            this.tbHysteresis3.TabIndex = 3;
            // The hysteresis value is handled only when focus leaves the box, in its own handler
            // separate from the set point's.
            this.tbHysteresis3.Leave += new System.EventHandler(this.tbHysteresis3_Leave);
            // 
            // tbSetPoint3
            // 
            this.tbSetPoint3.Location = new System.Drawing.Point(116, 24);
            this.tbSetPoint3.Margin = new System.Windows.Forms.Padding(2);
            this.tbSetPoint3.Name = "tbSetPoint3";
            this.tbSetPoint3.Size = new System.Drawing.Size(87, 23);
            this.tbSetPoint3.TabIndex = 2;
            // Set point is tab index 2 and hysteresis 3, so keyboard entry goes from set point to
            // hysteresis, top to bottom.
            this.tbSetPoint3.Leave += new System.EventHandler(this.tbSetPoint3_Leave);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(4, 59);
            this.label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(102, 17);
            this.label42.TabIndex = 1;
            this.label42.Text = "Hysteresis %";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(4, 26);
            this.label43.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(132, 17);
            this.label43.TabIndex = 0;
            this.label43.Text = "Relay Setpoint %";
            // 
            // lblScaledValue3
            // 
            this.lblScaledValue3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblScaledValue3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScaledValue3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // The scaled value uses 19.8 pt, smaller than the 24 pt used for Age and LQI, so more
            // digits fit across the same 150-pixel width.
            this.lblScaledValue3.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScaledValue3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblScaledValue3.Location = new System.Drawing.Point(215, 203);
            this.lblScaledValue3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblScaledValue3.Name = "lblScaledValue3";
            this.lblScaledValue3.Size = new System.Drawing.Size(150, 41);
            this.lblScaledValue3.TabIndex = 22;
            this.lblScaledValue3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbChannelBurnoutCh3
            // 
            this.gbChannelBurnoutCh3.Controls.Add(this.rbCh3High);
            this.gbChannelBurnoutCh3.Controls.Add(this.rbCh3Low);
            this.gbChannelBurnoutCh3.Controls.Add(this.rbCh3NoChange);
            this.gbChannelBurnoutCh3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbChannelBurnoutCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbChannelBurnoutCh3.Location = new System.Drawing.Point(698, 166);
            this.gbChannelBurnoutCh3.Margin = new System.Windows.Forms.Padding(2);
            this.gbChannelBurnoutCh3.Name = "gbChannelBurnoutCh3";
            this.gbChannelBurnoutCh3.Padding = new System.Windows.Forms.Padding(2);
            this.gbChannelBurnoutCh3.Size = new System.Drawing.Size(203, 104);
            this.gbChannelBurnoutCh3.TabIndex = 28;
            this.gbChannelBurnoutCh3.TabStop = false;
            this.gbChannelBurnoutCh3.Text = "Channel Burnout Status";
            // 
            // rbCh3High
            // 
            this.rbCh3High.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh3High.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbCh3High.Image = ((System.Drawing.Image)(resources.GetObject("rbCh3High.Image")));
            this.rbCh3High.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            // The burnout buttons are laid out as No Change at x 8, Low at x 71 and High at x 134.
            // Each is 60 wide with 3-pixel gaps, so the last one ends at x 194 inside the
            // 203-pixel box.
            this.rbCh3High.Location = new System.Drawing.Point(134, 21);
            this.rbCh3High.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh3High.Name = "rbCh3High";
            // Burnout buttons are 65 pixels tall, taller than the 56-pixel usage buttons, to fill
            // the 104-pixel-tall burnout box.
            this.rbCh3High.Size = new System.Drawing.Size(60, 65);
            this.rbCh3High.TabIndex = 2;
            this.rbCh3High.TabStop = true;
            this.rbCh3High.Text = "High";
            this.rbCh3High.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh3High.UseVisualStyleBackColor = true;
            // Only Click is wired, so restoring a saved burnout choice by setting Checked in code
            // does not call this handler.
            this.rbCh3High.Click += new System.EventHandler(this.BurnoutStatusChangedCh3);
            // 
            // rbCh3Low
            // 
            this.rbCh3Low.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh3Low.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbCh3Low.Image = ((System.Drawing.Image)(resources.GetObject("rbCh3Low.Image")));
            this.rbCh3Low.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbCh3Low.Location = new System.Drawing.Point(71, 21);
            this.rbCh3Low.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh3Low.Name = "rbCh3Low";
            this.rbCh3Low.Size = new System.Drawing.Size(60, 65);
            this.rbCh3Low.TabIndex = 1;
            this.rbCh3Low.TabStop = true;
            this.rbCh3Low.Text = "Low";
            this.rbCh3Low.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh3Low.UseVisualStyleBackColor = true;
            this.rbCh3Low.Click += new System.EventHandler(this.BurnoutStatusChangedCh3);
            // 
            // rbCh3NoChange
            // 
            this.rbCh3NoChange.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh3NoChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbCh3NoChange.Image = ((System.Drawing.Image)(resources.GetObject("rbCh3NoChange.Image")));
            this.rbCh3NoChange.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbCh3NoChange.Location = new System.Drawing.Point(8, 21);
            this.rbCh3NoChange.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh3NoChange.Name = "rbCh3NoChange";
            this.rbCh3NoChange.Size = new System.Drawing.Size(60, 65);
            this.rbCh3NoChange.TabIndex = 0;
            this.rbCh3NoChange.TabStop = true;
            this.rbCh3NoChange.Text = "No Change";
            this.rbCh3NoChange.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh3NoChange.UseVisualStyleBackColor = true;
            // No Change, Low and High all invoke the same handler; the handler must work out which
            // one is now checked.
            this.rbCh3NoChange.Click += new System.EventHandler(this.BurnoutStatusChangedCh3);
            // 
            // gbChannelConfigCh3
            // 
            this.gbChannelConfigCh3.Controls.Add(this.rbCh3Used);
            this.gbChannelConfigCh3.Controls.Add(this.rbCh3Auto);
            this.gbChannelConfigCh3.Controls.Add(this.rbCh3NotUsed);
            this.gbChannelConfigCh3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbChannelConfigCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbChannelConfigCh3.Location = new System.Drawing.Point(698, 269);
            this.gbChannelConfigCh3.Margin = new System.Windows.Forms.Padding(2);
            this.gbChannelConfigCh3.Name = "gbChannelConfigCh3";
            this.gbChannelConfigCh3.Padding = new System.Windows.Forms.Padding(2);
            this.gbChannelConfigCh3.Size = new System.Drawing.Size(203, 90);
            this.gbChannelConfigCh3.TabIndex = 29;
            this.gbChannelConfigCh3.TabStop = false;
            this.gbChannelConfigCh3.Text = "Channel Usage";
            // 
            // rbCh3Used
            // 
            this.rbCh3Used.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh3Used.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbCh3Used.Image = ((System.Drawing.Image)(resources.GetObject("rbCh3Used.Image")));
            this.rbCh3Used.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            // Used is the rightmost button (x 134) with the highest tab index (2). The tab order
            // runs Not used, Auto, Used, matching left to right.
            this.rbCh3Used.Location = new System.Drawing.Point(134, 25);
            this.rbCh3Used.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh3Used.Name = "rbCh3Used";
            this.rbCh3Used.Size = new System.Drawing.Size(60, 56);
            this.rbCh3Used.TabIndex = 2;
            this.rbCh3Used.TabStop = true;
            this.rbCh3Used.Text = "Used";
            this.rbCh3Used.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh3Used.UseVisualStyleBackColor = true;
            // Every usage button routes to ChannelUsageStatusChangedCh3, separate from channel 2's
            // handler, so a click on one channel's tab never runs another channel's handler.
            this.rbCh3Used.Click += new System.EventHandler(this.ChannelUsageStatusChangedCh3);
            // 
            // rbCh3Auto
            // 
            this.rbCh3Auto.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh3Auto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbCh3Auto.Image = ((System.Drawing.Image)(resources.GetObject("rbCh3Auto.Image")));
            this.rbCh3Auto.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbCh3Auto.Location = new System.Drawing.Point(71, 25);
            this.rbCh3Auto.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh3Auto.Name = "rbCh3Auto";
            this.rbCh3Auto.Size = new System.Drawing.Size(60, 56);
            this.rbCh3Auto.TabIndex = 1;
            this.rbCh3Auto.TabStop = true;
            this.rbCh3Auto.Text = "Auto";
            this.rbCh3Auto.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh3Auto.UseVisualStyleBackColor = true;
            this.rbCh3Auto.Click += new System.EventHandler(this.ChannelUsageStatusChangedCh3);
            // 
            // rbCh3NotUsed
            // 
            this.rbCh3NotUsed.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh3NotUsed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbCh3NotUsed.Image = ((System.Drawing.Image)(resources.GetObject("rbCh3NotUsed.Image")));
            this.rbCh3NotUsed.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbCh3NotUsed.Location = new System.Drawing.Point(8, 25);
            this.rbCh3NotUsed.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh3NotUsed.Name = "rbCh3NotUsed";
            this.rbCh3NotUsed.Size = new System.Drawing.Size(60, 56);
            this.rbCh3NotUsed.TabIndex = 0;
            this.rbCh3NotUsed.TabStop = true;
            this.rbCh3NotUsed.Text = "Not used";
            this.rbCh3NotUsed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh3NotUsed.UseVisualStyleBackColor = true;
            // Not used repeats channel 2's Not used settings except for the handler, which is the
            // channel 3 one.
            this.rbCh3NotUsed.Click += new System.EventHandler(this.ChannelUsageStatusChangedCh3);
            // 
            // lblAge3
            // 
            this.lblAge3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblAge3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAge3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAge3.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAge3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblAge3.Location = new System.Drawing.Point(379, 203);
            this.lblAge3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAge3.Name = "lblAge3";
            this.lblAge3.Size = new System.Drawing.Size(150, 41);
            this.lblAge3.TabIndex = 24;
            this.lblAge3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbChannelScalingCh3
            // 
            this.gbChannelScalingCh3.Controls.Add(this.tbSpanMin3);
            this.gbChannelScalingCh3.Controls.Add(this.tbSpanMax3);
            this.gbChannelScalingCh3.Controls.Add(this.label44);
            this.gbChannelScalingCh3.Controls.Add(this.label45);
            this.gbChannelScalingCh3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbChannelScalingCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbChannelScalingCh3.Location = new System.Drawing.Point(6, 269);
            this.gbChannelScalingCh3.Margin = new System.Windows.Forms.Padding(2);
            this.gbChannelScalingCh3.Name = "gbChannelScalingCh3";
            this.gbChannelScalingCh3.Padding = new System.Windows.Forms.Padding(2);
            this.gbChannelScalingCh3.Size = new System.Drawing.Size(190, 90);
            this.gbChannelScalingCh3.TabIndex = 30;
            this.gbChannelScalingCh3.TabStop = false;
            this.gbChannelScalingCh3.Text = "Channel Scaling";
            // 
            // tbSpanMin3
            // 
            this.tbSpanMin3.Location = new System.Drawing.Point(53, 56);
            this.tbSpanMin3.Margin = new System.Windows.Forms.Padding(2);
            this.tbSpanMin3.Name = "tbSpanMin3";
            this.tbSpanMin3.Size = new System.Drawing.Size(120, 23);
            this.tbSpanMin3.TabIndex = 3;
            // Only the focus-loss event is used, so entered text is processed when the user moves
            // to another control, not as it is typed.
            this.tbSpanMin3.Leave += new System.EventHandler(this.tbSpanMin3_Leave);
            // 
            // tbSpanMax3
            // 
            this.tbSpanMax3.Location = new System.Drawing.Point(53, 24);
            this.tbSpanMax3.Margin = new System.Windows.Forms.Padding(2);
            this.tbSpanMax3.Name = "tbSpanMax3";
            this.tbSpanMax3.Size = new System.Drawing.Size(120, 23);
            this.tbSpanMax3.TabIndex = 2;
            // Each channel's span boxes have their own Leave handlers (here tbSpanMax3_Leave), so
            // entries for channel 3 never run channel 2's code.
            this.tbSpanMax3.Leave += new System.EventHandler(this.tbSpanMax3_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(7, 59);
            this.label44.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 17);
            this.label44.TabIndex = 1;
            this.label44.Text = "4mA";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(7, 26);
            this.label45.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(48, 17);
            this.label45.TabIndex = 0;
            this.label45.Text = "20mA";
            // 
            // lblLQI3
            // 
            this.lblLQI3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblLQI3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLQI3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLQI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLQI3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblLQI3.Location = new System.Drawing.Point(543, 203);
            this.lblLQI3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLQI3.Name = "lblLQI3";
            this.lblLQI3.Size = new System.Drawing.Size(150, 41);
            this.lblLQI3.TabIndex = 26;
            this.lblLQI3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The LQI caption is the same as channel 2's label31 except for its tab index, which
            // differs because each channel's panel keeps its own tab sequence.
            this.label38.Location = new System.Drawing.Point(541, 248);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(150, 16);
            this.label38.TabIndex = 25;
            this.label38.Text = "LQI";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(213, 248);
            this.label39.Margin = new System.Windows.Forms.Padding(0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(150, 16);
            this.label39.TabIndex = 21;
            this.label39.Text = "Scaled Value";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(378, 248);
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(150, 16);
            this.label40.TabIndex = 23;
            this.label40.Text = "Age (Sec)";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpChannel4
            // 
            this.tbpChannel4.BackColor = System.Drawing.Color.AliceBlue;
            this.tbpChannel4.Controls.Add(this.pnlCh4);
            this.tbpChannel4.Location = new System.Drawing.Point(4, 39);
            this.tbpChannel4.Margin = new System.Windows.Forms.Padding(2);
            this.tbpChannel4.Name = "tbpChannel4";
            this.tbpChannel4.Padding = new System.Windows.Forms.Padding(2);
            this.tbpChannel4.Size = new System.Drawing.Size(1140, 395);
            this.tbpChannel4.TabIndex = 3;
            this.tbpChannel4.Text = "Channel 4";
            // 
            // pnlCh4
            // 
            this.pnlCh4.Controls.Add(this.lblAlarmStatusCh4);
            this.pnlCh4.Controls.Add(this.gaugeMeter4);
            this.pnlCh4.Controls.Add(this.label53);
            this.pnlCh4.Controls.Add(this.chartScaledValueCh4);
            this.pnlCh4.Controls.Add(this.label52);
            this.pnlCh4.Controls.Add(this.gbDeviceParametersCh4);
            this.pnlCh4.Controls.Add(this.label51);
            this.pnlCh4.Controls.Add(this.gbRelayConfigCh4);
            this.pnlCh4.Controls.Add(this.gbChannelScalingCh4);
            this.pnlCh4.Controls.Add(this.lblScaledValue4);
            this.pnlCh4.Controls.Add(this.lblLQI4);
            this.pnlCh4.Controls.Add(this.gbChannelBurnoutCh4);
            this.pnlCh4.Controls.Add(this.gbChannelConfigCh4);
            this.pnlCh4.Controls.Add(this.lblAge4);
            // Fill docking overrides the panel's stored location and size, as on channel 3.
            this.pnlCh4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCh4.Location = new System.Drawing.Point(2, 2);
            this.pnlCh4.Margin = new System.Windows.Forms.Padding(2);
            this.pnlCh4.Name = "pnlCh4";
            this.pnlCh4.Size = new System.Drawing.Size(1136, 391);
            this.pnlCh4.TabIndex = 23;
            // 
            // lblAlarmStatusCh4
            // 
            this.lblAlarmStatusCh4.BackColor = System.Drawing.Color.GreenYellow;
            this.lblAlarmStatusCh4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAlarmStatusCh4.Cursor = System.Windows.Forms.Cursors.No;
            this.lblAlarmStatusCh4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // This font uses the two-argument constructor at 14 pt, so the unit defaults to
            // points, as with the explicit Point unit used elsewhere in this method.
            this.lblAlarmStatusCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblAlarmStatusCh4.Location = new System.Drawing.Point(48, 207);
            this.lblAlarmStatusCh4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarmStatusCh4.Name = "lblAlarmStatusCh4";
            this.lblAlarmStatusCh4.Size = new System.Drawing.Size(120, 49);
            this.lblAlarmStatusCh4.TabIndex = 30;
            this.lblAlarmStatusCh4.Text = "OK";
            this.lblAlarmStatusCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label53
            // 
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(378, 248);
            this.label53.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(150, 16);
            this.label53.TabIndex = 26;
            this.label53.Text = "Age (Sec)";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chartScaledValueCh4
            // 
            this.chartScaledValueCh4.BackColor = System.Drawing.Color.CornflowerBlue;
            chartArea2.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)
                        | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30)
                        | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45)
                        | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90)
                        | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea2.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.ScaleView.MinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.ScrollBar.BackColor = System.Drawing.Color.LightGray;
            chartArea2.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisY.MajorGrid.Enabled = false;
            chartArea2.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.CursorX.IsUserEnabled = true;
            chartArea2.CursorX.IsUserSelectionEnabled = true;
            // The area is named "ChartArea1" even though the local variable is chartArea2;
            // series2.ChartArea below uses that same name, so the series links to this area.
            chartArea2.Name = "ChartArea1";
            this.chartScaledValueCh4.ChartAreas.Add(chartArea2);
            this.chartScaledValueCh4.Cursor = System.Windows.Forms.Cursors.Cross;
            this.chartScaledValueCh4.Location = new System.Drawing.Point(215, 12);
            this.chartScaledValueCh4.Margin = new System.Windows.Forms.Padding(2);
            this.chartScaledValueCh4.Name = "chartScaledValueCh4";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Black;
            // The series name matches channel 3's. Code reaching a series by name must first pick
            // the chart control, chartScaledValueCh3 or chartScaledValueCh4.
            series2.Name = "Series1";
            series2.SmartLabelStyle.Enabled = false;
            series2.ToolTip = "Scaled Value : #VAL\\nTimestamp: #VALX{HH:mm:ss}";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
            series2.YValuesPerPoint = 4;
            // As with channel 3, the area is added before the series that names it.
            this.chartScaledValueCh4.Series.Add(series2);
            this.chartScaledValueCh4.Size = new System.Drawing.Size(478, 181);
            this.chartScaledValueCh4.TabIndex = 37;
            this.chartScaledValueCh4.Text = "chart1";
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(213, 248);
            this.label52.Margin = new System.Windows.Forms.Padding(0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(150, 16);
            this.label52.TabIndex = 24;
            this.label52.Text = "Scaled Value";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbDeviceParametersCh4
            // 
            this.gbDeviceParametersCh4.Controls.Add(this.label10);
            this.gbDeviceParametersCh4.Controls.Add(this.lblInput4);
            this.gbDeviceParametersCh4.Controls.Add(this.label47);
            this.gbDeviceParametersCh4.Controls.Add(this.lblTxType4);
            // The No cursor is set on the group box and again on lblInput4 and lblTxType4
            // directly. Those labels keep that cursor even if the box's cursor is later changed.
            this.gbDeviceParametersCh4.Cursor = System.Windows.Forms.Cursors.No;
            this.gbDeviceParametersCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDeviceParametersCh4.Location = new System.Drawing.Point(698, 4);
            this.gbDeviceParametersCh4.Margin = new System.Windows.Forms.Padding(2);
            this.gbDeviceParametersCh4.Name = "gbDeviceParametersCh4";
            this.gbDeviceParametersCh4.Padding = new System.Windows.Forms.Padding(2);
            this.gbDeviceParametersCh4.Size = new System.Drawing.Size(202, 158);
            this.gbDeviceParametersCh4.TabIndex = 35;
            this.gbDeviceParametersCh4.TabStop = false;
            this.gbDeviceParametersCh4.Text = "Device Parameters";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 124);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(184, 23);
            this.label10.TabIndex = 0;
            this.label10.Text = "Input %";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInput4
            // 
            this.lblInput4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblInput4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Setting Cursor here keeps the No cursor on this label regardless of its parent's
            // cursor.
            this.lblInput4.Cursor = System.Windows.Forms.Cursors.No;
            this.lblInput4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInput4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblInput4.Location = new System.Drawing.Point(8, 83);
            this.lblInput4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInput4.Name = "lblInput4";
            this.lblInput4.Size = new System.Drawing.Size(184, 41);
            this.lblInput4.TabIndex = 1;
            this.lblInput4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(8, 59);
            this.label47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(184, 23);
            this.label47.TabIndex = 8;
            this.label47.Text = "Tx Type";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTxType4
            // 
            this.lblTxType4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblTxType4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTxType4.Cursor = System.Windows.Forms.Cursors.No;
            this.lblTxType4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTxType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTxType4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTxType4.Location = new System.Drawing.Point(8, 19);
            this.lblTxType4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTxType4.Name = "lblTxType4";
            this.lblTxType4.Size = new System.Drawing.Size(184, 41);
            this.lblTxType4.TabIndex = 9;
            this.lblTxType4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(541, 248);
            this.label51.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(150, 16);
            this.label51.TabIndex = 28;
            this.label51.Text = "LQI";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbRelayConfigCh4
            // 
            this.gbRelayConfigCh4.Controls.Add(this.rbCh4Above);
            this.gbRelayConfigCh4.Controls.Add(this.rbCh4LowBattery);
            this.gbRelayConfigCh4.Controls.Add(this.lblRelayDirection4);
            this.gbRelayConfigCh4.Controls.Add(this.rbCh4RelayNotUsed);
            this.gbRelayConfigCh4.Controls.Add(this.rbCh4Below);
            this.gbRelayConfigCh4.Controls.Add(this.tbHysteresis4);
            this.gbRelayConfigCh4.Controls.Add(this.tbSetPoint4);
            this.gbRelayConfigCh4.Controls.Add(this.label62);
            this.gbRelayConfigCh4.Controls.Add(this.label63);
            this.gbRelayConfigCh4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbRelayConfigCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRelayConfigCh4.Location = new System.Drawing.Point(215, 269);
            this.gbRelayConfigCh4.Margin = new System.Windows.Forms.Padding(2);
            this.gbRelayConfigCh4.Name = "gbRelayConfigCh4";
            this.gbRelayConfigCh4.Padding = new System.Windows.Forms.Padding(2);
            this.gbRelayConfigCh4.Size = new System.Drawing.Size(478, 90);
            this.gbRelayConfigCh4.TabIndex = 34;
            this.gbRelayConfigCh4.TabStop = false;
            this.gbRelayConfigCh4.Text = "Relay Configuration";
            // 
            // rbCh4Above
            // 
            this.rbCh4Above.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh4Above.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbCh4Above.Image = ((System.Drawing.Image)(resources.GetObject("rbCh4Above.Image")));
            this.rbCh4Above.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbCh4Above.Location = new System.Drawing.Point(213, 28);
            this.rbCh4Above.Margin = new System.Windows.Forms.Padding(2);
            this.rbCh4Above.Name = "rbCh4Above";
            this.rbCh4Above.Size = new System.Drawing.Size(60, 53);
            // Channel 4's relay buttons use tab indexes starting at 10, while channel 3's start at
            // 4. Tab order among them still depends on the relative values of the indexes within
            // gbRelayConfigCh4.
            this.rbCh4Above.TabIndex = 10;
            this.rbCh4Above.TabStop = true;
            this.rbCh4Above.Text = "Above";
            this.rbCh4Above.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbCh4Above.UseVisualStyleBackColor = true;
            // Channel 4's relay clicks go to RelayDirectionChangedCh4, keeping each channel's
            // relay selection handled on its own.
            this.rbCh4Above.Click += new System.EventHandler(this.RelayDirectionChangedCh4);
            // 
            // rbCh4LowBattery
            // 
            this.rbCh4LowBattery.Appearance = System.Windows.Forms.Appearance.Button;
            // As on channel 3, the Low Battery button is drawn as a push button with a hand
            // cursor.
            this.rbCh4LowBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            // This button sets its font explicitly to the same 10.2 pt bold that the group box
            // sets. An explicit font stays fixed if the group box's font later changes, whereas
            // buttons without one inherit the box's font.
            this.rbCh4LowBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The image comes from the resource key "rbCh4LowBattery.Image", which must exist in
            // the form's resource file under that exact name.
            this.rbCh4LowBattery.Image = ((System.Drawing.Image)(resources.GetObject("rbCh4LowBattery.Image")));
            this.rbCh4LowBattery.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        }
    }
}
