namespace ObviLio
{
    partial class Form1
    {
        /// <summary>
        /// Lays out the rainfall, temperature and biome pages. The rain generate buttons start
        /// disabled, because they need an elevation map; generating one enables them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // tabRain
            // 
            this.tabRain.AutoScroll = true;
            this.tabRain.Controls.Add(this.panel11);
            this.tabRain.Controls.Add(this.panel5);
            this.tabRain.Location = new System.Drawing.Point(4, 22);
            this.tabRain.Name = "tabRain";
            this.tabRain.Padding = new System.Windows.Forms.Padding(3);
            this.tabRain.Size = new System.Drawing.Size(847, 746);
            this.tabRain.TabIndex = 2;
            this.tabRain.Text = "Rainfall Map";
            this.tabRain.UseVisualStyleBackColor = true;
            this.tabRain.Enter += new System.EventHandler(this.tabRain_Enter);
            this.tabRain.Leave += new System.EventHandler(this.tabRain_Leave);
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.AutoSize = true;
            this.panel11.Controls.Add(this.groupBox48);
            this.panel11.Controls.Add(this.groupBox46);
            this.panel11.Controls.Add(this.groupBox17);
            this.panel11.Controls.Add(this.groupBox16);
            this.panel11.Controls.Add(this.groupBox15);
            this.panel11.Controls.Add(this.comboBoxRainZoom);
            this.panel11.Controls.Add(this.label16);
            this.panel11.Location = new System.Drawing.Point(576, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(268, 517);
            this.panel11.TabIndex = 1;
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.miniTrackbarRainNoiseSmoothness);
            this.groupBox48.Controls.Add(this.labelRainNoiseSmoothness);
            this.groupBox48.Controls.Add(this.miniTrackbarRainNoiseWeight);
            this.groupBox48.Controls.Add(this.labelRainNoiseWeight);
            this.groupBox48.Controls.Add(this.miniTrackbarRainNoiseSize);
            this.groupBox48.Controls.Add(this.labelRainNoiseSize);
            this.groupBox48.Controls.Add(this.buttonGenerateRainNoise);
            this.groupBox48.Location = new System.Drawing.Point(12, 388);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(245, 126);
            this.groupBox48.TabIndex = 6;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "Noise Control";
            // 
            // miniTrackbarRainNoiseSmoothness
            // 
            this.miniTrackbarRainNoiseSmoothness.Location = new System.Drawing.Point(103, 69);
            this.miniTrackbarRainNoiseSmoothness.Maximum = 100;
            this.miniTrackbarRainNoiseSmoothness.Name = "miniTrackbarRainNoiseSmoothness";
            this.miniTrackbarRainNoiseSmoothness.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarRainNoiseSmoothness.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarRainNoiseSmoothness.TabIndex = 5;
            this.miniTrackbarRainNoiseSmoothness.TickFrequency = 5;
            this.miniTrackbarRainNoiseSmoothness.Value = 50;
            this.miniTrackbarRainNoiseSmoothness.ValueChanged += new System.EventHandler(this.miniTrackbarRainNoiseSmoothness_ValueChanged);
            // 
            // labelRainNoiseSmoothness
            // 
            this.labelRainNoiseSmoothness.AutoSize = true;
            this.labelRainNoiseSmoothness.Location = new System.Drawing.Point(7, 71);
            this.labelRainNoiseSmoothness.Name = "labelRainNoiseSmoothness";
            this.labelRainNoiseSmoothness.Size = new System.Drawing.Size(89, 13);
            this.labelRainNoiseSmoothness.TabIndex = 4;
            this.labelRainNoiseSmoothness.Text = "Smoothness = 50";
            // 
            // miniTrackbarRainNoiseWeight
            // 
            this.miniTrackbarRainNoiseWeight.Location = new System.Drawing.Point(103, 19);
            this.miniTrackbarRainNoiseWeight.Maximum = 100;
            this.miniTrackbarRainNoiseWeight.Name = "miniTrackbarRainNoiseWeight";
            this.miniTrackbarRainNoiseWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarRainNoiseWeight.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarRainNoiseWeight.TabIndex = 1;
            this.miniTrackbarRainNoiseWeight.TickFrequency = 5;
            this.miniTrackbarRainNoiseWeight.Value = 9;
            this.miniTrackbarRainNoiseWeight.ValueChanged += new System.EventHandler(this.miniTrackbarRainNoiseWeight_ValueChanged);
            // 
            // labelRainNoiseWeight
            // 
            this.labelRainNoiseWeight.AutoSize = true;
            this.labelRainNoiseWeight.Location = new System.Drawing.Point(32, 21);
            this.labelRainNoiseWeight.Name = "labelRainNoiseWeight";
            this.labelRainNoiseWeight.Size = new System.Drawing.Size(59, 13);
            this.labelRainNoiseWeight.TabIndex = 0;
            this.labelRainNoiseWeight.Text = "Weight = 9";
            // 
            // miniTrackbarRainNoiseSize
            // 
            this.miniTrackbarRainNoiseSize.Location = new System.Drawing.Point(103, 44);
            this.miniTrackbarRainNoiseSize.Maximum = 100;
            this.miniTrackbarRainNoiseSize.Name = "miniTrackbarRainNoiseSize";
            this.miniTrackbarRainNoiseSize.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarRainNoiseSize.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarRainNoiseSize.TabIndex = 3;
            this.miniTrackbarRainNoiseSize.TickFrequency = 5;
            this.miniTrackbarRainNoiseSize.Value = 50;
            this.miniTrackbarRainNoiseSize.ValueChanged += new System.EventHandler(this.miniTrackbarRainNoiseSize_ValueChanged);
            // 
            // labelRainNoiseSize
            // 
            this.labelRainNoiseSize.AutoSize = true;
            this.labelRainNoiseSize.Location = new System.Drawing.Point(7, 46);
            this.labelRainNoiseSize.Name = "labelRainNoiseSize";
            this.labelRainNoiseSize.Size = new System.Drawing.Size(90, 13);
            this.labelRainNoiseSize.TabIndex = 2;
            this.labelRainNoiseSize.Text = "Feature Size = 50";
            // 
            // buttonGenerateRainNoise
            // 
            this.buttonGenerateRainNoise.Location = new System.Drawing.Point(9, 94);
            this.buttonGenerateRainNoise.Name = "buttonGenerateRainNoise";
            this.buttonGenerateRainNoise.Size = new System.Drawing.Size(230, 23);
            this.buttonGenerateRainNoise.TabIndex = 6;
            this.buttonGenerateRainNoise.Text = "Generate New Noise Field";
            this.buttonGenerateRainNoise.UseVisualStyleBackColor = true;
            this.buttonGenerateRainNoise.Click += new System.EventHandler(this.buttonGenerateRainNoise_Click);
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.angleBox1);
            this.groupBox46.Controls.Add(this.label20);
            this.groupBox46.Controls.Add(this.upDownWindAngle);
            this.groupBox46.Controls.Add(this.groupBox47);
            this.groupBox46.Controls.Add(this.buttonGenerateRain);
            this.groupBox46.Location = new System.Drawing.Point(12, 173);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(245, 209);
            this.groupBox46.TabIndex = 5;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "Rain Shadow";
            // 
            // angleBox1
            // 
            this.angleBox1.Angle = 0d;
            this.angleBox1.AngleInDegrees = 0d;
            this.angleBox1.Location = new System.Drawing.Point(74, 14);
            this.angleBox1.Name = "angleBox1";
            this.angleBox1.Size = new System.Drawing.Size(96, 93);
            this.angleBox1.TabIndex = 0;
            this.angleBox1.AngleChanged += new System.EventHandler(this.angleBox1_AngleChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 110);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "Angle in degrees:";
            // 
            // upDownWindAngle
            // 
            this.upDownWindAngle.DecimalPlaces = 1;
            this.upDownWindAngle.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.upDownWindAngle.Location = new System.Drawing.Point(106, 108);
            this.upDownWindAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.upDownWindAngle.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147418112});
            this.upDownWindAngle.Name = "upDownWindAngle";
            this.upDownWindAngle.Size = new System.Drawing.Size(54, 20);
            this.upDownWindAngle.TabIndex = 2;
            this.upDownWindAngle.ValueChanged += new System.EventHandler(this.upDownWindAngle_ValueChanged);
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.miniTrackbarShadowWeight);
            this.groupBox47.Controls.Add(this.labelShadowWeight);
            this.groupBox47.Location = new System.Drawing.Point(6, 134);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(230, 40);
            this.groupBox47.TabIndex = 3;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "Shadow Weight";
            // 
            // miniTrackbarShadowWeight
            // 
            this.miniTrackbarShadowWeight.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarShadowWeight.Maximum = 100;
            this.miniTrackbarShadowWeight.Name = "miniTrackbarShadowWeight";
            this.miniTrackbarShadowWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarShadowWeight.Size = new System.Drawing.Size(181, 21);
            this.miniTrackbarShadowWeight.TabIndex = 1;
            this.miniTrackbarShadowWeight.TickFrequency = 5;
            this.miniTrackbarShadowWeight.Value = 100;
            this.miniTrackbarShadowWeight.ValueChanged += new System.EventHandler(this.miniTrackbarShadowWeight_ValueChanged);
            // 
            // labelShadowWeight
            // 
            this.labelShadowWeight.AutoSize = true;
            this.labelShadowWeight.Location = new System.Drawing.Point(10, 19);
            this.labelShadowWeight.Name = "labelShadowWeight";
            this.labelShadowWeight.Size = new System.Drawing.Size(25, 13);
            this.labelShadowWeight.TabIndex = 0;
            this.labelShadowWeight.Text = "100";
            // 
            // buttonGenerateRain
            // 
            this.buttonGenerateRain.Location = new System.Drawing.Point(7, 180);
            this.buttonGenerateRain.Name = "buttonGenerateRain";
            this.buttonGenerateRain.Size = new System.Drawing.Size(229, 23);
            this.buttonGenerateRain.TabIndex = 4;
            this.buttonGenerateRain.Text = "Generate Rain Shadow Map";
            this.buttonGenerateRain.UseVisualStyleBackColor = true;
            this.buttonGenerateRain.Click += new System.EventHandler(this.buttonGenerateRain_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.miniTrackbarForest);
            this.groupBox17.Controls.Add(this.labelForest);
            this.groupBox17.Location = new System.Drawing.Point(12, 127);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(245, 40);
            this.groupBox17.TabIndex = 4;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Percent Below Forest Threshold";
            // 
            // miniTrackbarForest
            // 
            this.miniTrackbarForest.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarForest.Maximum = 100;
            this.miniTrackbarForest.Name = "miniTrackbarForest";
            this.miniTrackbarForest.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarForest.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarForest.TabIndex = 1;
            this.miniTrackbarForest.TickFrequency = 5;
            this.miniTrackbarForest.Value = 91;
            this.miniTrackbarForest.ValueChanged += new System.EventHandler(this.miniTrackbarForest_ValueChanged);
            // 
            // labelForest
            // 
            this.labelForest.AutoSize = true;
            this.labelForest.Location = new System.Drawing.Point(10, 19);
            this.labelForest.Name = "labelForest";
            this.labelForest.Size = new System.Drawing.Size(27, 13);
            this.labelForest.TabIndex = 0;
            this.labelForest.Text = "%91";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.miniTrackbarGrass);
            this.groupBox16.Controls.Add(this.labelGrass);
            this.groupBox16.Location = new System.Drawing.Point(12, 81);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(245, 40);
            this.groupBox16.TabIndex = 3;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Percent Below Grassland Threshold";
            // 
            // miniTrackbarGrass
            // 
            this.miniTrackbarGrass.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarGrass.Maximum = 100;
            this.miniTrackbarGrass.Name = "miniTrackbarGrass";
            this.miniTrackbarGrass.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarGrass.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarGrass.TabIndex = 1;
            this.miniTrackbarGrass.TickFrequency = 5;
            this.miniTrackbarGrass.Value = 60;
            this.miniTrackbarGrass.ValueChanged += new System.EventHandler(this.miniTrackbarGrass_ValueChanged);
            // 
            // labelGrass
            // 
            this.labelGrass.AutoSize = true;
            this.labelGrass.Location = new System.Drawing.Point(10, 19);
            this.labelGrass.Name = "labelGrass";
            this.labelGrass.Size = new System.Drawing.Size(27, 13);
            this.labelGrass.TabIndex = 0;
            this.labelGrass.Text = "%60";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.miniTrackbarDesert);
            this.groupBox15.Controls.Add(this.labelDesert);
            this.groupBox15.Location = new System.Drawing.Point(12, 35);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(245, 40);
            this.groupBox15.TabIndex = 2;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Percent Below Desert Threshold";
            // 
            // miniTrackbarDesert
            // 
            this.miniTrackbarDesert.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarDesert.Maximum = 100;
            this.miniTrackbarDesert.Name = "miniTrackbarDesert";
            this.miniTrackbarDesert.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarDesert.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarDesert.TabIndex = 1;
            this.miniTrackbarDesert.TickFrequency = 5;
            this.miniTrackbarDesert.Value = 20;
            this.miniTrackbarDesert.ValueChanged += new System.EventHandler(this.miniTrackbarDesert_ValueChanged);
            // 
            // labelDesert
            // 
            this.labelDesert.AutoSize = true;
            this.labelDesert.Location = new System.Drawing.Point(10, 19);
            this.labelDesert.Name = "labelDesert";
            this.labelDesert.Size = new System.Drawing.Size(27, 13);
            this.labelDesert.TabIndex = 0;
            this.labelDesert.Text = "%20";
            // 
            // comboBoxRainZoom
            // 
            this.comboBoxRainZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRainZoom.FormattingEnabled = true;
            this.comboBoxRainZoom.Items.AddRange(new object[] {
            "100%",
            "200%",
            "300%",
            "400%",
            "500%",
            "600%",
            "700%",
            "800%"});
            this.comboBoxRainZoom.Location = new System.Drawing.Point(135, 8);
            this.comboBoxRainZoom.Name = "comboBoxRainZoom";
            this.comboBoxRainZoom.Size = new System.Drawing.Size(64, 21);
            this.comboBoxRainZoom.TabIndex = 1;
            this.comboBoxRainZoom.SelectedIndexChanged += new System.EventHandler(this.comboBoxRainZoom_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(66, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Zoom Level";
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.AutoScroll = true;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.groupBoxRainNoise);
            this.panel5.Controls.Add(this.groupBoxRainShadow);
            this.panel5.Controls.Add(this.groupBoxRainMap);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(573, 740);
            this.panel5.TabIndex = 0;
            // 
            // groupBoxRainNoise
            // 
            this.groupBoxRainNoise.AutoSize = true;
            this.groupBoxRainNoise.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxRainNoise.Controls.Add(this.picBoxRainNoise);
            this.groupBoxRainNoise.Location = new System.Drawing.Point(4, 189);
            this.groupBoxRainNoise.Name = "groupBoxRainNoise";
            this.groupBoxRainNoise.Size = new System.Drawing.Size(112, 88);
            this.groupBoxRainNoise.TabIndex = 2;
            this.groupBoxRainNoise.TabStop = false;
            this.groupBoxRainNoise.Text = "Noise Field";
            // 
            // picBoxRainNoise
            // 
            this.picBoxRainNoise.Location = new System.Drawing.Point(6, 19);
            this.picBoxRainNoise.Name = "picBoxRainNoise";
            this.picBoxRainNoise.Size = new System.Drawing.Size(100, 50);
            this.picBoxRainNoise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxRainNoise.TabIndex = 0;
            this.picBoxRainNoise.TabStop = false;
            this.picBoxRainNoise.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxRainNoise_MouseDown);
            this.picBoxRainNoise.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxRainNoise_MouseMove);
            // 
            // groupBoxRainShadow
            // 
            this.groupBoxRainShadow.AutoSize = true;
            this.groupBoxRainShadow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxRainShadow.Controls.Add(this.picBoxRainShadow);
            this.groupBoxRainShadow.Location = new System.Drawing.Point(3, 97);
            this.groupBoxRainShadow.Name = "groupBoxRainShadow";
            this.groupBoxRainShadow.Size = new System.Drawing.Size(112, 88);
            this.groupBoxRainShadow.TabIndex = 1;
            this.groupBoxRainShadow.TabStop = false;
            this.groupBoxRainShadow.Text = "Rain Shadow Map";
            this.groupBoxRainShadow.SizeChanged += new System.EventHandler(this.groupBoxRainShadow_SizeChanged);
            // 
            // picBoxRainShadow
            // 
            this.picBoxRainShadow.Location = new System.Drawing.Point(6, 19);
            this.picBoxRainShadow.Name = "picBoxRainShadow";
            this.picBoxRainShadow.Size = new System.Drawing.Size(100, 50);
            this.picBoxRainShadow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxRainShadow.TabIndex = 0;
            this.picBoxRainShadow.TabStop = false;
            // 
            // groupBoxRainMap
            // 
            this.groupBoxRainMap.AutoSize = true;
            this.groupBoxRainMap.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxRainMap.Controls.Add(this.picBoxRainMap);
            this.groupBoxRainMap.Location = new System.Drawing.Point(3, 3);
            this.groupBoxRainMap.Name = "groupBoxRainMap";
            this.groupBoxRainMap.Size = new System.Drawing.Size(112, 88);
            this.groupBoxRainMap.TabIndex = 0;
            this.groupBoxRainMap.TabStop = false;
            this.groupBoxRainMap.Text = "Rainfall Map";
            this.groupBoxRainMap.SizeChanged += new System.EventHandler(this.groupBoxRainMap_SizeChanged);
            // 
            // picBoxRainMap
            // 
            this.picBoxRainMap.Location = new System.Drawing.Point(6, 19);
            this.picBoxRainMap.Name = "picBoxRainMap";
            this.picBoxRainMap.Size = new System.Drawing.Size(100, 50);
            this.picBoxRainMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxRainMap.TabIndex = 0;
            this.picBoxRainMap.TabStop = false;
            this.picBoxRainMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxRainMap_MouseDown);
            this.picBoxRainMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxRainMap_MouseMove);
            this.picBoxRainMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxRainMap_MouseUp);
            // 
            // tabTemperature
            // 
            this.tabTemperature.AutoScroll = true;
            this.tabTemperature.Controls.Add(this.panel12);
            this.tabTemperature.Controls.Add(this.panelTempMap);
            this.tabTemperature.Location = new System.Drawing.Point(4, 22);
            this.tabTemperature.Name = "tabTemperature";
            this.tabTemperature.Padding = new System.Windows.Forms.Padding(3);
            this.tabTemperature.Size = new System.Drawing.Size(847, 746);
            this.tabTemperature.TabIndex = 4;
            this.tabTemperature.Text = "Temperature Map";
            this.tabTemperature.UseVisualStyleBackColor = true;
            this.tabTemperature.Enter += new System.EventHandler(this.tabTemperature_Enter);
            this.tabTemperature.Leave += new System.EventHandler(this.tabTemperature_Leave);
            // 
            // panel12
            // 
            this.panel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel12.AutoSize = true;
            this.panel12.Controls.Add(this.groupBox45);
            this.panel12.Controls.Add(this.groupBox42);
            this.panel12.Controls.Add(this.groupBox40);
            this.panel12.Controls.Add(this.groupBox49);
            this.panel12.Controls.Add(this.groupBox37);
            this.panel12.Controls.Add(this.groupBox32);
            this.panel12.Controls.Add(this.groupBox41);
            this.panel12.Controls.Add(this.buttonTempNormalize);
            this.panel12.Controls.Add(this.comboBoxTempZoom);
            this.panel12.Controls.Add(this.label24);
            this.panel12.Location = new System.Drawing.Point(576, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(268, 738);
            this.panel12.TabIndex = 5;
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.miniTrackbarTempHot);
            this.groupBox49.Controls.Add(this.labelTempHot);
            this.groupBox49.Location = new System.Drawing.Point(15, 173);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(210, 40);
            this.groupBox49.TabIndex = 4;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "Percent Below Hot Threshold";
            // 
            // miniTrackbarTempHot
            // 
            this.miniTrackbarTempHot.Location = new System.Drawing.Point(40, 13);
            this.miniTrackbarTempHot.Maximum = 100;
            this.miniTrackbarTempHot.Name = "miniTrackbarTempHot";
            this.miniTrackbarTempHot.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarTempHot.Size = new System.Drawing.Size(170, 21);
            this.miniTrackbarTempHot.TabIndex = 1;
            this.miniTrackbarTempHot.TickFrequency = 5;
            this.miniTrackbarTempHot.Value = 60;
            this.miniTrackbarTempHot.ValueChanged += new System.EventHandler(this.miniTrackbarTempHot_ValueChanged);
            // 
            // labelTempHot
            // 
            this.labelTempHot.AutoSize = true;
            this.labelTempHot.Location = new System.Drawing.Point(10, 19);
            this.labelTempHot.Name = "labelTempHot";
            this.labelTempHot.Size = new System.Drawing.Size(27, 13);
            this.labelTempHot.TabIndex = 0;
            this.labelTempHot.Text = "%60";
            // 
            // buttonTempNormalize
            // 
            this.buttonTempNormalize.Location = new System.Drawing.Point(229, 81);
            this.buttonTempNormalize.Name = "buttonTempNormalize";
            this.buttonTempNormalize.Size = new System.Drawing.Size(28, 132);
            this.buttonTempNormalize.TabIndex = 6;
            this.buttonTempNormalize.Text = "N\r\no\r\nr\r\nm\r\na\r\nl\r\ni\r\nz\r\ne";
            this.buttonTempNormalize.UseVisualStyleBackColor = true;
            this.buttonTempNormalize.Click += new System.EventHandler(this.buttonTempNormalize_Click);
            // 
            // tabBiome
            // 
            this.tabBiome.AutoScroll = true;
            this.tabBiome.Controls.Add(this.panel13);
            this.tabBiome.Controls.Add(this.panelBiomeTab);
            this.tabBiome.Location = new System.Drawing.Point(4, 22);
            this.tabBiome.Name = "tabBiome";
            this.tabBiome.Padding = new System.Windows.Forms.Padding(3);
            this.tabBiome.Size = new System.Drawing.Size(847, 746);
            this.tabBiome.TabIndex = 8;
            this.tabBiome.Text = "Biome Preview";
            this.tabBiome.UseVisualStyleBackColor = true;
            this.tabBiome.Enter += new System.EventHandler(this.tabBiome_Enter);
            // 
            // panel13
            // 
            this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel13.AutoSize = true;
            this.panel13.Controls.Add(this.groupBox50);
            this.panel13.Controls.Add(this.comboBoxBiomeZoom);
            this.panel13.Controls.Add(this.label21);
            this.panel13.Location = new System.Drawing.Point(676, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(168, 177);
            this.panel13.TabIndex = 1;
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.label22);
            this.groupBox50.Controls.Add(this.label23);
            this.groupBox50.Controls.Add(this.label26);
            this.groupBox50.Controls.Add(this.labelBiomeDFElev);
            this.groupBox50.Controls.Add(this.labelBiomePWElev);
            this.groupBox50.Controls.Add(this.label27);
            this.groupBox50.Controls.Add(this.labelBiomeDFRain);
            this.groupBox50.Controls.Add(this.labelBiomePWRain);
            this.groupBox50.Controls.Add(this.label28);
            this.groupBox50.Controls.Add(this.labelBiomeDFTemp);
            this.groupBox50.Controls.Add(this.labelBiomePWTemp);
            this.groupBox50.Controls.Add(this.label29);
            this.groupBox50.Controls.Add(this.labelBiomeDFDrain);
            this.groupBox50.Controls.Add(this.labelBiomePWDrain);
            this.groupBox50.Controls.Add(this.label30);
            this.groupBox50.Controls.Add(this.labelBiomeDFSav);
            this.groupBox50.Controls.Add(this.labelBiomePWSav);
            this.groupBox50.Location = new System.Drawing.Point(12, 35);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(150, 139);
            this.groupBox50.TabIndex = 2;
            this.groupBox50.TabStop = false;
            this.groupBox50.Text = "Map Sources";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(85, 19);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(21, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "DF";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(117, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(25, 13);
            this.label23.TabIndex = 1;
            this.label23.Text = "PW";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 40);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Elevation";
            // 
            // labelBiomeDFElev
            // 
            this.labelBiomeDFElev.BackColor = System.Drawing.Color.OrangeRed;
            this.labelBiomeDFElev.Location = new System.Drawing.Point(80, 38);
            this.labelBiomeDFElev.Name = "labelBiomeDFElev";
            this.labelBiomeDFElev.Size = new System.Drawing.Size(30, 17);
            this.labelBiomeDFElev.TabIndex = 3;
            this.labelBiomeDFElev.Text = "NO";
            this.labelBiomeDFElev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBiomePWElev
            // 
            this.labelBiomePWElev.BackColor = System.Drawing.Color.OrangeRed;
            this.labelBiomePWElev.Location = new System.Drawing.Point(114, 38);
            this.labelBiomePWElev.Name = "labelBiomePWElev";
            this.labelBiomePWElev.Size = new System.Drawing.Size(30, 17);
            this.labelBiomePWElev.TabIndex = 4;
            this.labelBiomePWElev.Text = "NO";
            this.labelBiomePWElev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 59);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(42, 13);
            this.label27.TabIndex = 5;
            this.label27.Text = "Rainfall";
            // 
            // labelBiomeDFRain
            // 
            this.labelBiomeDFRain.BackColor = System.Drawing.Color.OrangeRed;
            this.labelBiomeDFRain.Location = new System.Drawing.Point(80, 57);
            this.labelBiomeDFRain.Name = "labelBiomeDFRain";
            this.labelBiomeDFRain.Size = new System.Drawing.Size(30, 17);
            this.labelBiomeDFRain.TabIndex = 6;
            this.labelBiomeDFRain.Text = "NO";
            this.labelBiomeDFRain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBiomePWRain
            // 
            this.labelBiomePWRain.BackColor = System.Drawing.Color.OrangeRed;
            this.labelBiomePWRain.Location = new System.Drawing.Point(114, 57);
            this.labelBiomePWRain.Name = "labelBiomePWRain";
            this.labelBiomePWRain.Size = new System.Drawing.Size(30, 17);
            this.labelBiomePWRain.TabIndex = 7;
            this.labelBiomePWRain.Text = "NO";
            this.labelBiomePWRain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 78);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 13);
            this.label28.TabIndex = 8;
            this.label28.Text = "Temperature";
            // 
            // labelBiomeDFTemp
            // 
            this.labelBiomeDFTemp.BackColor = System.Drawing.Color.OrangeRed;
            this.labelBiomeDFTemp.Location = new System.Drawing.Point(80, 76);
            this.labelBiomeDFTemp.Name = "labelBiomeDFTemp";
            this.labelBiomeDFTemp.Size = new System.Drawing.Size(30, 17);
            this.labelBiomeDFTemp.TabIndex = 9;
            this.labelBiomeDFTemp.Text = "NO";
            this.labelBiomeDFTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBiomePWTemp
            // 
            this.labelBiomePWTemp.BackColor = System.Drawing.Color.OrangeRed;
            this.labelBiomePWTemp.Location = new System.Drawing.Point(114, 76);
            this.labelBiomePWTemp.Name = "labelBiomePWTemp";
            this.labelBiomePWTemp.Size = new System.Drawing.Size(30, 17);
            this.labelBiomePWTemp.TabIndex = 10;
            this.labelBiomePWTemp.Text = "NO";
            this.labelBiomePWTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 97);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(49, 13);
            this.label29.TabIndex = 11;
            this.label29.Text = "Drainage";
            // 
            // labelBiomeDFDrain
            // 
            this.labelBiomeDFDrain.BackColor = System.Drawing.Color.OrangeRed;
            this.labelBiomeDFDrain.Location = new System.Drawing.Point(80, 95);
            this.labelBiomeDFDrain.Name = "labelBiomeDFDrain";
            this.labelBiomeDFDrain.Size = new System.Drawing.Size(30, 17);
            this.labelBiomeDFDrain.TabIndex = 12;
            this.labelBiomeDFDrain.Text = "NO";
            this.labelBiomeDFDrain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBiomePWDrain
            // 
            this.labelBiomePWDrain.BackColor = System.Drawing.Color.OrangeRed;
            this.labelBiomePWDrain.Location = new System.Drawing.Point(114, 95);
            this.labelBiomePWDrain.Name = "labelBiomePWDrain";
            this.labelBiomePWDrain.Size = new System.Drawing.Size(30, 17);
            this.labelBiomePWDrain.TabIndex = 13;
            this.labelBiomePWDrain.Text = "NO";
            this.labelBiomePWDrain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 116);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(48, 13);
            this.label30.TabIndex = 14;
            this.label30.Text = "Savagery";
            // 
            // labelBiomeDFSav
            // 
            this.labelBiomeDFSav.BackColor = System.Drawing.Color.OrangeRed;
            this.labelBiomeDFSav.Location = new System.Drawing.Point(80, 114);
            this.labelBiomeDFSav.Name = "labelBiomeDFSav";
            this.labelBiomeDFSav.Size = new System.Drawing.Size(30, 17);
            this.labelBiomeDFSav.TabIndex = 15;
            this.labelBiomeDFSav.Text = "NO";
            this.labelBiomeDFSav.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBiomePWSav
            // 
            this.labelBiomePWSav.BackColor = System.Drawing.Color.OrangeRed;
            this.labelBiomePWSav.Location = new System.Drawing.Point(114, 114);
            this.labelBiomePWSav.Name = "labelBiomePWSav";
            this.labelBiomePWSav.Size = new System.Drawing.Size(30, 17);
            this.labelBiomePWSav.TabIndex = 16;
            this.labelBiomePWSav.Text = "NO";
            this.labelBiomePWSav.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxBiomeZoom
            // 
            this.comboBoxBiomeZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBiomeZoom.FormattingEnabled = true;
            this.comboBoxBiomeZoom.Items.AddRange(new object[] {
            "100%",
            "50%",
            "25%"});
            this.comboBoxBiomeZoom.Location = new System.Drawing.Point(81, 8);
            this.comboBoxBiomeZoom.Name = "comboBoxBiomeZoom";
            this.comboBoxBiomeZoom.Size = new System.Drawing.Size(64, 21);
            this.comboBoxBiomeZoom.TabIndex = 1;
            this.comboBoxBiomeZoom.SelectedIndexChanged += new System.EventHandler(this.comboBoxBiomeZoom_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Zoom Level";
            // 
            // panelBiomeTab
            // 
            this.panelBiomeTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBiomeTab.AutoScroll = true;
            this.panelBiomeTab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBiomeTab.Controls.Add(this.picBoxBiomeMap);
            this.panelBiomeTab.Location = new System.Drawing.Point(0, 0);
            this.panelBiomeTab.Name = "panelBiomeTab";
            this.panelBiomeTab.Size = new System.Drawing.Size(673, 740);
            this.panelBiomeTab.TabIndex = 0;
            // 
            // picBoxBiomeMap
            // 
            this.picBoxBiomeMap.Location = new System.Drawing.Point(3, 3);
            this.picBoxBiomeMap.Name = "picBoxBiomeMap";
            this.picBoxBiomeMap.Size = new System.Drawing.Size(100, 50);
            this.picBoxBiomeMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxBiomeMap.TabIndex = 0;
            this.picBoxBiomeMap.TabStop = false;
            this.picBoxBiomeMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxBiomeMap_MouseMove);
        }
    }
}
