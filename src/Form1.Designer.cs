using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Serialization;



namespace ObviLio
{
    partial class Form1
    {
       private void InitializeComponentPart4()
        {
            this.comboBoxVolcZoom.Items.AddRange(new object[] {
            "100%",
            "200%",
            "300%",
            "400%",
            "500%",
            "600%",
            "700%",
            "800%"});
            this.comboBoxVolcZoom.Location = new System.Drawing.Point(135, 8);
            this.comboBoxVolcZoom.Name = "comboBoxVolcZoom";
            this.comboBoxVolcZoom.Size = new System.Drawing.Size(64, 21);
            this.comboBoxVolcZoom.TabIndex = 1;
            this.comboBoxVolcZoom.SelectedIndexChanged += new System.EventHandler(this.comboBoxVolcZoom_SelectedIndexChanged);
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(66, 11);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(63, 13);
            this.label126.TabIndex = 0;
            this.label126.Text = "Zoom Level";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.groupBoxVolcNoise);
            this.panel2.Controls.Add(this.groupBoxVolcCusp);
            this.panel2.Controls.Add(this.groupBoxVolcMap);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(573, 740);
            this.panel2.TabIndex = 5;
            // 
            // groupBoxVolcNoise
            // 
            this.groupBoxVolcNoise.AutoSize = true;
            this.groupBoxVolcNoise.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxVolcNoise.Controls.Add(this.picBoxVolcNoise);
            this.groupBoxVolcNoise.Location = new System.Drawing.Point(4, 189);
            this.groupBoxVolcNoise.Name = "groupBoxVolcNoise";
            this.groupBoxVolcNoise.Size = new System.Drawing.Size(112, 88);
            this.groupBoxVolcNoise.TabIndex = 3;
            this.groupBoxVolcNoise.TabStop = false;
            this.groupBoxVolcNoise.Text = "Noise Field";

            // 
            // picBoxVolcNoise
            // 
            this.picBoxVolcNoise.Location = new System.Drawing.Point(6, 19);
            this.picBoxVolcNoise.Name = "picBoxVolcNoise";
            this.picBoxVolcNoise.Size = new System.Drawing.Size(100, 50);
            this.picBoxVolcNoise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxVolcNoise.TabIndex = 0;
            this.picBoxVolcNoise.TabStop = false;
            this.picBoxVolcNoise.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxVolcNoise_MouseDown);
            this.picBoxVolcNoise.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxVolcNoise_MouseMove);
            // 
            // groupBoxVolcCusp
            // 
            this.groupBoxVolcCusp.AutoSize = true;
            this.groupBoxVolcCusp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxVolcCusp.Controls.Add(this.picBoxVolcCusp);
            this.groupBoxVolcCusp.Location = new System.Drawing.Point(3, 97);
            this.groupBoxVolcCusp.Name = "groupBoxVolcCusp";
            this.groupBoxVolcCusp.Size = new System.Drawing.Size(112, 88);
            this.groupBoxVolcCusp.TabIndex = 3;
            this.groupBoxVolcCusp.TabStop = false;
            this.groupBoxVolcCusp.Text = "Elevation Cusp Map";
            this.groupBoxVolcCusp.SizeChanged += new System.EventHandler(this.groupBoxVolcCusp_SizeChanged);
            // 
            // picBoxVolcCusp
            // 
            this.picBoxVolcCusp.Location = new System.Drawing.Point(6, 19);
            this.picBoxVolcCusp.Name = "picBoxVolcCusp";
            this.picBoxVolcCusp.Size = new System.Drawing.Size(100, 50);
            this.picBoxVolcCusp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxVolcCusp.TabIndex = 0;
            this.picBoxVolcCusp.TabStop = false;
            // 
            // groupBoxVolcMap
            // 
            this.groupBoxVolcMap.AutoSize = true;
            this.groupBoxVolcMap.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxVolcMap.Controls.Add(this.picBoxVolcMap);
            this.groupBoxVolcMap.Location = new System.Drawing.Point(3, 3);
            this.groupBoxVolcMap.Name = "groupBoxVolcMap";
            this.groupBoxVolcMap.Size = new System.Drawing.Size(112, 88);
            this.groupBoxVolcMap.TabIndex = 2;
            this.groupBoxVolcMap.TabStop = false;
            this.groupBoxVolcMap.Text = "Volcanism Map";
            this.groupBoxVolcMap.SizeChanged += new System.EventHandler(this.groupBoxVolcMap_SizeChanged);
            // 
            // picBoxVolcMap
            // 
            this.picBoxVolcMap.Location = new System.Drawing.Point(6, 19);
            this.picBoxVolcMap.Name = "picBoxVolcMap";
            this.picBoxVolcMap.Size = new System.Drawing.Size(100, 50);
            this.picBoxVolcMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxVolcMap.TabIndex = 0;
            this.picBoxVolcMap.TabStop = false;
            this.picBoxVolcMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxVolcMap_MouseDown);
            this.picBoxVolcMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxVolcMap_MouseMove);
            this.picBoxVolcMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxVolcMap_MouseUp);
            // 
            // tabSavage
            // 
            this.tabSavage.AutoScroll = true;
            this.tabSavage.Controls.Add(this.panel10);
            this.tabSavage.Controls.Add(this.panel9);
            this.tabSavage.Location = new System.Drawing.Point(4, 22);
            this.tabSavage.Name = "tabSavage";
            this.tabSavage.Padding = new System.Windows.Forms.Padding(3);
            this.tabSavage.Size = new System.Drawing.Size(847, 746);
            this.tabSavage.TabIndex = 6;
            this.tabSavage.Text = "Savagery Map";
            this.tabSavage.UseVisualStyleBackColor = true;
            this.tabSavage.Enter += new System.EventHandler(this.tabSavage_Enter);
            this.tabSavage.Leave += new System.EventHandler(this.tabSavage_Leave);
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.AutoSize = true;
            this.panel10.Controls.Add(this.groupBox33);
            this.panel10.Controls.Add(this.groupBox34);
            this.panel10.Controls.Add(this.groupBox35);
            this.panel10.Controls.Add(this.groupBox39);
            this.panel10.Controls.Add(this.comboBoxSavZoom);
            this.panel10.Controls.Add(this.label127);
            this.panel10.Location = new System.Drawing.Point(576, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(268, 430);
            this.panel10.TabIndex = 19;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.miniTrackbarSavNeutral);
            this.groupBox33.Controls.Add(this.labelSavNeutral);
            this.groupBox33.Location = new System.Drawing.Point(12, 81);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(245, 40);
            this.groupBox33.TabIndex = 3;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Percent Below Neutral Threshold";
            // 
            // miniTrackbarSavNeutral
            // 
            this.miniTrackbarSavNeutral.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarSavNeutral.Maximum = 100;
            this.miniTrackbarSavNeutral.Name = "miniTrackbarSavNeutral";
            this.miniTrackbarSavNeutral.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarSavNeutral.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarSavNeutral.TabIndex = 1;
            this.miniTrackbarSavNeutral.TickFrequency = 5;
            this.miniTrackbarSavNeutral.Value = 66;
            this.miniTrackbarSavNeutral.ValueChanged += new System.EventHandler(this.miniTrackbarSavNeutral_ValueChanged);
            // 
            // labelSavNeutral
            // 
            this.labelSavNeutral.AutoSize = true;
            this.labelSavNeutral.Location = new System.Drawing.Point(10, 19);
            this.labelSavNeutral.Name = "labelSavNeutral";
            this.labelSavNeutral.Size = new System.Drawing.Size(27, 13);
            this.labelSavNeutral.TabIndex = 0;
            this.labelSavNeutral.Text = "%66";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.miniTrackbarSavBenign);
            this.groupBox34.Controls.Add(this.labelSavBenign);
            this.groupBox34.Location = new System.Drawing.Point(12, 35);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(245, 40);
            this.groupBox34.TabIndex = 2;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Percent Below Benign Threshold";
            // 
            // miniTrackbarSavBenign
            // 
            this.miniTrackbarSavBenign.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarSavBenign.Maximum = 100;
            this.miniTrackbarSavBenign.Name = "miniTrackbarSavBenign";
            this.miniTrackbarSavBenign.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarSavBenign.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarSavBenign.TabIndex = 1;
            this.miniTrackbarSavBenign.TickFrequency = 5;
            this.miniTrackbarSavBenign.Value = 33;
            this.miniTrackbarSavBenign.ValueChanged += new System.EventHandler(this.miniTrackbarSavBenign_ValueChanged);
            // 
            // labelSavBenign
            // 
            this.labelSavBenign.AutoSize = true;
            this.labelSavBenign.Location = new System.Drawing.Point(10, 19);
            this.labelSavBenign.Name = "labelSavBenign";
            this.labelSavBenign.Size = new System.Drawing.Size(27, 13);
            this.labelSavBenign.TabIndex = 0;
            this.labelSavBenign.Text = "%33";
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.groupBox25);
            this.groupBox35.Controls.Add(this.label10);
            this.groupBox35.Controls.Add(this.comboBoxSavGradType);
            this.groupBox35.Controls.Add(this.groupBox38);
            this.groupBox35.Controls.Add(this.buttonGenSavGradMap);
            this.groupBox35.Location = new System.Drawing.Point(12, 127);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(245, 174);
            this.groupBox35.TabIndex = 4;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Savagery Gradient Map";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.buttonSetGradientCenter);
            this.groupBox25.Controls.Add(this.label119);
            this.groupBox25.Controls.Add(this.label11);
            this.groupBox25.Controls.Add(this.upDownSavHeartY);
            this.groupBox25.Controls.Add(this.upDownSavHeartX);
            this.groupBox25.Location = new System.Drawing.Point(7, 43);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(229, 48);
            this.groupBox25.TabIndex = 2;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Gradient Center Point";
            // 
            // buttonSetGradientCenter
            // 
            this.buttonSetGradientCenter.Enabled = false;
            this.buttonSetGradientCenter.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonSetGradientCenter.Location = new System.Drawing.Point(10, 14);
            this.buttonSetGradientCenter.Name = "buttonSetGradientCenter";
            this.buttonSetGradientCenter.Size = new System.Drawing.Size(26, 30);
            this.buttonSetGradientCenter.TabIndex = 0;
            this.buttonSetGradientCenter.TabStop = false;
            this.buttonSetGradientCenter.UseVisualStyleBackColor = true;
            this.buttonSetGradientCenter.Click += new System.EventHandler(this.buttonSetGradientCenter_Click);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(141, 21);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(17, 13);
            this.label119.TabIndex = 3;
            this.label119.Text = "Y:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(47, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "X:";
            // 
            // upDownSavHeartY
            // 
            this.upDownSavHeartY.Enabled = false;
            this.upDownSavHeartY.Location = new System.Drawing.Point(164, 19);
            this.upDownSavHeartY.Maximum = new decimal(new int[] {
        257,
        0,
        0,
        0});
         
            this.upDownSavHeartY.Name = "upDownSavHeartY";
            this.upDownSavHeartY.Size = new System.Drawing.Size(59, 20);
            this.upDownSavHeartY.TabIndex = 4;
            this.upDownSavHeartY.ValueChanged += new System.EventHandler(this.upDownSavHeartY_ValueChanged);
            // 
            // upDownSavHeartX
            // 
            this.upDownSavHeartX.Enabled = false;
            this.upDownSavHeartX.Location = new System.Drawing.Point(70, 19);
            this.upDownSavHeartX.Maximum = new decimal(new int[] {
        257,
        0,
        0,
        0});

            this.upDownSavHeartX.Name = "upDownSavHeartX";
            this.upDownSavHeartX.Size = new System.Drawing.Size(59, 20);
            this.upDownSavHeartX.TabIndex = 2;
            this.upDownSavHeartX.ValueChanged += new System.EventHandler(this.upDownSavHeartX_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Gradient Type:";
            // 
            // comboBoxSavGradType
            // 
            this.comboBoxSavGradType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSavGradType.FormattingEnabled = true;
            this.comboBoxSavGradType.Items.AddRange(new object[] {
            "Savage East",
            "Wild West",
            "Heart of Savagery",
            "Surrounded!"});
            this.comboBoxSavGradType.Location = new System.Drawing.Point(103, 16);
            this.comboBoxSavGradType.Name = "comboBoxSavGradType";
            this.comboBoxSavGradType.Size = new System.Drawing.Size(122, 21);
            this.comboBoxSavGradType.TabIndex = 1;
            this.comboBoxSavGradType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSavGradType_SelectedIndexChanged);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.miniTrackbarSavGradWeight);
            this.groupBox38.Controls.Add(this.labelSavGradWeight);
            this.groupBox38.Location = new System.Drawing.Point(6, 97);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(230, 40);
            this.groupBox38.TabIndex = 3;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Savagery Gradient Map Weight";
            // 
            // miniTrackbarSavGradWeight
            // 
            this.miniTrackbarSavGradWeight.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarSavGradWeight.Maximum = 100;
            this.miniTrackbarSavGradWeight.Name = "miniTrackbarSavGradWeight";
            this.miniTrackbarSavGradWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarSavGradWeight.Size = new System.Drawing.Size(181, 21);
            this.miniTrackbarSavGradWeight.TabIndex = 1;
            this.miniTrackbarSavGradWeight.TickFrequency = 5;
            this.miniTrackbarSavGradWeight.Value = 100;
            this.miniTrackbarSavGradWeight.ValueChanged += new System.EventHandler(this.miniTrackbarSavGradWeight_ValueChanged);
            // 
            // labelSavGradWeight
            // 
            this.labelSavGradWeight.AutoSize = true;
            this.labelSavGradWeight.Location = new System.Drawing.Point(10, 19);
            this.labelSavGradWeight.Name = "labelSavGradWeight";
            this.labelSavGradWeight.Size = new System.Drawing.Size(25, 13);
            this.labelSavGradWeight.TabIndex = 0;
            this.labelSavGradWeight.Text = "100";
            // 
            // buttonGenSavGradMap
            // 
            this.buttonGenSavGradMap.Location = new System.Drawing.Point(7, 143);
            this.buttonGenSavGradMap.Name = "buttonGenSavGradMap";
            this.buttonGenSavGradMap.Size = new System.Drawing.Size(229, 23);
            this.buttonGenSavGradMap.TabIndex = 4;
            this.buttonGenSavGradMap.Text = "Generate Savagery Gradient Map";
            this.buttonGenSavGradMap.UseVisualStyleBackColor = true;
            this.buttonGenSavGradMap.Click += new System.EventHandler(this.buttonGenSavGradMap_Click);
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.miniTrackbarSavNoiseSmoothness);
            this.groupBox39.Controls.Add(this.labelSavNoiseSmoothness);
            this.groupBox39.Controls.Add(this.miniTrackbarSavNoiseWeight);
            this.groupBox39.Controls.Add(this.labelSavNoiseWeight);
            this.groupBox39.Controls.Add(this.miniTrackbarSavNoiseSize);
            this.groupBox39.Controls.Add(this.labelSavNoiseSize);
            this.groupBox39.Controls.Add(this.buttonGenSavNoiseMap);
            this.groupBox39.Location = new System.Drawing.Point(12, 301);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(245, 126);
            this.groupBox39.TabIndex = 5;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Noise Control";
            // 
            // miniTrackbarSavNoiseSmoothness
            // 
            this.miniTrackbarSavNoiseSmoothness.Location = new System.Drawing.Point(103, 69);
            this.miniTrackbarSavNoiseSmoothness.Maximum = 100;
            this.miniTrackbarSavNoiseSmoothness.Name = "miniTrackbarSavNoiseSmoothness";
            this.miniTrackbarSavNoiseSmoothness.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarSavNoiseSmoothness.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarSavNoiseSmoothness.TabIndex = 5;
            this.miniTrackbarSavNoiseSmoothness.TickFrequency = 5;
            this.miniTrackbarSavNoiseSmoothness.Value = 50;
            this.miniTrackbarSavNoiseSmoothness.ValueChanged += new System.EventHandler(this.miniTrackbarSavNoiseSmoothness_ValueChanged);
            // 
            // labelSavNoiseSmoothness
            // 
            this.labelSavNoiseSmoothness.AutoSize = true;
            this.labelSavNoiseSmoothness.Location = new System.Drawing.Point(7, 71);
            this.labelSavNoiseSmoothness.Name = "labelSavNoiseSmoothness";
            this.labelSavNoiseSmoothness.Size = new System.Drawing.Size(89, 13);
            this.labelSavNoiseSmoothness.TabIndex = 4;
            this.labelSavNoiseSmoothness.Text = "Smoothness = 50";
            // 
            // miniTrackbarSavNoiseWeight
            // 
            this.miniTrackbarSavNoiseWeight.Location = new System.Drawing.Point(103, 19);
            this.miniTrackbarSavNoiseWeight.Maximum = 100;
            this.miniTrackbarSavNoiseWeight.Name = "miniTrackbarSavNoiseWeight";
            this.miniTrackbarSavNoiseWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarSavNoiseWeight.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarSavNoiseWeight.TabIndex = 1;
            this.miniTrackbarSavNoiseWeight.TickFrequency = 5;
            this.miniTrackbarSavNoiseWeight.Value = 50;
            this.miniTrackbarSavNoiseWeight.ValueChanged += new System.EventHandler(this.miniTrackbarSavNoiseWeight_ValueChanged);
            // 
            // labelSavNoiseWeight
            // 
            this.labelSavNoiseWeight.AutoSize = true;
            this.labelSavNoiseWeight.Location = new System.Drawing.Point(32, 21);
            this.labelSavNoiseWeight.Name = "labelSavNoiseWeight";
            this.labelSavNoiseWeight.Size = new System.Drawing.Size(65, 13);
            this.labelSavNoiseWeight.TabIndex = 0;
            this.labelSavNoiseWeight.Text = "Weight = 50";
            // 
            // miniTrackbarSavNoiseSize
            // 
            this.miniTrackbarSavNoiseSize.Location = new System.Drawing.Point(103, 44);
            this.miniTrackbarSavNoiseSize.Maximum = 100;
            this.miniTrackbarSavNoiseSize.Name = "miniTrackbarSavNoiseSize";
            this.miniTrackbarSavNoiseSize.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarSavNoiseSize.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarSavNoiseSize.TabIndex = 3;
            this.miniTrackbarSavNoiseSize.TickFrequency = 5;
            this.miniTrackbarSavNoiseSize.Value = 50;
            this.miniTrackbarSavNoiseSize.ValueChanged += new System.EventHandler(this.miniTrackbarSavNoiseSize_ValueChanged);
            // 
            // labelSavNoiseSize
            // 
            this.labelSavNoiseSize.AutoSize = true;
            this.labelSavNoiseSize.Location = new System.Drawing.Point(7, 46);
            this.labelSavNoiseSize.Name = "labelSavNoiseSize";
            this.labelSavNoiseSize.Size = new System.Drawing.Size(90, 13);
            this.labelSavNoiseSize.TabIndex = 2;
            this.labelSavNoiseSize.Text = "Feature Size = 50";
            // 
            // buttonGenSavNoiseMap
            // 
            this.buttonGenSavNoiseMap.Location = new System.Drawing.Point(9, 94);
            this.buttonGenSavNoiseMap.Name = "buttonGenSavNoiseMap";
            this.buttonGenSavNoiseMap.Size = new System.Drawing.Size(230, 23);
            this.buttonGenSavNoiseMap.TabIndex = 6;
            this.buttonGenSavNoiseMap.Text = "Generate New Noise Field";
            this.buttonGenSavNoiseMap.UseVisualStyleBackColor = true;
            this.buttonGenSavNoiseMap.Click += new System.EventHandler(this.buttonGenSavNoiseMap_Click);
            // 
            // comboBoxSavZoom
            // 
            this.comboBoxSavZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSavZoom.FormattingEnabled = true;
            this.comboBoxSavZoom.Items.AddRange(new object[] {
            "100%",
            "200%",
            "300%",
            "400%",
            "500%",
            "600%",
            "700%",
            "800%"});
            this.comboBoxSavZoom.Location = new System.Drawing.Point(135, 8);
            this.comboBoxSavZoom.Name = "comboBoxSavZoom";
            this.comboBoxSavZoom.Size = new System.Drawing.Size(64, 21);
            this.comboBoxSavZoom.TabIndex = 1;
            this.comboBoxSavZoom.SelectedIndexChanged += new System.EventHandler(this.comboBoxSavZoom_SelectedIndexChanged);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(66, 11);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(63, 13);
            this.label127.TabIndex = 0;
            this.label127.Text = "Zoom Level";
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel9.AutoScroll = true;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Controls.Add(this.groupBoxSavNoise);
            this.panel9.Controls.Add(this.groupBoxSavGradMap);
            this.panel9.Controls.Add(this.groupBoxSavMap);
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(573, 740);
            this.panel9.TabIndex = 6;
            // 
            // groupBoxSavNoise
            // 
            this.groupBoxSavNoise.AutoSize = true;
            this.groupBoxSavNoise.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxSavNoise.Controls.Add(this.picBoxSavNoise);
            this.groupBoxSavNoise.Location = new System.Drawing.Point(4, 189);
            this.groupBoxSavNoise.Name = "groupBoxSavNoise";
            this.groupBoxSavNoise.Size = new System.Drawing.Size(112, 88);
            this.groupBoxSavNoise.TabIndex = 3;
            this.groupBoxSavNoise.TabStop = false;
            this.groupBoxSavNoise.Text = "Noise Field";

            // 
            // picBoxSavNoise
            // 
            this.picBoxSavNoise.Location = new System.Drawing.Point(6, 19);
            this.picBoxSavNoise.Name = "picBoxSavNoise";
            this.picBoxSavNoise.Size = new System.Drawing.Size(100, 50);
            this.picBoxSavNoise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxSavNoise.TabIndex = 0;
            this.picBoxSavNoise.TabStop = false;
            this.picBoxSavNoise.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxSavNoise_MouseDown);
            this.picBoxSavNoise.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxSavNoise_MouseMove);
            // 
            // groupBoxSavGradMap
            // 
            this.groupBoxSavGradMap.AutoSize = true;
            this.groupBoxSavGradMap.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxSavGradMap.Controls.Add(this.picBoxSavGradMap);
            this.groupBoxSavGradMap.Location = new System.Drawing.Point(3, 97);
            this.groupBoxSavGradMap.Name = "groupBoxSavGradMap";
            this.groupBoxSavGradMap.Size = new System.Drawing.Size(112, 88);
            this.groupBoxSavGradMap.TabIndex = 3;
            this.groupBoxSavGradMap.TabStop = false;
            this.groupBoxSavGradMap.Text = "Savagery Gradient Map";
            this.groupBoxSavGradMap.SizeChanged += new System.EventHandler(this.groupBoxSavGradMap_SizeChanged);
            // 
            // picBoxSavGradMap
            // 
            this.picBoxSavGradMap.Location = new System.Drawing.Point(6, 19);
            this.picBoxSavGradMap.Name = "picBoxSavGradMap";
            this.picBoxSavGradMap.Size = new System.Drawing.Size(100, 50);
            this.picBoxSavGradMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxSavGradMap.TabIndex = 0;
            this.picBoxSavGradMap.TabStop = false;
            // 
            // groupBoxSavMap
            // 
            this.groupBoxSavMap.AutoSize = true;
            this.groupBoxSavMap.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxSavMap.Controls.Add(this.picBoxSavMap);
            this.groupBoxSavMap.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSavMap.Name = "groupBoxSavMap";
            this.groupBoxSavMap.Size = new System.Drawing.Size(112, 88);
            this.groupBoxSavMap.TabIndex = 2;
            this.groupBoxSavMap.TabStop = false;
            this.groupBoxSavMap.Text = "Savagery Map";
            this.groupBoxSavMap.SizeChanged += new System.EventHandler(this.groupBoxSavMap_SizeChanged);
            // 
            // picBoxSavMap
            // 
            this.picBoxSavMap.Location = new System.Drawing.Point(6, 19);
            this.picBoxSavMap.Name = "picBoxSavMap";
            this.picBoxSavMap.Size = new System.Drawing.Size(100, 50);
            this.picBoxSavMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxSavMap.TabIndex = 0;
            this.picBoxSavMap.TabStop = false;
            this.picBoxSavMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxSavMap_MouseDown);
            this.picBoxSavMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxSavMap_MouseMove);
            this.picBoxSavMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxSavMap_MouseUp);
            // 
            // tabOptions
            // 
            this.tabOptions.AutoScroll = true;
            this.tabOptions.Controls.Add(this.label125);
            this.tabOptions.Controls.Add(this.label124);
            this.tabOptions.Controls.Add(this.upDownAutoSaveMinutes);
            this.tabOptions.Controls.Add(this.textBoxCharSetName);
            this.tabOptions.Controls.Add(this.buttonOpenCharSet);
            this.tabOptions.Controls.Add(this.label12);
            this.tabOptions.Location = new System.Drawing.Point(4, 22);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabOptions.Size = new System.Drawing.Size(847, 746);
            this.tabOptions.TabIndex = 10;
            this.tabOptions.Text = "Options";
            this.tabOptions.UseVisualStyleBackColor = true;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(177, 38);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(43, 13);
            this.label125.TabIndex = 5;
            this.label125.Text = "minutes";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(31, 38);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(84, 13);
            this.label124.TabIndex = 3;
            this.label124.Text = "Auto save every";
            // 
            // upDownAutoSaveMinutes
            // 
            this.upDownAutoSaveMinutes.Location = new System.Drawing.Point(121, 36);
            this.upDownAutoSaveMinutes.Maximum = new decimal(new int[] {
        120,
        0,
        0,
        0});
           
            this.upDownAutoSaveMinutes.Name = "upDownAutoSaveMinutes";
            this.upDownAutoSaveMinutes.Size = new System.Drawing.Size(50, 20);
            this.upDownAutoSaveMinutes.TabIndex = 4;
            this.upDownAutoSaveMinutes.ValueChanged += new System.EventHandler(this.upDownAutoSaveMinutes_ValueChanged);
            // 
            // textBoxCharSetName
            // 
            this.textBoxCharSetName.Location = new System.Drawing.Point(121, 10);
            this.textBoxCharSetName.Name = "textBoxCharSetName";
            this.textBoxCharSetName.ReadOnly = true;
            this.textBoxCharSetName.Size = new System.Drawing.Size(153, 20);
            this.textBoxCharSetName.TabIndex = 1;
            this.textBoxCharSetName.TabStop = false;
            // 
            // buttonOpenCharSet
            // 
            this.buttonOpenCharSet.Location = new System.Drawing.Point(280, 6);
            this.buttonOpenCharSet.Name = "buttonOpenCharSet";
            this.buttonOpenCharSet.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenCharSet.TabIndex = 2;
            this.buttonOpenCharSet.Text = "Browse";
            this.buttonOpenCharSet.UseVisualStyleBackColor = true;
            this.buttonOpenCharSet.Click += new System.EventHandler(this.buttonOpenCharSet_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(105, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "DF character set file:";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(838, 651);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "tabPage1";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Location = new System.Drawing.Point(3, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(572, 639);
            this.panel1.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(838, 651);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "tabPage2";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(838, 651);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "tabPage3";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(838, 651);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "tabPage4";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.trackBar1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(8, 365);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(245, 109);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Noise Control";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(87, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Feature Size = 50";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(6, 32);
            this.trackBar1.Maximum = 101;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(230, 45);
            this.trackBar1.TabIndex = 6;
            this.trackBar1.TickFrequency = 5;
            this.trackBar1.Value = 50;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 80);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(230, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Generate New Noise Field";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.button6);
            this.groupBox2.Controls.Add(this.button7);
            this.groupBox2.Controls.Add(this.button8);
            this.groupBox2.Controls.Add(this.button9);
            this.groupBox2.Controls.Add(this.button10);
            this.groupBox2.Location = new System.Drawing.Point(8, 178);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(245, 181);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Coast Control";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.DarkKhaki;
            this.button2.Location = new System.Drawing.Point(79, 48);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(88, 87);
            this.button2.TabIndex = 14;
            this.button2.Text = "Inland Sea";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.DarkKhaki;
            this.button3.Enabled = false;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(173, 16);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(31, 27);
            this.button3.TabIndex = 22;
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = false;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.DarkKhaki;
            this.button4.Location = new System.Drawing.Point(42, 49);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(31, 86);
            this.button4.TabIndex = 15;
            this.button4.Text = "W";
            this.button4.UseVisualStyleBackColor = false;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.DarkKhaki;
            this.button5.Enabled = false;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(42, 16);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(31, 27);
            this.button5.TabIndex = 21;
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = false;
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.DarkKhaki;
            this.button6.Location = new System.Drawing.Point(173, 49);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(31, 86);
            this.button6.TabIndex = 16;
            this.button6.Text = "E";
            this.button6.UseVisualStyleBackColor = false;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.DarkKhaki;
            this.button7.Enabled = false;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Location = new System.Drawing.Point(173, 141);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(31, 27);
            this.button7.TabIndex = 20;
            this.button7.TabStop = false;
            this.button7.UseVisualStyleBackColor = false;
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.DarkKhaki;
            this.button8.Location = new System.Drawing.Point(79, 15);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(88, 27);
            this.button8.TabIndex = 17;
            this.button8.Text = "N";
            this.button8.UseVisualStyleBackColor = false;
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.DarkKhaki;
            this.button9.Enabled = false;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(42, 141);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(31, 27);
            this.button9.TabIndex = 19;
            this.button9.TabStop = false;
            this.button9.UseVisualStyleBackColor = false;
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.DarkKhaki;
            this.button10.Location = new System.Drawing.Point(79, 141);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(88, 27);
            this.button10.TabIndex = 18;
            this.button10.Text = "S";
            this.button10.UseVisualStyleBackColor = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.trackBar2);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(8, 34);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(251, 66);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Percent Below Sea Level";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(52, 19);
            this.trackBar2.Maximum = 100;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(193, 45);
            this.trackBar2.TabIndex = 6;
            this.trackBar2.TickFrequency = 5;
            this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBar2.Value = 25;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "%25";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.trackBar3);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Location = new System.Drawing.Point(8, 106);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(251, 66);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Percent Below Tree Line";
            // 
            // trackBar3
            // 
            this.trackBar3.Location = new System.Drawing.Point(52, 19);
            this.trackBar3.Maximum = 100;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(193, 45);
            this.trackBar3.TabIndex = 6;
            this.trackBar3.TickFrequency = 5;
            this.trackBar3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBar3.Value = 75;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "%75";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Zoom Level";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(87, 7);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(97, 23);
            this.button11.TabIndex = 4;
            this.button11.Text = "unknown";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.AutoSize = true;
            this.groupBox5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox5.Controls.Add(this.pictureBox1);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(112, 88);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Final Elevation Map";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.AutoSize = true;
            this.groupBox6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox6.Controls.Add(this.pictureBox3);
            this.groupBox6.Location = new System.Drawing.Point(3, 94);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(112, 88);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Noise Field";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(6, 19);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            //
            //menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(855, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            //
            //fileToolStripMenuItem
            //
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openMapSetToolStripMenuItem,
            this.toolStripSeparator3,
            this.saveMapSetToolStripMenuItem,
            this.saveMapSetAsToolStripMenuItem,
            this.toolStripSeparator2,
            this.openToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            //
            //openMapSetToolStripMenuItem
            //
            this.openMapSetToolStripMenuItem.Name = "openMapSetToolStripMenuItem";
            this.openMapSetToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openMapSetToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.openMapSetToolStripMenuItem.Text = "Open Map Set...";
            this.openMapSetToolStripMenuItem.Click += new System.EventHandler(this.openMapSetToolStripMenuItem_Click);
            //
            //toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(232, 6);
            //
            //saveMapSetToolStripMenuItem
            //
            this.saveMapSetToolStripMenuItem.Name = "saveMapSetToolStripMenuItem";
            this.saveMapSetToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveMapSetToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.saveMapSetToolStripMenuItem.Text = "Save Map Set";
            this.saveMapSetToolStripMenuItem.Click += new System.EventHandler(this.saveMapSetToolStripMenuItem_Click);
            //
            //saveMapSetAsToolStripMenuItem
            //
            this.saveMapSetAsToolStripMenuItem.Name = "saveMapSetAsToolStripMenuItem";
            this.saveMapSetAsToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.saveMapSetAsToolStripMenuItem.Text = "Save Map Set As...";
            this.saveMapSetAsToolStripMenuItem.Click += new System.EventHandler(this.saveMapSetAsToolStripMenuItem_Click);
            //
            //toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(232, 6);
            //
            //openToolStripMenuItem
            //
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.openToolStripMenuItem.Text = "Import world_gen File...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            //
            //toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(232, 6);
            //
            //saveToolStripMenuItem
            //
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.saveToolStripMenuItem.Text = "Export world_gen File";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            //
            //saveAsToolStripMenuItem
            //
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.saveAsToolStripMenuItem.Text = "Export world_gen File As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            //
            //editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripSeparator4,
            this.setMapAspectRatioToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            //
            //undoToolStripMenuItem
            //
            this.undoToolStripMenuItem.Enabled = false;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.undoToolStripMenuItem.Text = "Undo Map Edit";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            //
            //redoToolStripMenuItem
            //
            this.redoToolStripMenuItem.Enabled = false;
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.redoToolStripMenuItem.Text = "Redo Map Edit";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            //
            //toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(191, 6);
            //
            //setMapAspectRatioToolStripMenuItem
            //
            this.setMapAspectRatioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.matchParamSetToolStripMenuItem,
            this.x1ToolStripMenuItem,
            this.x1ToolStripMenuItem1,
            this.x1ToolStripMenuItem2,
            this.x1ToolStripMenuItem3,
            this.x1ToolStripMenuItem4,
            this.x2ToolStripMenuItem,
            this.x4ToolStripMenuItem,
            this.x8ToolStripMenuItem,
            this.x16ToolStripMenuItem});
            this.setMapAspectRatioToolStripMenuItem.Name = "setMapAspectRatioToolStripMenuItem";
            this.setMapAspectRatioToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.setMapAspectRatioToolStripMenuItem.Text = "Set Map Aspect Ratio";
            //
            //matchParamSetToolStripMenuItem
            //
            this.matchParamSetToolStripMenuItem.Name = "matchParamSetToolStripMenuItem";
            this.matchParamSetToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.matchParamSetToolStripMenuItem.Text = "Match Param Set";
            this.matchParamSetToolStripMenuItem.Click += new System.EventHandler(this.matchParamSetToolStripMenuItem_Click);
            //
            //x1ToolStripMenuItem
            //
            this.x1ToolStripMenuItem.Name = "x1ToolStripMenuItem";
            this.x1ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.x1ToolStripMenuItem.Text = "1x1";
            this.x1ToolStripMenuItem.Click += new System.EventHandler(this.x1ToolStripMenuItem_Click);
            //
            //x1ToolStripMenuItem1
            //
            this.x1ToolStripMenuItem1.Name = "x1ToolStripMenuItem1";
            this.x1ToolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
            this.x1ToolStripMenuItem1.Text = "2x1";
            this.x1ToolStripMenuItem1.Click += new System.EventHandler(this.x1ToolStripMenuItem1_Click);
            //
            //x1ToolStripMenuItem2
            //
            this.x1ToolStripMenuItem2.Name = "x1ToolStripMenuItem2";
            this.x1ToolStripMenuItem2.Size = new System.Drawing.Size(164, 22);
            this.x1ToolStripMenuItem2.Text = "4x1";
            this.x1ToolStripMenuItem2.Click += new System.EventHandler(this.x1ToolStripMenuItem2_Click);
            //
            //x1ToolStripMenuItem3
            //
            this.x1ToolStripMenuItem3.Name = "x1ToolStripMenuItem3";
            this.x1ToolStripMenuItem3.Size = new System.Drawing.Size(164, 22);
            this.x1ToolStripMenuItem3.Text = "8x1";
            this.x1ToolStripMenuItem3.Click += new System.EventHandler(this.x1ToolStripMenuItem3_Click);
            //
            //x1ToolStripMenuItem4
            //
            this.x1ToolStripMenuItem4.Name = "x1ToolStripMenuItem4";
            this.x1ToolStripMenuItem4.Size = new System.Drawing.Size(164, 22);
            this.x1ToolStripMenuItem4.Text = "16x1";
            this.x1ToolStripMenuItem4.Click += new System.EventHandler(this.x1ToolStripMenuItem4_Click);
            //
            //x2ToolStripMenuItem
            //
            this.x2ToolStripMenuItem.Name = "x2ToolStripMenuItem";
            this.x2ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.x2ToolStripMenuItem.Text = "1x2";
            this.x2ToolStripMenuItem.Click += new System.EventHandler(this.x2ToolStripMenuItem_Click);
            //
            //x4ToolStripMenuItem
            //
            this.x4ToolStripMenuItem.Name = "x4ToolStripMenuItem";
            this.x4ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.x4ToolStripMenuItem.Text = "1x4";
            this.x4ToolStripMenuItem.Click += new System.EventHandler(this.x4ToolStripMenuItem_Click);
            //
            //x8ToolStripMenuItem
            //
            this.x8ToolStripMenuItem.Name = "x8ToolStripMenuItem";
            this.x8ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.x8ToolStripMenuItem.Text = "1x8";
            this.x8ToolStripMenuItem.Click += new System.EventHandler(this.x8ToolStripMenuItem_Click);
            //
            //x16ToolStripMenuItem
            //
            this.x16ToolStripMenuItem.Name = "x16ToolStripMenuItem";
            this.x16ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.x16ToolStripMenuItem.Text = "1x16";
            this.x16ToolStripMenuItem.Click += new System.EventHandler(this.x16ToolStripMenuItem_Click);
            // 
            // upDownBrushEffect
            // 
            this.upDownBrushEffect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.upDownBrushEffect.DecimalPlaces = 3;
            this.upDownBrushEffect.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.upDownBrushEffect.Location = new System.Drawing.Point(449, 3);
            this.upDownBrushEffect.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         
            this.upDownBrushEffect.Name = "upDownBrushEffect";
            this.upDownBrushEffect.Size = new System.Drawing.Size(51, 20);
            this.upDownBrushEffect.TabIndex = 2;
            this.upDownBrushEffect.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
        }
    }
}
