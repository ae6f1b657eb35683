namespace ObviLio
{
    partial class Form1
    {
        /// <summary>
        /// Every Value and Checked is set before its handler is wired: the handlers reach the maps,
        /// which only exist once Form1_Load has run. The starting values are the map defaults.
        /// </summary>
        private void InitializeComponentPart1()
        {
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabParams);
            this.tabControl1.Controls.Add(this.tabElev);
            this.tabControl1.Controls.Add(this.tabRain);
            this.tabControl1.Controls.Add(this.tabTemperature);
            this.tabControl1.Controls.Add(this.tabDrain);
            this.tabControl1.Controls.Add(this.tabVolcanism);
            this.tabControl1.Controls.Add(this.tabSavage);
            this.tabControl1.Controls.Add(this.tabBiome);
            this.tabControl1.Controls.Add(this.tabOptions);
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(855, 772);
            this.tabControl1.TabIndex = 6;
            // 
            // tabParams
            // 
            this.tabParams.Controls.Add(this.tabControl2);
            this.tabParams.Controls.Add(this.groupBox7);
            this.tabParams.Controls.Add(this.comboBoxMapSizeY);
            this.tabParams.Controls.Add(this.label13);
            this.tabParams.Controls.Add(this.comboBoxMapSizeX);
            this.tabParams.Controls.Add(this.label8);
            this.tabParams.Controls.Add(this.buttonDeleteParamSet);
            this.tabParams.Controls.Add(this.comboBoxParamSetName);
            this.tabParams.Controls.Add(this.label7);
            this.tabParams.Location = new System.Drawing.Point(4, 22);
            this.tabParams.Name = "tabParams";
            this.tabParams.Padding = new System.Windows.Forms.Padding(3);
            this.tabParams.Size = new System.Drawing.Size(847, 746);
            this.tabParams.TabIndex = 0;
            this.tabParams.Text = "Parameter Sets";
            this.tabParams.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPageGeneral);
            this.tabControl2.Controls.Add(this.tabPageGeneration);
            this.tabControl2.Controls.Add(this.tabPageRejection);
            this.tabControl2.Enabled = false;
            this.tabControl2.Location = new System.Drawing.Point(3, 74);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(841, 669);
            this.tabControl2.TabIndex = 8;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.AutoScroll = true;
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(833, 643);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // tabPageGeneration
            // 
            this.tabPageGeneration.AutoScroll = true;
            this.tabPageGeneration.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneration.Name = "tabPageGeneration";
            this.tabPageGeneration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneration.Size = new System.Drawing.Size(833, 643);
            this.tabPageGeneration.TabIndex = 1;
            this.tabPageGeneration.Text = "Generation";
            this.tabPageGeneration.UseVisualStyleBackColor = true;
            // 
            // tabPageRejection
            // 
            this.tabPageRejection.AutoScroll = true;
            this.tabPageRejection.Location = new System.Drawing.Point(4, 22);
            this.tabPageRejection.Name = "tabPageRejection";
            this.tabPageRejection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRejection.Size = new System.Drawing.Size(833, 643);
            this.tabPageRejection.TabIndex = 2;
            this.tabPageRejection.Text = "Rejection";
            this.tabPageRejection.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBoxPWSavMap);
            this.groupBox7.Controls.Add(this.checkBoxPWVolcMap);
            this.groupBox7.Controls.Add(this.checkBoxPWDrainMap);
            this.groupBox7.Controls.Add(this.checkBoxPWTempMap);
            this.groupBox7.Controls.Add(this.checkBoxPWRainfallMap);
            this.groupBox7.Controls.Add(this.checkBoxPWElevMap);
            this.groupBox7.Location = new System.Drawing.Point(440, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(401, 65);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Use PW Maps";
            // 
            // checkBoxPWSavMap
            // 
            this.checkBoxPWSavMap.AutoSize = true;
            this.checkBoxPWSavMap.Checked = true;
            this.checkBoxPWSavMap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPWSavMap.Location = new System.Drawing.Point(272, 42);
            this.checkBoxPWSavMap.Name = "checkBoxPWSavMap";
            this.checkBoxPWSavMap.Size = new System.Drawing.Size(68, 17);
            this.checkBoxPWSavMap.TabIndex = 5;
            this.checkBoxPWSavMap.Text = "Savagery";
            this.checkBoxPWSavMap.UseVisualStyleBackColor = true;
            this.checkBoxPWSavMap.CheckedChanged += new System.EventHandler(this.checkBoxPWSavMap_CheckedChanged);
            // 
            // checkBoxPWVolcMap
            // 
            this.checkBoxPWVolcMap.AutoSize = true;
            this.checkBoxPWVolcMap.Checked = true;
            this.checkBoxPWVolcMap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPWVolcMap.Location = new System.Drawing.Point(142, 42);
            this.checkBoxPWVolcMap.Name = "checkBoxPWVolcMap";
            this.checkBoxPWVolcMap.Size = new System.Drawing.Size(74, 17);
            this.checkBoxPWVolcMap.TabIndex = 4;
            this.checkBoxPWVolcMap.Text = "Volcanism";
            this.checkBoxPWVolcMap.UseVisualStyleBackColor = true;
            this.checkBoxPWVolcMap.CheckedChanged += new System.EventHandler(this.checkBoxPWVolcMap_CheckedChanged);
            // 
            // checkBoxPWDrainMap
            // 
            this.checkBoxPWDrainMap.AutoSize = true;
            this.checkBoxPWDrainMap.Checked = true;
            this.checkBoxPWDrainMap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPWDrainMap.Location = new System.Drawing.Point(12, 42);
            this.checkBoxPWDrainMap.Name = "checkBoxPWDrainMap";
            this.checkBoxPWDrainMap.Size = new System.Drawing.Size(68, 17);
            this.checkBoxPWDrainMap.TabIndex = 3;
            this.checkBoxPWDrainMap.Text = "Drainage";
            this.checkBoxPWDrainMap.UseVisualStyleBackColor = true;
            this.checkBoxPWDrainMap.CheckedChanged += new System.EventHandler(this.checkBoxPWDrainMap_CheckedChanged);
            // 
            // checkBoxPWTempMap
            // 
            this.checkBoxPWTempMap.AutoSize = true;
            this.checkBoxPWTempMap.Checked = true;
            this.checkBoxPWTempMap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPWTempMap.Location = new System.Drawing.Point(272, 19);
            this.checkBoxPWTempMap.Name = "checkBoxPWTempMap";
            this.checkBoxPWTempMap.Size = new System.Drawing.Size(86, 17);
            this.checkBoxPWTempMap.TabIndex = 2;
            this.checkBoxPWTempMap.Text = "Temperature";
            this.checkBoxPWTempMap.UseVisualStyleBackColor = true;
            this.checkBoxPWTempMap.CheckedChanged += new System.EventHandler(this.checkBoxPWTempMap_CheckedChanged);
            // 
            // checkBoxPWRainfallMap
            // 
            this.checkBoxPWRainfallMap.AutoSize = true;
            this.checkBoxPWRainfallMap.Checked = true;
            this.checkBoxPWRainfallMap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPWRainfallMap.Location = new System.Drawing.Point(142, 19);
            this.checkBoxPWRainfallMap.Name = "checkBoxPWRainfallMap";
            this.checkBoxPWRainfallMap.Size = new System.Drawing.Size(63, 17);
            this.checkBoxPWRainfallMap.TabIndex = 1;
            this.checkBoxPWRainfallMap.Text = "Rainfall";
            this.checkBoxPWRainfallMap.UseVisualStyleBackColor = true;
            this.checkBoxPWRainfallMap.CheckedChanged += new System.EventHandler(this.checkBoxPWRainfallMap_CheckedChanged);
            // 
            // checkBoxPWElevMap
            // 
            this.checkBoxPWElevMap.AutoSize = true;
            this.checkBoxPWElevMap.Checked = true;
            this.checkBoxPWElevMap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPWElevMap.Location = new System.Drawing.Point(12, 19);
            this.checkBoxPWElevMap.Name = "checkBoxPWElevMap";
            this.checkBoxPWElevMap.Size = new System.Drawing.Size(70, 17);
            this.checkBoxPWElevMap.TabIndex = 0;
            this.checkBoxPWElevMap.Text = "Elevation";
            this.checkBoxPWElevMap.UseVisualStyleBackColor = true;
            this.checkBoxPWElevMap.CheckedChanged += new System.EventHandler(this.checkBoxPWElevMap_CheckedChanged);
            // 
            // comboBoxMapSizeY
            // 
            this.comboBoxMapSizeY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMapSizeY.FormattingEnabled = true;
            this.comboBoxMapSizeY.Items.AddRange(new object[] {
            "17",
            "33",
            "65",
            "129",
            "257"});
            this.comboBoxMapSizeY.Location = new System.Drawing.Point(234, 38);
            this.comboBoxMapSizeY.Name = "comboBoxMapSizeY";
            this.comboBoxMapSizeY.Size = new System.Drawing.Size(60, 21);
            this.comboBoxMapSizeY.TabIndex = 6;
            this.comboBoxMapSizeY.SelectedIndexChanged += new System.EventHandler(this.comboBoxMapSizeY_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(165, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Map Size Y:";
            // 
            // comboBoxMapSizeX
            // 
            this.comboBoxMapSizeX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMapSizeX.FormattingEnabled = true;
            this.comboBoxMapSizeX.Items.AddRange(new object[] {
            "17",
            "33",
            "65",
            "129",
            "257"});
            this.comboBoxMapSizeX.Location = new System.Drawing.Point(91, 38);
            this.comboBoxMapSizeX.Name = "comboBoxMapSizeX";
            this.comboBoxMapSizeX.Size = new System.Drawing.Size(60, 21);
            this.comboBoxMapSizeX.TabIndex = 4;
            this.comboBoxMapSizeX.SelectedIndexChanged += new System.EventHandler(this.comboBoxMapSizeX_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Map Size X:";
            // 
            // buttonDeleteParamSet
            // 
            this.buttonDeleteParamSet.Enabled = false;
            this.buttonDeleteParamSet.Location = new System.Drawing.Point(347, 8);
            this.buttonDeleteParamSet.Name = "buttonDeleteParamSet";
            this.buttonDeleteParamSet.Size = new System.Drawing.Size(75, 23);
            this.buttonDeleteParamSet.TabIndex = 2;
            this.buttonDeleteParamSet.Text = "Delete";
            this.buttonDeleteParamSet.UseVisualStyleBackColor = true;
            this.buttonDeleteParamSet.Click += new System.EventHandler(this.buttonDeleteParamSet_Click);
            // 
            // comboBoxParamSetName
            // 
            this.comboBoxParamSetName.Enabled = false;
            this.comboBoxParamSetName.FormattingEnabled = true;
            this.comboBoxParamSetName.Location = new System.Drawing.Point(91, 9);
            this.comboBoxParamSetName.Name = "comboBoxParamSetName";
            this.comboBoxParamSetName.Size = new System.Drawing.Size(250, 21);
            this.comboBoxParamSetName.TabIndex = 1;
            this.comboBoxParamSetName.SelectedIndexChanged += new System.EventHandler(this.comboBoxParamSetName_SelectedIndexChanged);
            this.comboBoxParamSetName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxParamSetName_KeyDown);
            this.comboBoxParamSetName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxParamSetName_KeyUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Parameter Set:";
            // 
            // tabElev
            // 
            this.tabElev.AutoScroll = true;
            this.tabElev.Controls.Add(this.panel4);
            this.tabElev.Controls.Add(this.panel3);
            this.tabElev.Location = new System.Drawing.Point(4, 22);
            this.tabElev.Name = "tabElev";
            this.tabElev.Padding = new System.Windows.Forms.Padding(3);
            this.tabElev.Size = new System.Drawing.Size(847, 746);
            this.tabElev.TabIndex = 1;
            this.tabElev.Text = "Elevation Map";
            this.tabElev.UseVisualStyleBackColor = true;
            this.tabElev.Enter += new System.EventHandler(this.tabElev_Enter);
            this.tabElev.Leave += new System.EventHandler(this.tabElev_Leave);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.AutoSize = true;
            this.panel4.Controls.Add(this.groupBox8);
            this.panel4.Controls.Add(this.groupBox9);
            this.panel4.Controls.Add(this.groupBox10);
            this.panel4.Controls.Add(this.groupBox11);
            this.panel4.Controls.Add(this.groupBox13);
            this.panel4.Controls.Add(this.groupBox14);
            this.panel4.Controls.Add(this.comboBoxElevZoom);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Location = new System.Drawing.Point(576, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(268, 674);
            this.panel4.TabIndex = 1;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.miniTrackbarSeaLevel);
            this.groupBox8.Controls.Add(this.labelSeaLevel);
            this.groupBox8.Location = new System.Drawing.Point(12, 35);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(245, 40);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Percent Below Sea Level";
            // 
            // miniTrackbarSeaLevel
            // 
            this.miniTrackbarSeaLevel.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarSeaLevel.Maximum = 100;
            this.miniTrackbarSeaLevel.Name = "miniTrackbarSeaLevel";
            this.miniTrackbarSeaLevel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarSeaLevel.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarSeaLevel.TabIndex = 1;
            this.miniTrackbarSeaLevel.TickFrequency = 5;
            this.miniTrackbarSeaLevel.Value = 25;
            this.miniTrackbarSeaLevel.ValueChanged += new System.EventHandler(this.miniTrackbarSeaLevel_ValueChanged);
            // 
            // labelSeaLevel
            // 
            this.labelSeaLevel.AutoSize = true;
            this.labelSeaLevel.Location = new System.Drawing.Point(10, 19);
            this.labelSeaLevel.Name = "labelSeaLevel";
            this.labelSeaLevel.Size = new System.Drawing.Size(27, 13);
            this.labelSeaLevel.TabIndex = 0;
            this.labelSeaLevel.Text = "%25";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.miniTrackbarTreeLine);
            this.groupBox9.Controls.Add(this.labelTreeLine);
            this.groupBox9.Location = new System.Drawing.Point(12, 81);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(245, 40);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Percent Below Tree Line";
            // 
            // miniTrackbarTreeLine
            // 
            this.miniTrackbarTreeLine.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarTreeLine.Maximum = 100;
            this.miniTrackbarTreeLine.Name = "miniTrackbarTreeLine";
            this.miniTrackbarTreeLine.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarTreeLine.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarTreeLine.TabIndex = 1;
            this.miniTrackbarTreeLine.TickFrequency = 5;
            this.miniTrackbarTreeLine.Value = 75;
            this.miniTrackbarTreeLine.ValueChanged += new System.EventHandler(this.miniTrackbarTreeLine_ValueChanged);
            // 
            // labelTreeLine
            // 
            this.labelTreeLine.AutoSize = true;
            this.labelTreeLine.Location = new System.Drawing.Point(10, 19);
            this.labelTreeLine.Name = "labelTreeLine";
            this.labelTreeLine.Size = new System.Drawing.Size(27, 13);
            this.labelTreeLine.TabIndex = 0;
            this.labelTreeLine.Text = "%75";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonNCoast);
            this.groupBox10.Controls.Add(this.buttonWCoast);
            this.groupBox10.Controls.Add(this.buttonCenterCoast);
            this.groupBox10.Controls.Add(this.buttonECoast);
            this.groupBox10.Controls.Add(this.buttonSCoast);
            this.groupBox10.Controls.Add(this.buttonNWCorner);
            this.groupBox10.Controls.Add(this.buttonNECorner);
            this.groupBox10.Controls.Add(this.buttonSECorner);
            this.groupBox10.Controls.Add(this.buttonSWCorner);
            this.groupBox10.Location = new System.Drawing.Point(12, 127);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(245, 181);
            this.groupBox10.TabIndex = 4;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Coast Control";
            // 
            // buttonNCoast
            // 
            this.buttonNCoast.BackColor = System.Drawing.Color.DarkKhaki;
            this.buttonNCoast.Location = new System.Drawing.Point(79, 15);
            this.buttonNCoast.Name = "buttonNCoast";
            this.buttonNCoast.Size = new System.Drawing.Size(88, 27);
            this.buttonNCoast.TabIndex = 0;
            this.buttonNCoast.Text = "N";
            this.buttonNCoast.UseVisualStyleBackColor = false;
            this.buttonNCoast.Click += new System.EventHandler(this.buttonNCoast_Click);
            // 
            // buttonWCoast
            // 
            this.buttonWCoast.BackColor = System.Drawing.Color.DarkKhaki;
            this.buttonWCoast.Location = new System.Drawing.Point(42, 49);
            this.buttonWCoast.Name = "buttonWCoast";
            this.buttonWCoast.Size = new System.Drawing.Size(31, 86);
            this.buttonWCoast.TabIndex = 1;
            this.buttonWCoast.Text = "W";
            this.buttonWCoast.UseVisualStyleBackColor = false;
            this.buttonWCoast.Click += new System.EventHandler(this.buttonWCoast_Click);
            // 
            // buttonCenterCoast
            // 
            this.buttonCenterCoast.BackColor = System.Drawing.Color.DarkKhaki;
            this.buttonCenterCoast.Location = new System.Drawing.Point(79, 48);
            this.buttonCenterCoast.Name = "buttonCenterCoast";
            this.buttonCenterCoast.Size = new System.Drawing.Size(88, 87);
            this.buttonCenterCoast.TabIndex = 2;
            this.buttonCenterCoast.Text = "Inland Sea";
            this.buttonCenterCoast.UseVisualStyleBackColor = false;
            this.buttonCenterCoast.Click += new System.EventHandler(this.buttonCenterCoast_Click);
            // 
            // buttonECoast
            // 
            this.buttonECoast.BackColor = System.Drawing.Color.DarkKhaki;
            this.buttonECoast.Location = new System.Drawing.Point(173, 49);
            this.buttonECoast.Name = "buttonECoast";
            this.buttonECoast.Size = new System.Drawing.Size(31, 86);
            this.buttonECoast.TabIndex = 3;
            this.buttonECoast.Text = "E";
            this.buttonECoast.UseVisualStyleBackColor = false;
            this.buttonECoast.Click += new System.EventHandler(this.buttonECoast_Click);
            // 
            // buttonSCoast
            // 
            this.buttonSCoast.BackColor = System.Drawing.Color.DarkKhaki;
            this.buttonSCoast.Location = new System.Drawing.Point(79, 141);
            this.buttonSCoast.Name = "buttonSCoast";
            this.buttonSCoast.Size = new System.Drawing.Size(88, 27);
            this.buttonSCoast.TabIndex = 4;
            this.buttonSCoast.Text = "S";
            this.buttonSCoast.UseVisualStyleBackColor = false;
            this.buttonSCoast.Click += new System.EventHandler(this.buttonSCoast_Click);
            // 
            // buttonNWCorner
            // 
            this.buttonNWCorner.BackColor = System.Drawing.Color.DarkKhaki;
            this.buttonNWCorner.Enabled = false;
            this.buttonNWCorner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNWCorner.Location = new System.Drawing.Point(42, 16);
            this.buttonNWCorner.Name = "buttonNWCorner";
            this.buttonNWCorner.Size = new System.Drawing.Size(31, 27);
            this.buttonNWCorner.TabIndex = 5;
            this.buttonNWCorner.TabStop = false;
            this.buttonNWCorner.UseVisualStyleBackColor = false;
            // 
            // buttonNECorner
            // 
            this.buttonNECorner.BackColor = System.Drawing.Color.DarkKhaki;
            this.buttonNECorner.Enabled = false;
            this.buttonNECorner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNECorner.Location = new System.Drawing.Point(173, 16);
            this.buttonNECorner.Name = "buttonNECorner";
            this.buttonNECorner.Size = new System.Drawing.Size(31, 27);
            this.buttonNECorner.TabIndex = 6;
            this.buttonNECorner.TabStop = false;
            this.buttonNECorner.UseVisualStyleBackColor = false;
            // 
            // buttonSECorner
            // 
            this.buttonSECorner.BackColor = System.Drawing.Color.DarkKhaki;
            this.buttonSECorner.Enabled = false;
            this.buttonSECorner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSECorner.Location = new System.Drawing.Point(173, 141);
            this.buttonSECorner.Name = "buttonSECorner";
            this.buttonSECorner.Size = new System.Drawing.Size(31, 27);
            this.buttonSECorner.TabIndex = 7;
            this.buttonSECorner.TabStop = false;
            this.buttonSECorner.UseVisualStyleBackColor = false;
            // 
            // buttonSWCorner
            // 
            this.buttonSWCorner.BackColor = System.Drawing.Color.DarkKhaki;
            this.buttonSWCorner.Enabled = false;
            this.buttonSWCorner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSWCorner.Location = new System.Drawing.Point(42, 141);
            this.buttonSWCorner.Name = "buttonSWCorner";
            this.buttonSWCorner.Size = new System.Drawing.Size(31, 27);
            this.buttonSWCorner.TabIndex = 8;
            this.buttonSWCorner.TabStop = false;
            this.buttonSWCorner.UseVisualStyleBackColor = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkBoxFillLakesOnPreview);
            this.groupBox11.Controls.Add(this.upDownLakeSize);
            this.groupBox11.Controls.Add(this.label15);
            this.groupBox11.Location = new System.Drawing.Point(12, 314);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(245, 70);
            this.groupBox11.TabIndex = 5;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Lakes";
            // 
            // checkBoxFillLakesOnPreview
            // 
            this.checkBoxFillLakesOnPreview.AutoSize = true;
            this.checkBoxFillLakesOnPreview.Location = new System.Drawing.Point(10, 45);
            this.checkBoxFillLakesOnPreview.Name = "checkBoxFillLakesOnPreview";
            this.checkBoxFillLakesOnPreview.Size = new System.Drawing.Size(121, 17);
            this.checkBoxFillLakesOnPreview.TabIndex = 2;
            this.checkBoxFillLakesOnPreview.Text = "Fill lakes on preview";
            this.checkBoxFillLakesOnPreview.UseVisualStyleBackColor = true;
            this.checkBoxFillLakesOnPreview.CheckedChanged += new System.EventHandler(this.checkBoxFillLakesOnPreview_CheckedChanged);
            // 
            // upDownLakeSize
            // 
            this.upDownLakeSize.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.upDownLakeSize.Location = new System.Drawing.Point(120, 19);
            this.upDownLakeSize.Maximum = new decimal(new int[] {
            66049,
            0,
            0,
            0});
            this.upDownLakeSize.Name = "upDownLakeSize";
            this.upDownLakeSize.Size = new System.Drawing.Size(60, 20);
            this.upDownLakeSize.TabIndex = 1;
            this.upDownLakeSize.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.upDownLakeSize.ValueChanged += new System.EventHandler(this.upDownLakeSize_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Minimum Ocean Size";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.miniTrackbarElevTurbSmoothness);
            this.groupBox13.Controls.Add(this.labelElevTurbSmoothness);
            this.groupBox13.Controls.Add(this.miniTrackbarElevTurbWeight);
            this.groupBox13.Controls.Add(this.labelElevTurbWeight);
            this.groupBox13.Controls.Add(this.miniTrackbarElevTurbSize);
            this.groupBox13.Controls.Add(this.labelElevTurbFeatureSize);
            this.groupBox13.Controls.Add(this.buttonGenElevTurb);
            this.groupBox13.Location = new System.Drawing.Point(12, 390);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(245, 126);
            this.groupBox13.TabIndex = 6;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Turbulence Control";
            // 
            // miniTrackbarElevTurbSmoothness
            // 
            this.miniTrackbarElevTurbSmoothness.Location = new System.Drawing.Point(103, 69);
            this.miniTrackbarElevTurbSmoothness.Maximum = 100;
            this.miniTrackbarElevTurbSmoothness.Name = "miniTrackbarElevTurbSmoothness";
            this.miniTrackbarElevTurbSmoothness.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarElevTurbSmoothness.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarElevTurbSmoothness.TabIndex = 5;
            this.miniTrackbarElevTurbSmoothness.TickFrequency = 5;
            this.miniTrackbarElevTurbSmoothness.Value = 30;
            this.miniTrackbarElevTurbSmoothness.ValueChanged += new System.EventHandler(this.miniTrackbarElevTurbSmoothness_ValueChanged);
            // 
            // labelElevTurbSmoothness
            // 
            this.labelElevTurbSmoothness.AutoSize = true;
            this.labelElevTurbSmoothness.Location = new System.Drawing.Point(7, 71);
            this.labelElevTurbSmoothness.Name = "labelElevTurbSmoothness";
            this.labelElevTurbSmoothness.Size = new System.Drawing.Size(89, 13);
            this.labelElevTurbSmoothness.TabIndex = 4;
            this.labelElevTurbSmoothness.Text = "Smoothness = 30";
            // 
            // miniTrackbarElevTurbWeight
            // 
            this.miniTrackbarElevTurbWeight.Location = new System.Drawing.Point(103, 19);
            this.miniTrackbarElevTurbWeight.Maximum = 100;
            this.miniTrackbarElevTurbWeight.Name = "miniTrackbarElevTurbWeight";
            this.miniTrackbarElevTurbWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarElevTurbWeight.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarElevTurbWeight.TabIndex = 1;
            this.miniTrackbarElevTurbWeight.TickFrequency = 5;
            this.miniTrackbarElevTurbWeight.Value = 100;
            this.miniTrackbarElevTurbWeight.ValueChanged += new System.EventHandler(this.miniTrackbarElevTurbWeight_ValueChanged);
            // 
            // labelElevTurbWeight
            // 
            this.labelElevTurbWeight.AutoSize = true;
            this.labelElevTurbWeight.Location = new System.Drawing.Point(26, 21);
            this.labelElevTurbWeight.Name = "labelElevTurbWeight";
            this.labelElevTurbWeight.Size = new System.Drawing.Size(71, 13);
            this.labelElevTurbWeight.TabIndex = 0;
            this.labelElevTurbWeight.Text = "Weight = 100";
            // 
            // miniTrackbarElevTurbSize
            // 
            this.miniTrackbarElevTurbSize.Location = new System.Drawing.Point(103, 44);
            this.miniTrackbarElevTurbSize.Maximum = 100;
            this.miniTrackbarElevTurbSize.Name = "miniTrackbarElevTurbSize";
            this.miniTrackbarElevTurbSize.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarElevTurbSize.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarElevTurbSize.TabIndex = 3;
            this.miniTrackbarElevTurbSize.TickFrequency = 5;
            this.miniTrackbarElevTurbSize.Value = 18;
            this.miniTrackbarElevTurbSize.ValueChanged += new System.EventHandler(this.miniTrackbarElevTurbSize_ValueChanged);
            // 
            // labelElevTurbFeatureSize
            // 
            this.labelElevTurbFeatureSize.AutoSize = true;
            this.labelElevTurbFeatureSize.Location = new System.Drawing.Point(7, 46);
            this.labelElevTurbFeatureSize.Name = "labelElevTurbFeatureSize";
            this.labelElevTurbFeatureSize.Size = new System.Drawing.Size(90, 13);
            this.labelElevTurbFeatureSize.TabIndex = 2;
            this.labelElevTurbFeatureSize.Text = "Feature Size = 18";
            // 
            // buttonGenElevTurb
            // 
            this.buttonGenElevTurb.Location = new System.Drawing.Point(9, 94);
            this.buttonGenElevTurb.Name = "buttonGenElevTurb";
            this.buttonGenElevTurb.Size = new System.Drawing.Size(230, 23);
            this.buttonGenElevTurb.TabIndex = 6;
            this.buttonGenElevTurb.Text = "Generate New Turbulence Field";
            this.buttonGenElevTurb.UseVisualStyleBackColor = true;
            this.buttonGenElevTurb.Click += new System.EventHandler(this.buttonGenElevTurb_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.miniTrackbarElevNoiseSmoothness);
            this.groupBox14.Controls.Add(this.labelElevNoiseSmoothness);
            this.groupBox14.Controls.Add(this.miniTrackbarElevNoiseWeight);
            this.groupBox14.Controls.Add(this.labelElevNoiseWeight);
            this.groupBox14.Controls.Add(this.miniTrackbarElevNoiseSize);
            this.groupBox14.Controls.Add(this.labelElevNoiseFeatureSize);
            this.groupBox14.Controls.Add(this.checkBoxUseTurbForNoise);
            this.groupBox14.Controls.Add(this.buttonGenElevNoise);
            this.groupBox14.Location = new System.Drawing.Point(12, 522);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(245, 149);
            this.groupBox14.TabIndex = 7;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Noise Control";
            // 
            // miniTrackbarElevNoiseSmoothness
            // 
            this.miniTrackbarElevNoiseSmoothness.Location = new System.Drawing.Point(103, 69);
            this.miniTrackbarElevNoiseSmoothness.Maximum = 100;
            this.miniTrackbarElevNoiseSmoothness.Name = "miniTrackbarElevNoiseSmoothness";
            this.miniTrackbarElevNoiseSmoothness.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarElevNoiseSmoothness.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarElevNoiseSmoothness.TabIndex = 5;
            this.miniTrackbarElevNoiseSmoothness.TickFrequency = 5;
            this.miniTrackbarElevNoiseSmoothness.Value = 60;
            this.miniTrackbarElevNoiseSmoothness.ValueChanged += new System.EventHandler(this.miniTrackbarElevNoiseSmoothness_ValueChanged);
            // 
            // labelElevNoiseSmoothness
            // 
            this.labelElevNoiseSmoothness.AutoSize = true;
            this.labelElevNoiseSmoothness.Location = new System.Drawing.Point(7, 71);
            this.labelElevNoiseSmoothness.Name = "labelElevNoiseSmoothness";
            this.labelElevNoiseSmoothness.Size = new System.Drawing.Size(89, 13);
            this.labelElevNoiseSmoothness.TabIndex = 4;
            this.labelElevNoiseSmoothness.Text = "Smoothness = 60";
            // 
            // miniTrackbarElevNoiseWeight
            // 
            this.miniTrackbarElevNoiseWeight.Location = new System.Drawing.Point(103, 19);
            this.miniTrackbarElevNoiseWeight.Maximum = 100;
            this.miniTrackbarElevNoiseWeight.Name = "miniTrackbarElevNoiseWeight";
            this.miniTrackbarElevNoiseWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarElevNoiseWeight.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarElevNoiseWeight.TabIndex = 1;
            this.miniTrackbarElevNoiseWeight.TickFrequency = 5;
            this.miniTrackbarElevNoiseWeight.Value = 25;
            this.miniTrackbarElevNoiseWeight.ValueChanged += new System.EventHandler(this.miniTrackbarElevNoiseWeight_ValueChanged);
            // 
            // labelElevNoiseWeight
            // 
            this.labelElevNoiseWeight.AutoSize = true;
            this.labelElevNoiseWeight.Location = new System.Drawing.Point(32, 21);
            this.labelElevNoiseWeight.Name = "labelElevNoiseWeight";
            this.labelElevNoiseWeight.Size = new System.Drawing.Size(65, 13);
            this.labelElevNoiseWeight.TabIndex = 0;
            this.labelElevNoiseWeight.Text = "Weight = 25";
            // 
            // miniTrackbarElevNoiseSize
            // 
            this.miniTrackbarElevNoiseSize.Location = new System.Drawing.Point(103, 44);
            this.miniTrackbarElevNoiseSize.Maximum = 100;
            this.miniTrackbarElevNoiseSize.Name = "miniTrackbarElevNoiseSize";
            this.miniTrackbarElevNoiseSize.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarElevNoiseSize.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarElevNoiseSize.TabIndex = 3;
            this.miniTrackbarElevNoiseSize.TickFrequency = 5;
            this.miniTrackbarElevNoiseSize.Value = 45;
            this.miniTrackbarElevNoiseSize.ValueChanged += new System.EventHandler(this.miniTrackbarElevNoiseSize_ValueChanged);
            // 
            // labelElevNoiseFeatureSize
            // 
            this.labelElevNoiseFeatureSize.AutoSize = true;
            this.labelElevNoiseFeatureSize.Location = new System.Drawing.Point(7, 46);
            this.labelElevNoiseFeatureSize.Name = "labelElevNoiseFeatureSize";
            this.labelElevNoiseFeatureSize.Size = new System.Drawing.Size(90, 13);
            this.labelElevNoiseFeatureSize.TabIndex = 2;
            this.labelElevNoiseFeatureSize.Text = "Feature Size = 45";
            // 
            // checkBoxUseTurbForNoise
            // 
            this.checkBoxUseTurbForNoise.AutoSize = true;
            this.checkBoxUseTurbForNoise.Checked = true;
            this.checkBoxUseTurbForNoise.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUseTurbForNoise.Location = new System.Drawing.Point(10, 94);
            this.checkBoxUseTurbForNoise.Name = "checkBoxUseTurbForNoise";
            this.checkBoxUseTurbForNoise.Size = new System.Drawing.Size(143, 17);
            this.checkBoxUseTurbForNoise.TabIndex = 6;
            this.checkBoxUseTurbForNoise.Text = "Use turbulence for noise";
            this.checkBoxUseTurbForNoise.UseVisualStyleBackColor = true;
            this.checkBoxUseTurbForNoise.CheckedChanged += new System.EventHandler(this.checkBoxUseTurbForNoise_CheckedChanged);
            // 
            // buttonGenElevNoise
            // 
            this.buttonGenElevNoise.Location = new System.Drawing.Point(9, 117);
            this.buttonGenElevNoise.Name = "buttonGenElevNoise";
            this.buttonGenElevNoise.Size = new System.Drawing.Size(230, 23);
            this.buttonGenElevNoise.TabIndex = 7;
            this.buttonGenElevNoise.Text = "Generate New Noise Field";
            this.buttonGenElevNoise.UseVisualStyleBackColor = true;
            this.buttonGenElevNoise.Click += new System.EventHandler(this.buttonGenElevNoise_Click);
            // 
            // comboBoxElevZoom
            // 
            this.comboBoxElevZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxElevZoom.FormattingEnabled = true;
            this.comboBoxElevZoom.Items.AddRange(new object[] {
            "100%",
            "200%",
            "300%",
            "400%",
            "500%",
            "600%",
            "700%",
            "800%"});
            this.comboBoxElevZoom.Location = new System.Drawing.Point(135, 8);
            this.comboBoxElevZoom.Name = "comboBoxElevZoom";
            this.comboBoxElevZoom.Size = new System.Drawing.Size(64, 21);
            this.comboBoxElevZoom.TabIndex = 1;
            this.comboBoxElevZoom.SelectedIndexChanged += new System.EventHandler(this.comboBoxElevZoom_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(66, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Zoom Level";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.groupBoxElevNoiseField);
            this.panel3.Controls.Add(this.groupBoxElevTurbField);
            this.panel3.Controls.Add(this.groupBoxFinalElev);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(573, 740);
            this.panel3.TabIndex = 0;
            // 
            // groupBoxElevNoiseField
            // 
            this.groupBoxElevNoiseField.AutoSize = true;
            this.groupBoxElevNoiseField.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxElevNoiseField.Controls.Add(this.picBoxElevNoise);
            this.groupBoxElevNoiseField.Location = new System.Drawing.Point(3, 186);
            this.groupBoxElevNoiseField.Name = "groupBoxElevNoiseField";
            this.groupBoxElevNoiseField.Size = new System.Drawing.Size(112, 88);
            this.groupBoxElevNoiseField.TabIndex = 2;
            this.groupBoxElevNoiseField.TabStop = false;
            this.groupBoxElevNoiseField.Text = "Noise Field";
            // 
            // picBoxElevNoise
            // 
            this.picBoxElevNoise.Location = new System.Drawing.Point(6, 19);
            this.picBoxElevNoise.Name = "picBoxElevNoise";
            this.picBoxElevNoise.Size = new System.Drawing.Size(100, 50);
            this.picBoxElevNoise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxElevNoise.TabIndex = 0;
            this.picBoxElevNoise.TabStop = false;
            this.picBoxElevNoise.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxElevNoise_MouseDown);
            this.picBoxElevNoise.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxElevNoise_MouseMove);
            // 
            // groupBoxElevTurbField
            // 
            this.groupBoxElevTurbField.AutoSize = true;
            this.groupBoxElevTurbField.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxElevTurbField.Controls.Add(this.picBoxElevTurb);
            this.groupBoxElevTurbField.Location = new System.Drawing.Point(3, 97);
            this.groupBoxElevTurbField.Name = "groupBoxElevTurbField";
            this.groupBoxElevTurbField.Size = new System.Drawing.Size(112, 88);
            this.groupBoxElevTurbField.TabIndex = 1;
            this.groupBoxElevTurbField.TabStop = false;
            this.groupBoxElevTurbField.Text = "Turbulence Field";
            this.groupBoxElevTurbField.SizeChanged += new System.EventHandler(this.groupBoxElevTurbField_SizeChanged);
            // 
            // picBoxElevTurb
            // 
            this.picBoxElevTurb.Location = new System.Drawing.Point(6, 19);
            this.picBoxElevTurb.Name = "picBoxElevTurb";
            this.picBoxElevTurb.Size = new System.Drawing.Size(100, 50);
            this.picBoxElevTurb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxElevTurb.TabIndex = 0;
            this.picBoxElevTurb.TabStop = false;
            this.picBoxElevTurb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxElevTurb_MouseDown);
            this.picBoxElevTurb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxElevTurb_MouseMove);
            // 
            // groupBoxFinalElev
            // 
            this.groupBoxFinalElev.AutoSize = true;
            this.groupBoxFinalElev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxFinalElev.Controls.Add(this.picBoxFinalElev);
            this.groupBoxFinalElev.Location = new System.Drawing.Point(3, 3);
            this.groupBoxFinalElev.Name = "groupBoxFinalElev";
            this.groupBoxFinalElev.Size = new System.Drawing.Size(112, 88);
            this.groupBoxFinalElev.TabIndex = 0;
            this.groupBoxFinalElev.TabStop = false;
            this.groupBoxFinalElev.Text = "Final Elevation Map";
            this.groupBoxFinalElev.SizeChanged += new System.EventHandler(this.groupBoxFinalElev_SizeChanged);
            // 
            // picBoxFinalElev
            // 
            this.picBoxFinalElev.Location = new System.Drawing.Point(6, 19);
            this.picBoxFinalElev.Name = "picBoxFinalElev";
            this.picBoxFinalElev.Size = new System.Drawing.Size(100, 50);
            this.picBoxFinalElev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxFinalElev.TabIndex = 0;
            this.picBoxFinalElev.TabStop = false;
            this.picBoxFinalElev.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxFinalElev_MouseDown);
            this.picBoxFinalElev.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxFinalElev_MouseMove);
            this.picBoxFinalElev.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxFinalElev_MouseUp);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 796);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(855, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(227, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Brush Size:";
            // 
            // comboBoxBrushWidth
            // 
            this.comboBoxBrushWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxBrushWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBrushWidth.FormattingEnabled = true;
            this.comboBoxBrushWidth.Items.AddRange(new object[] {
            "Point",
            "Small",
            "Large"});
            this.comboBoxBrushWidth.Location = new System.Drawing.Point(293, 2);
            this.comboBoxBrushWidth.Name = "comboBoxBrushWidth";
            this.comboBoxBrushWidth.Size = new System.Drawing.Size(71, 21);
            this.comboBoxBrushWidth.TabIndex = 1;
            this.comboBoxBrushWidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxBrushWidth_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(376, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Brush Value:";
            // 
            // checkBoxSmoothBrush
            // 
            this.checkBoxSmoothBrush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSmoothBrush.AutoSize = true;
            this.checkBoxSmoothBrush.Checked = true;
            this.checkBoxSmoothBrush.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSmoothBrush.Location = new System.Drawing.Point(512, 4);
            this.checkBoxSmoothBrush.Name = "checkBoxSmoothBrush";
            this.checkBoxSmoothBrush.Size = new System.Drawing.Size(90, 17);
            this.checkBoxSmoothBrush.TabIndex = 3;
            this.checkBoxSmoothBrush.Text = "Smooth Brush";
            this.checkBoxSmoothBrush.UseVisualStyleBackColor = true;
            this.checkBoxSmoothBrush.CheckedChanged += new System.EventHandler(this.checkBoxSmoothBrush_CheckedChanged);
        }
    }
}
