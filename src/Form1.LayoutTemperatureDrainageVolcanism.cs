/*
 * Lays out the temperature, drainage and volcanism tab controls, setting default values and
 * attaching change handlers.
 */
using System.Collections.Generic;

using System;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Drawing2D;


namespace ObviLio
{
    public partial class Form1 : Form
    {
        private void InitializeComponentPart3()
        {
            groupBox37.Controls.Add(this.miniTrackbarTempWarm);
            groupBox37.Controls.Add(this.labelTempWarm);
            groupBox37.Location = new System.Drawing.Point(15, 127);
            groupBox37.Name = "groupBox37";
            groupBox37.Size = new System.Drawing.Size(210, 40);
            groupBox37.TabIndex = 3;
            groupBox37.TabStop = false;
            groupBox37.Text = "Percent Below Warm Threshold";

            this.miniTrackbarTempWarm.Location = new System.Drawing.Point(40, 13);
            this.miniTrackbarTempWarm.Maximum = 100;
            this.miniTrackbarTempWarm.Name = "miniTrackbarTempWarm";
            this.miniTrackbarTempWarm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarTempWarm.Size = new System.Drawing.Size(170, 21);
            this.miniTrackbarTempWarm.TabIndex = 1;
            this.miniTrackbarTempWarm.TickFrequency = 5;
            this.miniTrackbarTempWarm.Value = 45;
            this.miniTrackbarTempWarm.ValueChanged += new System.EventHandler(this.miniTrackbarTempWarm_ValueChanged);

            this.labelTempWarm.AutoSize = true;
            this.labelTempWarm.Location = new System.Drawing.Point(10, 19);
            this.labelTempWarm.Name = "labelTempWarm";
            this.labelTempWarm.Size = new System.Drawing.Size(27, 13);
            this.labelTempWarm.TabIndex = 0;
            this.labelTempWarm.Text = "%45";


            groupBox32.Controls.Add(this.miniTrackbarTempTemp);
            groupBox32.Controls.Add(this.labelTempTemp);
            groupBox32.Location = new System.Drawing.Point(12, 81);
            groupBox32.Name = "groupBox32";
            groupBox32.Size = new System.Drawing.Size(213, 40);
            groupBox32.TabIndex = 2;
            groupBox32.TabStop = false;
            groupBox32.Text = "Percent Below Temperate Threshold";

            this.miniTrackbarTempTemp.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarTempTemp.Maximum = 100;
            this.miniTrackbarTempTemp.Name = "miniTrackbarTempTemp";
            this.miniTrackbarTempTemp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarTempTemp.Size = new System.Drawing.Size(170, 21);
            this.miniTrackbarTempTemp.TabIndex = 1;
            this.miniTrackbarTempTemp.TickFrequency = 5;
            this.miniTrackbarTempTemp.Value = 30;
            this.miniTrackbarTempTemp.ValueChanged += new System.EventHandler(this.miniTrackbarTempTemp_ValueChanged);

            this.labelTempTemp.AutoSize = true;
            this.labelTempTemp.Location = new System.Drawing.Point(10, 19);
            this.labelTempTemp.Name = "labelTempTemp";
            this.labelTempTemp.Size = new System.Drawing.Size(27, 13);
            this.labelTempTemp.TabIndex = 0;
            this.labelTempTemp.Text = "%30";



            groupBox40.Controls.Add(this.miniTrackbarTempScorching);
            groupBox40.Controls.Add(this.labelTempScorching);
            groupBox40.Location = new System.Drawing.Point(15, 219);
            groupBox40.Name = "groupBox40";
            groupBox40.Size = new System.Drawing.Size(245, 40);
            groupBox40.TabIndex = 5;
            groupBox40.TabStop = false;
            groupBox40.Text = "Percent Below Scorching Threshold";

            this.miniTrackbarTempScorching.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarTempScorching.Maximum = 100;
            this.miniTrackbarTempScorching.Name = "miniTrackbarTempScorching";
            this.miniTrackbarTempScorching.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarTempScorching.Size = new System.Drawing.Size(167, 21);
            this.miniTrackbarTempScorching.TabIndex = 1;
            this.miniTrackbarTempScorching.TickFrequency = 5;
            this.miniTrackbarTempScorching.Value = 75;
            this.miniTrackbarTempScorching.ValueChanged += new System.EventHandler(this.miniTrackbarTempScorching_ValueChanged);

            this.labelTempScorching.AutoSize = true;
            this.labelTempScorching.Location = new System.Drawing.Point(10, 19);
            this.labelTempScorching.Name = "labelTempScorching";
            this.labelTempScorching.Size = new System.Drawing.Size(27, 13);
            this.labelTempScorching.TabIndex = 0;
            this.labelTempScorching.Text = "%75";

            groupBox41.Controls.Add(this.miniTrackbarTempFreezing);
            groupBox41.Controls.Add(this.labelTempFreezing);
            groupBox41.Location = new System.Drawing.Point(12, 35);
            groupBox41.Name = "groupBox41";
            groupBox41.Size = new System.Drawing.Size(245, 40);
            groupBox41.TabIndex = 1;
            groupBox41.TabStop = false;
            groupBox41.Text = "Percent Below Cold Threshold";

            this.miniTrackbarTempFreezing.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarTempFreezing.Maximum = 100;
            this.miniTrackbarTempFreezing.Name = "miniTrackbarTempFreezing";
            this.miniTrackbarTempFreezing.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarTempFreezing.Size = new System.Drawing.Size(170, 21);
            this.miniTrackbarTempFreezing.TabIndex = 1;
            this.miniTrackbarTempFreezing.TickFrequency = 5;
            this.miniTrackbarTempFreezing.Value = 15;
            this.miniTrackbarTempFreezing.ValueChanged += new System.EventHandler(this.miniTrackbarTempFreezing_ValueChanged);

            this.labelTempFreezing.AutoSize = true;
            this.labelTempFreezing.Location = new System.Drawing.Point(10, 19);
            this.labelTempFreezing.Name = "labelTempFreezing";
            this.labelTempFreezing.Size = new System.Drawing.Size(27, 13);
            this.labelTempFreezing.TabIndex = 0;
            this.labelTempFreezing.Text = "%15";


            groupBox42.Controls.Add(this.groupBox36);
            groupBox42.Controls.Add(this.checkBoxTempInvert);
            groupBox42.Controls.Add(this.groupBox43);
            groupBox42.Controls.Add(this.label19);
            groupBox42.Controls.Add(this.comboBoxTempGradType);
            groupBox42.Controls.Add(this.groupBox44);
            groupBox42.Controls.Add(this.buttonGenTempGrad);
            groupBox42.Location = new System.Drawing.Point(15, 265);
            groupBox42.Name = "groupBox42";
            groupBox42.Size = new System.Drawing.Size(245, 338);
            groupBox42.TabIndex = 7;
            groupBox42.TabStop = false;
            groupBox42.Text = "Temperature Gradient Map";

            this.groupBox36.Controls.Add(this.label25);
            this.groupBox36.Controls.Add(this.upDownPoleDir);
            this.groupBox36.Controls.Add(this.angleBoxPoleDir);

            groupBox36.Location = new System.Drawing.Point(6, 97);
            groupBox36.Name = "groupBox36";
            groupBox36.Size = new System.Drawing.Size(230, 137);
            groupBox36.TabIndex = 2;
            groupBox36.TabStop = false;
            groupBox36.Text = "Gradient Slope";

            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 110);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 13);
            this.label25.TabIndex = 1;
            this.label25.Text = "Angle in degrees:";


            this.upDownPoleDir.DecimalPlaces = 1;
            this.upDownPoleDir.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.upDownPoleDir.Location = new System.Drawing.Point(100, 108);
            this.upDownPoleDir.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.upDownPoleDir.Minimum = new decimal(new int[] { 5, 0, 0, -2147418112 });
            this.upDownPoleDir.Name = "upDownPoleDir";
            this.upDownPoleDir.Size = new System.Drawing.Size(54, 20);
            this.upDownPoleDir.TabIndex = 2;
            this.upDownPoleDir.ValueChanged += new System.EventHandler(this.upDownPoleDir_ValueChanged);

            
            this.angleBoxPoleDir.Angle = 1.5707963267948966d;
            this.angleBoxPoleDir.AngleInDegrees = 90d;
            this.angleBoxPoleDir.Location = new System.Drawing.Point(68, 14);
            this.angleBoxPoleDir.Name = "angleBoxPoleDir";
            this.angleBoxPoleDir.Size = new System.Drawing.Size(96, 93);
            this.angleBoxPoleDir.TabIndex = 0;
            this.angleBoxPoleDir.AngleChanged += new System.EventHandler(this.angleBoxPoleDir_AngleChanged);


            checkBoxTempInvert.AutoSize = true;
            checkBoxTempInvert.Location = new System.Drawing.Point(16, 239);
            checkBoxTempInvert.Name = "checkBoxTempInvert";
            checkBoxTempInvert.Size = new System.Drawing.Size(83, 17);
            checkBoxTempInvert.TabIndex = 3;
            checkBoxTempInvert.Text = "Invert data?";
            checkBoxTempInvert.UseVisualStyleBackColor = true;
            checkBoxTempInvert.CheckedChanged += new System.EventHandler(this.checkBoxTempInvert_CheckedChanged);



            groupBox43.Controls.Add(this.buttonTempGradCenter);
            groupBox43.Controls.Add(this.label17);
            groupBox43.Controls.Add(this.label18);
            groupBox43.Controls.Add(this.upDownTempGradY);
            groupBox43.Controls.Add(this.upDownTempGradX);
            groupBox43.Location = new System.Drawing.Point(7, 43);
            groupBox43.Name = "groupBox43";
            groupBox43.Size = new System.Drawing.Size(229, 48);
            groupBox43.TabIndex = 1;
            groupBox43.TabStop = false;
            groupBox43.Text = "Gradient Center Point";

            this.buttonTempGradCenter.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonTempGradCenter.Location = new System.Drawing.Point(10, 14);
            this.buttonTempGradCenter.Name = "buttonTempGradCenter";
            this.buttonTempGradCenter.Size = new System.Drawing.Size(26, 30);
            this.buttonTempGradCenter.TabIndex = 0;
            this.buttonTempGradCenter.TabStop = false;
            this.buttonTempGradCenter.UseVisualStyleBackColor = true;
            this.buttonTempGradCenter.Click += new System.EventHandler(this.buttonTempGradCenter_Click);


            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(141, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "Y:";


            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(47, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "X:";


            this.upDownTempGradY.Location = new System.Drawing.Point(164, 19);
            this.upDownTempGradY.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.upDownTempGradY.Minimum = new decimal(new int[] { 500, 0, 0, -2147483648 });
            this.upDownTempGradY.Name = "upDownTempGradY";
            this.upDownTempGradY.Size = new System.Drawing.Size(59, 20);
            this.upDownTempGradY.TabIndex = 1;
            this.upDownTempGradY.ValueChanged += new System.EventHandler(this.upDownTempGradY_ValueChanged);


            this.upDownTempGradX.Location = new System.Drawing.Point(70, 19);
            this.upDownTempGradX.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.upDownTempGradX.Minimum = new decimal(new int[] { 500, 0, 0, -2147483648 });
            this.upDownTempGradX.Name = "upDownTempGradX";
            this.upDownTempGradX.Size = new System.Drawing.Size(59, 20);
            this.upDownTempGradX.TabIndex = 0;
            this.upDownTempGradX.ValueChanged += new System.EventHandler(this.upDownTempGradX_ValueChanged);


            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(19, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Gradient Type:";


            this.comboBoxTempGradType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTempGradType.FormattingEnabled = true;
            this.comboBoxTempGradType.Items.AddRange(new object[] {
            "Linear",
            "Radial"});
            this.comboBoxTempGradType.Location = new System.Drawing.Point(103, 16);
            this.comboBoxTempGradType.Name = "comboBoxTempGradType";
            this.comboBoxTempGradType.Size = new System.Drawing.Size(122, 21);
            this.comboBoxTempGradType.TabIndex = 0;
            this.comboBoxTempGradType.SelectedIndexChanged += new System.EventHandler(this.comboBoxTempGradType_SelectedIndexChanged);



            groupBox44.Controls.Add(this.miniTrackbarTempGradWeight);
            groupBox44.Controls.Add(this.labelTempGradWeight);
            groupBox44.Location = new System.Drawing.Point(9, 262);
            groupBox44.Name = "groupBox44";
            groupBox44.Size = new System.Drawing.Size(230, 40);
            groupBox44.TabIndex = 4;
            groupBox44.TabStop = false;
            groupBox44.Text = "Temperature Gradient Map Weight";

            this.miniTrackbarTempGradWeight.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarTempGradWeight.Maximum = 100;
            this.miniTrackbarTempGradWeight.Name = "miniTrackbarTempGradWeight";
            this.miniTrackbarTempGradWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarTempGradWeight.Size = new System.Drawing.Size(181, 21);
            this.miniTrackbarTempGradWeight.TabIndex = 0;
            this.miniTrackbarTempGradWeight.TickFrequency = 5;
            this.miniTrackbarTempGradWeight.Value = 100;
            this.miniTrackbarTempGradWeight.ValueChanged += new System.EventHandler(this.miniTrackbarTempGradWeight_ValueChanged);


            this.labelTempGradWeight.AutoSize = true;
            this.labelTempGradWeight.Location = new System.Drawing.Point(10, 19);
            this.labelTempGradWeight.Name = "labelTempGradWeight";
            this.labelTempGradWeight.Size = new System.Drawing.Size(25, 13);
            this.labelTempGradWeight.TabIndex = 0;
            this.labelTempGradWeight.Text = "100";


            this.buttonGenTempGrad.Location = new System.Drawing.Point(12, 308);
            this.buttonGenTempGrad.Name = "buttonGenTempGrad";
            this.buttonGenTempGrad.Size = new System.Drawing.Size(226, 23);
            this.buttonGenTempGrad.TabIndex = 5;
            this.buttonGenTempGrad.Text = "Generate Temperature Gradient Map";
            this.buttonGenTempGrad.UseVisualStyleBackColor = true;
            this.buttonGenTempGrad.Click += new System.EventHandler(this.buttonGenTempGrad_Click);


            groupBox45.Controls.Add(this.miniTrackbarTempNoiseSmoothness);
            groupBox45.Controls.Add(this.labelTempNoiseSmoothness);
            groupBox45.Controls.Add(this.miniTrackbarTempNoiseWeight);
            groupBox45.Controls.Add(this.labelTempNoiseWeight);
            groupBox45.Controls.Add(this.miniTrackbarTempNoiseSize);
            groupBox45.Controls.Add(this.labelTempNoiseSize);
            groupBox45.Controls.Add(this.buttonGenTempNoise);
            groupBox45.Location = new System.Drawing.Point(15, 609);
            groupBox45.Name = "groupBox45";
            groupBox45.Size = new System.Drawing.Size(245, 126);
            groupBox45.TabIndex = 8;
            groupBox45.TabStop = false;
            groupBox45.Text = "Noise Control";

            this.miniTrackbarTempNoiseSmoothness.Location = new System.Drawing.Point(103, 69);
            this.miniTrackbarTempNoiseSmoothness.Maximum = 100;
            this.miniTrackbarTempNoiseSmoothness.Name = "miniTrackbarTempNoiseSmoothness";
            this.miniTrackbarTempNoiseSmoothness.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarTempNoiseSmoothness.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarTempNoiseSmoothness.TabIndex = 5;
            this.miniTrackbarTempNoiseSmoothness.TickFrequency = 5;
            this.miniTrackbarTempNoiseSmoothness.Value = 50;
            this.miniTrackbarTempNoiseSmoothness.ValueChanged += new System.EventHandler(this.miniTrackbarTempNoiseSmoothness_ValueChanged);

            this.labelTempNoiseSmoothness.AutoSize = true;
            this.labelTempNoiseSmoothness.Location = new System.Drawing.Point(7, 71);
            this.labelTempNoiseSmoothness.Name = "labelTempNoiseSmoothness";
            this.labelTempNoiseSmoothness.Size = new System.Drawing.Size(89, 13);
            this.labelTempNoiseSmoothness.TabIndex = 4;
            this.labelTempNoiseSmoothness.Text = "Smoothness = 50";


            this.miniTrackbarTempNoiseWeight.Location = new System.Drawing.Point(103, 19);
            this.miniTrackbarTempNoiseWeight.Maximum = 100;
            this.miniTrackbarTempNoiseWeight.Name = "miniTrackbarTempNoiseWeight";
            this.miniTrackbarTempNoiseWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarTempNoiseWeight.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarTempNoiseWeight.TabIndex = 1;
            this.miniTrackbarTempNoiseWeight.TickFrequency = 5;
            this.miniTrackbarTempNoiseWeight.Value = 15;
            this.miniTrackbarTempNoiseWeight.ValueChanged += new System.EventHandler(this.miniTrackbarTempNoiseWeight_ValueChanged);

            this.labelTempNoiseWeight.AutoSize = true;
            this.labelTempNoiseWeight.Location = new System.Drawing.Point(32, 21);
            this.labelTempNoiseWeight.Name = "labelTempNoiseWeight";
            this.labelTempNoiseWeight.Size = new System.Drawing.Size(65, 13);
            this.labelTempNoiseWeight.TabIndex = 0;
            this.labelTempNoiseWeight.Text = "Weight = 15";


            this.miniTrackbarTempNoiseSize.Location = new System.Drawing.Point(103, 44);
            this.miniTrackbarTempNoiseSize.Maximum = 100;
            this.miniTrackbarTempNoiseSize.Name = "miniTrackbarTempNoiseSize";
            this.miniTrackbarTempNoiseSize.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarTempNoiseSize.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarTempNoiseSize.TabIndex = 3;
            this.miniTrackbarTempNoiseSize.TickFrequency = 5;
            this.miniTrackbarTempNoiseSize.Value = 50;
            this.miniTrackbarTempNoiseSize.ValueChanged += new System.EventHandler(this.miniTrackbarTempNoiseSize_ValueChanged);

            this.labelTempNoiseSize.AutoSize = true;
            this.labelTempNoiseSize.Location = new System.Drawing.Point(7, 46);
            this.labelTempNoiseSize.Name = "labelTempNoiseSize";
            this.labelTempNoiseSize.Size = new System.Drawing.Size(90, 13);
            this.labelTempNoiseSize.TabIndex = 2;
            this.labelTempNoiseSize.Text = "Feature Size = 50";


            this.buttonGenTempNoise.Location = new System.Drawing.Point(9, 94);
            this.buttonGenTempNoise.Name = "buttonGenTempNoise";
            this.buttonGenTempNoise.Size = new System.Drawing.Size(230, 23);
            this.buttonGenTempNoise.TabIndex = 6;
            this.buttonGenTempNoise.Text = "Generate New Noise Field";
            this.buttonGenTempNoise.UseVisualStyleBackColor = true;
            this.buttonGenTempNoise.Click += new System.EventHandler(this.buttonGenTempNoise_Click);


            this.comboBoxTempZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTempZoom.FormattingEnabled = true;
            this.comboBoxTempZoom.Items.AddRange(new object[] {
            "100%",
            "200%",
            "300%",
            "400%",
            "500%",
            "600%",
            "700%",
            "800%"});
            this.comboBoxTempZoom.Location = new System.Drawing.Point(135, 8);
            this.comboBoxTempZoom.Name = "comboBoxTempZoom";
            this.comboBoxTempZoom.Size = new System.Drawing.Size(64, 21);
            this.comboBoxTempZoom.TabIndex = 0;
            this.comboBoxTempZoom.SelectedIndexChanged += new System.EventHandler(this.comboBoxTempZoom_SelectedIndexChanged);


            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(66, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(63, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Zoom Level";




            this.panelTempMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTempMap.AutoScroll = true;
            this.panelTempMap.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTempMap.Controls.Add(this.groupBoxTempNoise);
            this.panelTempMap.Controls.Add(this.groupBoxTempGrad);
            this.panelTempMap.Controls.Add(this.groupBoxTempMap);
            this.panelTempMap.Location = new System.Drawing.Point(0, 0);
            this.panelTempMap.Name = "panelTempMap";
            this.panelTempMap.Size = new System.Drawing.Size(573, 740);
            this.panelTempMap.TabIndex = 4;
            // groupBoxTempNoise
            this.groupBoxTempNoise.AutoSize = true;
            this.groupBoxTempNoise.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxTempNoise.Controls.Add(this.picBoxTempNoise);
            this.groupBoxTempNoise.Location = new System.Drawing.Point(9, 192);
            this.groupBoxTempNoise.Name = "groupBoxTempNoise";
            this.groupBoxTempNoise.Size = new System.Drawing.Size(112, 88);
            this.groupBoxTempNoise.TabIndex = 2;
            this.groupBoxTempNoise.TabStop = false;
            this.groupBoxTempNoise.Text = "Noise Field";
            // picBoxTempNoise
            this.picBoxTempNoise.Location = new System.Drawing.Point(6, 19);
            this.picBoxTempNoise.Name = "picBoxTempNoise";
            this.picBoxTempNoise.Size = new System.Drawing.Size(100, 50);
            this.picBoxTempNoise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxTempNoise.TabIndex = 0;
            this.picBoxTempNoise.TabStop = false;
            this.picBoxTempNoise.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxTempNoise_MouseDown);
            this.picBoxTempNoise.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxTempNoise_MouseMove);
            // groupBoxTempGrad
            this.groupBoxTempGrad.AutoSize = true;
            this.groupBoxTempGrad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxTempGrad.Controls.Add(this.picBoxTempGrad);
            this.groupBoxTempGrad.Location = new System.Drawing.Point(3, 97);
            this.groupBoxTempGrad.Name = "groupBoxTempGrad";
            this.groupBoxTempGrad.Size = new System.Drawing.Size(112, 88);
            this.groupBoxTempGrad.TabIndex = 0;
            this.groupBoxTempGrad.TabStop = false;
            this.groupBoxTempGrad.Text = "Temperature Gradient Map";
            this.groupBoxTempGrad.SizeChanged += new System.EventHandler(this.groupBoxTempGrad_SizeChanged);
            // picBoxTempGrad
            this.picBoxTempGrad.Location = new System.Drawing.Point(6, 19);
            this.picBoxTempGrad.Name = "picBoxTempGrad";
            this.picBoxTempGrad.Size = new System.Drawing.Size(100, 50);
            this.picBoxTempGrad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxTempGrad.TabIndex = 0;
            this.picBoxTempGrad.TabStop = false;
            // groupBoxTempMap
            this.groupBoxTempMap.AutoSize = true;
            this.groupBoxTempMap.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxTempMap.Controls.Add(this.picBoxTempMap);
            this.groupBoxTempMap.Location = new System.Drawing.Point(3, 3);
            this.groupBoxTempMap.Name = "groupBoxTempMap";
            this.groupBoxTempMap.Size = new System.Drawing.Size(112, 88);
            this.groupBoxTempMap.TabIndex = 1;
            this.groupBoxTempMap.TabStop = false;
            this.groupBoxTempMap.Text = "Temperature Map";
            this.groupBoxTempMap.SizeChanged += new System.EventHandler(this.groupBoxTempMap_SizeChanged);
            // picBoxTempMap
            this.picBoxTempMap.Location = new System.Drawing.Point(6, 19);
            this.picBoxTempMap.Name = "picBoxTempMap";
            this.picBoxTempMap.Size = new System.Drawing.Size(100, 50);
            this.picBoxTempMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxTempMap.TabIndex = 0;
            this.picBoxTempMap.TabStop = false;
            this.picBoxTempMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxTempMap_MouseDown);
            this.picBoxTempMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxTempMap_MouseMove);
            this.picBoxTempMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxTempMap_MouseUp);


            tabDrain.AutoScroll = true;
            tabDrain.Controls.Add(this.panel7);
            tabDrain.Controls.Add(this.panel6);
            tabDrain.Location = new System.Drawing.Point(4, 22);
            tabDrain.Name = "tabDrain";
            tabDrain.Padding = new System.Windows.Forms.Padding(3);
            tabDrain.Size = new System.Drawing.Size(847, 746);
            tabDrain.TabIndex = 3;
            tabDrain.Text = "Drainage Map";
            tabDrain.UseVisualStyleBackColor = true;

            this.tabDrain.Enter += new System.EventHandler(this.tabDrain_Enter);
            this.tabDrain.Leave += new System.EventHandler(this.tabDrain_Leave);

            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.AutoSize = true;
            this.panel7.Controls.Add(this.groupBox20);
            this.panel7.Controls.Add(this.groupBox21);
            this.panel7.Controls.Add(this.groupBox22);
            this.panel7.Controls.Add(this.groupBox18);
            this.panel7.Controls.Add(this.groupBox12);
            this.panel7.Controls.Add(this.comboBoxDrainZoom);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Location = new System.Drawing.Point(576, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(268, 452);
            this.panel7.TabIndex = 17;


            this.groupBox20.Controls.Add(this.miniTrackbarHills);
            this.groupBox20.Controls.Add(this.labelHills);
            this.groupBox20.Location = new System.Drawing.Point(12, 127);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(245, 40);
            this.groupBox20.TabIndex = 4;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Percent Below Hills Threshold";

            this.miniTrackbarHills.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarHills.Maximum = 100;
            this.miniTrackbarHills.Name = "miniTrackbarHills";
            this.miniTrackbarHills.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarHills.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarHills.TabIndex = 1;
            this.miniTrackbarHills.TickFrequency = 5;
            this.miniTrackbarHills.Value = 85;
            this.miniTrackbarHills.ValueChanged += new System.EventHandler(this.miniTrackbarHills_ValueChanged);

            this.labelHills.AutoSize = true;
            this.labelHills.Location = new System.Drawing.Point(10, 19);
            this.labelHills.Name = "labelHills";
            this.labelHills.Size = new System.Drawing.Size(27, 13);
            this.labelHills.TabIndex = 0;
            this.labelHills.Text = "%85";



            this.groupBox21.Controls.Add(this.miniTrackbarRocky);
            this.groupBox21.Controls.Add(this.labelRocky);
            this.groupBox21.Location = new System.Drawing.Point(12, 81);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(245, 40);
            this.groupBox21.TabIndex = 3;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Percent Below Rocky/Grass Threshold";

            this.miniTrackbarRocky.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarRocky.Maximum = 100;
            this.miniTrackbarRocky.Name = "miniTrackbarRocky";
            this.miniTrackbarRocky.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarRocky.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarRocky.TabIndex = 1;
            this.miniTrackbarRocky.TickFrequency = 5;
            this.miniTrackbarRocky.Value = 50;
            this.miniTrackbarRocky.ValueChanged += new System.EventHandler(this.miniTrackbarRocky_ValueChanged);

            this.labelRocky.AutoSize = true;
            this.labelRocky.Location = new System.Drawing.Point(10, 19);
            this.labelRocky.Name = "labelRocky";
            this.labelRocky.Size = new System.Drawing.Size(27, 13);
            this.labelRocky.TabIndex = 0;
            this.labelRocky.Text = "%50";


            this.groupBox22.Controls.Add(this.miniTrackbarDune);
            this.groupBox22.Controls.Add(this.labelDune);
            this.groupBox22.Location = new System.Drawing.Point(12, 35);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(245, 40);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Percent Below Dune/Swamp Threshold";

            this.miniTrackbarDune.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarDune.Maximum = 100;
            this.miniTrackbarDune.Name = "miniTrackbarDune";
            this.miniTrackbarDune.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarDune.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarDune.TabIndex = 1;
            this.miniTrackbarDune.TickFrequency = 5;
            this.miniTrackbarDune.Value = 15;
            this.miniTrackbarDune.ValueChanged += new System.EventHandler(this.miniTrackbarDune_ValueChanged);

            this.labelDune.AutoSize = true;
            this.labelDune.Location = new System.Drawing.Point(10, 19);
            this.labelDune.Name = "labelDune";
            this.labelDune.Size = new System.Drawing.Size(27, 13);
            this.labelDune.TabIndex = 0;
            this.labelDune.Text = "%15";


            this.groupBox18.Controls.Add(this.label121);
            this.groupBox18.Controls.Add(this.upDownDrainFilterSize);
            this.groupBox18.Controls.Add(this.panelDrainFilterSize);
            this.groupBox18.Controls.Add(this.groupBox19);
            this.groupBox18.Controls.Add(this.buttonGenerateDrain);
            this.groupBox18.Location = new System.Drawing.Point(12, 173);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(245, 144);
            this.groupBox18.TabIndex = 5;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Elevation Standard Deviation Map";


            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(48, 35);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(55, 13);
            this.label121.TabIndex = 0;
            this.label121.Text = "Filter Size:";


            this.upDownDrainFilterSize.Increment = new decimal(2);
            this.upDownDrainFilterSize.Location = new System.Drawing.Point(104, 33);
            this.upDownDrainFilterSize.Maximum = new decimal(new int[] { 35, 0, 0, 0 });
            this.upDownDrainFilterSize.Minimum = new decimal(3);
            this.upDownDrainFilterSize.Name = "upDownDrainFilterSize";
            this.upDownDrainFilterSize.Size = new System.Drawing.Size(52, 20);
            this.upDownDrainFilterSize.TabIndex = 1;
            this.upDownDrainFilterSize.Value = new decimal(15);
            this.upDownDrainFilterSize.ValueChanged += new System.EventHandler(this.upDownDrainFilterSize_ValueChanged);



            this.panelDrainFilterSize.BackColor = System.Drawing.Color.DimGray;
            this.panelDrainFilterSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDrainFilterSize.Location = new System.Drawing.Point(162, 31);
            this.panelDrainFilterSize.Name = "panelDrainFilterSize";
            this.panelDrainFilterSize.Size = new System.Drawing.Size(15, 15);
            this.panelDrainFilterSize.TabIndex = 2;



            this.groupBox19.Controls.Add(this.miniTrackbarStdDevWeight);
            this.groupBox19.Controls.Add(this.labelStdDevWeight);
            this.groupBox19.Location = new System.Drawing.Point(6, 65);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(230, 40);
            this.groupBox19.TabIndex = 3;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Elevation Standard Deviation Map Weight";

            this.miniTrackbarStdDevWeight.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarStdDevWeight.Maximum = 100;
            this.miniTrackbarStdDevWeight.Name = "miniTrackbarStdDevWeight";
            this.miniTrackbarStdDevWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarStdDevWeight.Size = new System.Drawing.Size(181, 21);
            this.miniTrackbarStdDevWeight.TabIndex = 1;
            this.miniTrackbarStdDevWeight.TickFrequency = 5;
            this.miniTrackbarStdDevWeight.Value = 100;
            this.miniTrackbarStdDevWeight.ValueChanged += new System.EventHandler(this.miniTrackbarStdDevWeight_ValueChanged);

            this.labelStdDevWeight.AutoSize = true;
            this.labelStdDevWeight.Location = new System.Drawing.Point(10, 19);
            this.labelStdDevWeight.Name = "labelStdDevWeight";
            this.labelStdDevWeight.Size = new System.Drawing.Size(25, 13);
            this.labelStdDevWeight.TabIndex = 0;
            this.labelStdDevWeight.Text = "100";



            this.buttonGenerateDrain.Location = new System.Drawing.Point(7, 111);
            this.buttonGenerateDrain.Name = "buttonGenerateDrain";
            this.buttonGenerateDrain.Size = new System.Drawing.Size(229, 23);
            this.buttonGenerateDrain.TabIndex = 4;
            this.buttonGenerateDrain.Text = "Generate Elevation Standard Deviation Map";
            this.buttonGenerateDrain.UseVisualStyleBackColor = true;
            this.buttonGenerateDrain.Click += new System.EventHandler(this.buttonGenerateDrain_Click);


            this.groupBox12.Controls.Add(this.miniTrackbarDrainNoiseSmoothness);
            this.groupBox12.Controls.Add(this.labelDrainNoiseSmoothness);
            this.groupBox12.Controls.Add(this.miniTrackbarDrainNoiseWeight);
            this.groupBox12.Controls.Add(this.labelDrainNoiseWeight);
            this.groupBox12.Controls.Add(this.miniTrackbarDrainNoiseSize);
            this.groupBox12.Controls.Add(this.labelDrainNoiseSize);
            this.groupBox12.Controls.Add(this.buttonGenerateDrainNoise);
            this.groupBox12.Location = new System.Drawing.Point(12, 323);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(245, 126);
            this.groupBox12.TabIndex = 6;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Noise Control";

            this.miniTrackbarDrainNoiseSmoothness.Location = new System.Drawing.Point(103, 69);
            this.miniTrackbarDrainNoiseSmoothness.Maximum = 100;
            this.miniTrackbarDrainNoiseSmoothness.Name = "miniTrackbarDrainNoiseSmoothness";
            this.miniTrackbarDrainNoiseSmoothness.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarDrainNoiseSmoothness.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarDrainNoiseSmoothness.TabIndex = 5;
            this.miniTrackbarDrainNoiseSmoothness.TickFrequency = 5;
            this.miniTrackbarDrainNoiseSmoothness.Value = 50;
            this.miniTrackbarDrainNoiseSmoothness.ValueChanged += new System.EventHandler(this.miniTrackbarDrainNoiseSmoothness_ValueChanged);

            this.labelDrainNoiseSmoothness.AutoSize = true;
            this.labelDrainNoiseSmoothness.Location = new System.Drawing.Point(7, 71);
            this.labelDrainNoiseSmoothness.Name = "labelDrainNoiseSmoothness";
            this.labelDrainNoiseSmoothness.Size = new System.Drawing.Size(89, 13);
            this.labelDrainNoiseSmoothness.TabIndex = 4;
            this.labelDrainNoiseSmoothness.Text = "Smoothness = 50";


            this.miniTrackbarDrainNoiseWeight.Location = new System.Drawing.Point(103, 19);
            this.miniTrackbarDrainNoiseWeight.Maximum = 100;
            this.miniTrackbarDrainNoiseWeight.Name = "miniTrackbarDrainNoiseWeight";
            this.miniTrackbarDrainNoiseWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarDrainNoiseWeight.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarDrainNoiseWeight.TabIndex = 1;
            this.miniTrackbarDrainNoiseWeight.TickFrequency = 5;
            this.miniTrackbarDrainNoiseWeight.Value = 9;
            this.miniTrackbarDrainNoiseWeight.ValueChanged += new System.EventHandler(this.miniTrackbarDrainNoiseWeight_ValueChanged);

            this.labelDrainNoiseWeight.AutoSize = true;
            this.labelDrainNoiseWeight.Location = new System.Drawing.Point(32, 21);
            this.labelDrainNoiseWeight.Name = "labelDrainNoiseWeight";
            this.labelDrainNoiseWeight.Size = new System.Drawing.Size(59, 13);
            this.labelDrainNoiseWeight.TabIndex = 0;
            this.labelDrainNoiseWeight.Text = "Weight = 9";


            this.miniTrackbarDrainNoiseSize.Location = new System.Drawing.Point(103, 44);
            this.miniTrackbarDrainNoiseSize.Maximum = 100;
            this.miniTrackbarDrainNoiseSize.Name = "miniTrackbarDrainNoiseSize";
            this.miniTrackbarDrainNoiseSize.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarDrainNoiseSize.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarDrainNoiseSize.TabIndex = 3;
            this.miniTrackbarDrainNoiseSize.TickFrequency = 5;
            this.miniTrackbarDrainNoiseSize.Value = 50;
            this.miniTrackbarDrainNoiseSize.ValueChanged += new System.EventHandler(this.miniTrackbarDrainNoiseSize_ValueChanged);

            this.labelDrainNoiseSize.AutoSize = true;
            this.labelDrainNoiseSize.Location = new System.Drawing.Point(7, 46);
            this.labelDrainNoiseSize.Name = "labelDrainNoiseSize";
            this.labelDrainNoiseSize.Size = new System.Drawing.Size(90, 13);
            this.labelDrainNoiseSize.TabIndex = 2;
            this.labelDrainNoiseSize.Text = "Feature Size = 50";


            this.buttonGenerateDrainNoise.Location = new System.Drawing.Point(9, 94);
            this.buttonGenerateDrainNoise.Name = "buttonGenerateDrainNoise";
            this.buttonGenerateDrainNoise.Size = new System.Drawing.Size(230, 23);
            this.buttonGenerateDrainNoise.TabIndex = 6;
            this.buttonGenerateDrainNoise.Text = "Generate New Noise Field";
            this.buttonGenerateDrainNoise.UseVisualStyleBackColor = true;
            this.buttonGenerateDrainNoise.Click += new System.EventHandler(this.buttonGenerateDrainNoise_Click);


            this.comboBoxDrainZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDrainZoom.FormattingEnabled = true;
            this.comboBoxDrainZoom.Items.AddRange(new object[] {
            "100%",
            "200%",
            "300%",
            "400%",
            "500%",
            "600%",
            "700%",
            "800%"});
            this.comboBoxDrainZoom.Location = new System.Drawing.Point(135, 8);
            this.comboBoxDrainZoom.Name = "comboBoxDrainZoom";
            this.comboBoxDrainZoom.Size = new System.Drawing.Size(64, 21);
            this.comboBoxDrainZoom.TabIndex = 1;
            this.comboBoxDrainZoom.SelectedIndexChanged += new System.EventHandler(this.comboBoxDrainZoom_SelectedIndexChanged);


            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(66, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Zoom Level";



            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.AutoScroll = true;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.groupBoxDrainNoise);
            this.panel6.Controls.Add(this.groupBoxStdDev);
            this.panel6.Controls.Add(this.groupBoxDrainMap);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(573, 740);
            this.panel6.TabIndex = 4;
            // groupBoxDrainNoise
            this.groupBoxDrainNoise.AutoSize = true;
            this.groupBoxDrainNoise.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxDrainNoise.Controls.Add(this.picBoxDrainNoise);
            this.groupBoxDrainNoise.Location = new System.Drawing.Point(4, 189);
            this.groupBoxDrainNoise.Name = "groupBoxDrainNoise";
            this.groupBoxDrainNoise.Size = new System.Drawing.Size(112, 88);
            this.groupBoxDrainNoise.TabIndex = 3;
            this.groupBoxDrainNoise.TabStop = false;
            this.groupBoxDrainNoise.Text = "Noise Field";
            // picBoxDrainNoise
            this.picBoxDrainNoise.Location = new System.Drawing.Point(6, 19);
            this.picBoxDrainNoise.Name = "picBoxDrainNoise";
            this.picBoxDrainNoise.Size = new System.Drawing.Size(100, 50);
            this.picBoxDrainNoise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxDrainNoise.TabIndex = 0;
            this.picBoxDrainNoise.TabStop = false;
            this.picBoxDrainNoise.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxDrainNoise_MouseDown);
            this.picBoxDrainNoise.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxDrainNoise_MouseMove);
            // groupBoxStdDev
            this.groupBoxStdDev.AutoSize = true;
            this.groupBoxStdDev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxStdDev.Controls.Add(this.picBoxStdDev);
            this.groupBoxStdDev.Location = new System.Drawing.Point(3, 97);
            this.groupBoxStdDev.Name = "groupBoxStdDev";
            this.groupBoxStdDev.Size = new System.Drawing.Size(112, 88);
            this.groupBoxStdDev.TabIndex = 3;
            this.groupBoxStdDev.TabStop = false;
            this.groupBoxStdDev.Text = "Elevation Standard Deviation Map";
            this.groupBoxStdDev.SizeChanged += new System.EventHandler(this.groupBoxStdDev_SizeChanged);
            // picBoxStdDev
            this.picBoxStdDev.Location = new System.Drawing.Point(6, 19);
            this.picBoxStdDev.Name = "picBoxStdDev";
            this.picBoxStdDev.Size = new System.Drawing.Size(100, 50);
            this.picBoxStdDev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxStdDev.TabIndex = 0;
            this.picBoxStdDev.TabStop = false;
            // groupBoxDrainMap
            this.groupBoxDrainMap.AutoSize = true;
            this.groupBoxDrainMap.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxDrainMap.Controls.Add(this.picBoxDrainMap);
            this.groupBoxDrainMap.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDrainMap.Name = "groupBoxDrainMap";
            this.groupBoxDrainMap.Size = new System.Drawing.Size(112, 88);
            this.groupBoxDrainMap.TabIndex = 2;
            this.groupBoxDrainMap.TabStop = false;
            this.groupBoxDrainMap.Text = "Drainage Map";
            this.groupBoxDrainMap.SizeChanged += new System.EventHandler(this.groupBoxDrainMap_SizeChanged);
            // picBoxDrainMap
            this.picBoxDrainMap.Location = new System.Drawing.Point(6, 19);
            this.picBoxDrainMap.Name = "picBoxDrainMap";
            this.picBoxDrainMap.Size = new System.Drawing.Size(100, 50);
            this.picBoxDrainMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxDrainMap.TabIndex = 0;
            this.picBoxDrainMap.TabStop = false;
            this.picBoxDrainMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxDrainMap_MouseDown);
            this.picBoxDrainMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxDrainMap_MouseMove);
            this.picBoxDrainMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxDrainMap_MouseUp);



            this.tabVolcanism.AutoScroll = true;
            this.tabVolcanism.Controls.Add(this.panel8);
            this.tabVolcanism.Controls.Add(this.panel2);
            this.tabVolcanism.Location = new System.Drawing.Point(4, 22);
            this.tabVolcanism.Name = "tabVolcanism";
            this.tabVolcanism.Padding = new System.Windows.Forms.Padding(3);
            this.tabVolcanism.Size = new System.Drawing.Size(847, 746);
            this.tabVolcanism.TabIndex = 7;
            this.tabVolcanism.Text = "Volcanism Map";
            this.tabVolcanism.UseVisualStyleBackColor = true;

            this.tabVolcanism.Enter += new System.EventHandler(this.tabVolcanism_Enter);
            this.tabVolcanism.Leave += new System.EventHandler(this.tabVolcanism_Leave);


            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.AutoSize = true;
            this.panel8.Controls.Add(this.groupBox26);
            this.panel8.Controls.Add(this.groupBox27);
            this.panel8.Controls.Add(this.groupBox28);
            this.panel8.Controls.Add(this.groupBox29);
            this.panel8.Controls.Add(this.groupBox31);
            this.panel8.Controls.Add(this.comboBoxVolcZoom);
            this.panel8.Controls.Add(this.label126);
            this.panel8.Location = new System.Drawing.Point(576, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(268, 515);
            this.panel8.TabIndex = 18;


            this.groupBox26.Controls.Add(this.miniTrackbarVolcZero);
            this.groupBox26.Controls.Add(this.labelVolcZero);
            this.groupBox26.Location = new System.Drawing.Point(18, 35);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(245, 40);
            this.groupBox26.TabIndex = 6;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Percent Below Zero Volcanism ";

            this.miniTrackbarVolcZero.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarVolcZero.Maximum = 100;
            this.miniTrackbarVolcZero.Name = "miniTrackbarVolcZero";
            this.miniTrackbarVolcZero.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarVolcZero.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarVolcZero.TabIndex = 1;
            this.miniTrackbarVolcZero.TickFrequency = 5;
            this.miniTrackbarVolcZero.Value = 70;
            this.miniTrackbarVolcZero.ValueChanged += new System.EventHandler(this.miniTrackbarVolcZero_ValueChanged);

            this.labelVolcZero.AutoSize = true;
            this.labelVolcZero.Location = new System.Drawing.Point(10, 19);
            this.labelVolcZero.Name = "labelVolcZero";
            this.labelVolcZero.Size = new System.Drawing.Size(27, 13);
            this.labelVolcZero.TabIndex = 0;
            this.labelVolcZero.Text = "%70";


            this.groupBox27.Controls.Add(this.numericUpDownVolcanoThresh);
            this.groupBox27.Controls.Add(this.miniTrackbarVolcanoThresh);
            this.groupBox27.Controls.Add(this.labelVolcanoThresh);
            this.groupBox27.Location = new System.Drawing.Point(18, 128);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(245, 67);
            this.groupBox27.TabIndex = 3;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Percent Below Volcano Threshold";

            this.numericUpDownVolcanoThresh.DecimalPlaces = 3;
            this.numericUpDownVolcanoThresh.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numericUpDownVolcanoThresh.Location = new System.Drawing.Point(51, 39);
            this.numericUpDownVolcanoThresh.Name = "numericUpDownVolcanoThresh";
            this.numericUpDownVolcanoThresh.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownVolcanoThresh.TabIndex = 2;
            this.numericUpDownVolcanoThresh.Value = new decimal(85);
            this.numericUpDownVolcanoThresh.ValueChanged += new System.EventHandler(this.numericUpDownVolcanoThresh_ValueChanged);

            this.miniTrackbarVolcanoThresh.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarVolcanoThresh.Maximum = 100;
            this.miniTrackbarVolcanoThresh.Name = "miniTrackbarVolcanoThresh";
            this.miniTrackbarVolcanoThresh.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarVolcanoThresh.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarVolcanoThresh.TabIndex = 1;
            this.miniTrackbarVolcanoThresh.TickFrequency = 5;
            this.miniTrackbarVolcanoThresh.Value = 85;
            this.miniTrackbarVolcanoThresh.ValueChanged += new System.EventHandler(this.miniTrackbarVolcanoThresh_ValueChanged);

            this.labelVolcanoThresh.AutoSize = true;
            this.labelVolcanoThresh.Location = new System.Drawing.Point(10, 19);
            this.labelVolcanoThresh.Name = "labelVolcanoThresh";
            this.labelVolcanoThresh.Size = new System.Drawing.Size(27, 13);
            this.labelVolcanoThresh.TabIndex = 0;
            this.labelVolcanoThresh.Text = "%85";


            this.groupBox28.Controls.Add(this.miniTrackbarVolcIg);
            this.groupBox28.Controls.Add(this.labelVolcIg);
            this.groupBox28.Location = new System.Drawing.Point(18, 81);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(245, 40);
            this.groupBox28.TabIndex = 2;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Percent Below Igneous Extrusive Threshold";

            this.miniTrackbarVolcIg.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarVolcIg.Maximum = 100;
            this.miniTrackbarVolcIg.Name = "miniTrackbarVolcIg";
            this.miniTrackbarVolcIg.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarVolcIg.Size = new System.Drawing.Size(193, 21);
            this.miniTrackbarVolcIg.TabIndex = 1;
            this.miniTrackbarVolcIg.TickFrequency = 5;
            this.miniTrackbarVolcIg.Value = 70;
            this.miniTrackbarVolcIg.ValueChanged += new System.EventHandler(this.miniTrackbarVolcIg_ValueChanged);

            this.labelVolcIg.AutoSize = true;
            this.labelVolcIg.Location = new System.Drawing.Point(10, 19);
            this.labelVolcIg.Name = "labelVolcIg";
            this.labelVolcIg.Size = new System.Drawing.Size(27, 13);
            this.labelVolcIg.TabIndex = 0;
            this.labelVolcIg.Text = "%70";


            this.groupBox29.Controls.Add(this.groupBox24);
            this.groupBox29.Controls.Add(this.groupBox23);
            this.groupBox29.Controls.Add(this.groupBox30);
            this.groupBox29.Controls.Add(this.buttonGenVolcCuspMap);
            this.groupBox29.Location = new System.Drawing.Point(18, 201);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(245, 174);
            this.groupBox29.TabIndex = 4;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Elevation Cusp Map";


            this.groupBox24.Controls.Add(this.miniTrackbarVolcLowCusp);
            this.groupBox24.Controls.Add(this.labelVolcLowCusp);
            this.groupBox24.Location = new System.Drawing.Point(6, 59);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(230, 40);
            this.groupBox24.TabIndex = 1;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Lower Elevation Cusp";

            this.miniTrackbarVolcLowCusp.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarVolcLowCusp.Maximum = 100;
            this.miniTrackbarVolcLowCusp.Name = "miniTrackbarVolcLowCusp";
            this.miniTrackbarVolcLowCusp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarVolcLowCusp.Size = new System.Drawing.Size(181, 21);
            this.miniTrackbarVolcLowCusp.TabIndex = 1;
            this.miniTrackbarVolcLowCusp.TickFrequency = 5;
            this.miniTrackbarVolcLowCusp.Value = 25;
            this.miniTrackbarVolcLowCusp.ValueChanged += new System.EventHandler(this.miniTrackbarVolcLowCusp_ValueChanged);

            this.labelVolcLowCusp.AutoSize = true;
            this.labelVolcLowCusp.Location = new System.Drawing.Point(10, 19);
            this.labelVolcLowCusp.Name = "labelVolcLowCusp";
            this.labelVolcLowCusp.Size = new System.Drawing.Size(19, 13);
            this.labelVolcLowCusp.TabIndex = 0;
            this.labelVolcLowCusp.Text = "25";


            this.groupBox23.Controls.Add(this.miniTrackbarVolcHighCusp);
            this.groupBox23.Controls.Add(this.labelVolcHighCusp);
            this.groupBox23.Location = new System.Drawing.Point(6, 19);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(230, 40);
            this.groupBox23.TabIndex = 0;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Higher Elevation Cusp";

            this.miniTrackbarVolcHighCusp.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarVolcHighCusp.Maximum = 100;
            this.miniTrackbarVolcHighCusp.Name = "miniTrackbarVolcHighCusp";
            this.miniTrackbarVolcHighCusp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarVolcHighCusp.Size = new System.Drawing.Size(181, 21);
            this.miniTrackbarVolcHighCusp.TabIndex = 1;
            this.miniTrackbarVolcHighCusp.TickFrequency = 5;
            this.miniTrackbarVolcHighCusp.Value = 75;
            this.miniTrackbarVolcHighCusp.ValueChanged += new System.EventHandler(this.miniTrackbarVolcHighCusp_ValueChanged);

            this.labelVolcHighCusp.AutoSize = true;
            this.labelVolcHighCusp.Location = new System.Drawing.Point(10, 19);
            this.labelVolcHighCusp.Name = "labelVolcHighCusp";
            this.labelVolcHighCusp.Size = new System.Drawing.Size(19, 13);
            this.labelVolcHighCusp.TabIndex = 0;
            this.labelVolcHighCusp.Text = "75";


            this.groupBox30.Controls.Add(this.miniTrackbarVolcCuspWeight);
            this.groupBox30.Controls.Add(this.labelVolcCuspWeight);
            this.groupBox30.Location = new System.Drawing.Point(6, 99);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(230, 40);
            this.groupBox30.TabIndex = 2;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Elevation Cusp Map Weight";

            this.miniTrackbarVolcCuspWeight.Location = new System.Drawing.Point(43, 13);
            this.miniTrackbarVolcCuspWeight.Maximum = 100;
            this.miniTrackbarVolcCuspWeight.Name = "miniTrackbarVolcCuspWeight";
            this.miniTrackbarVolcCuspWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarVolcCuspWeight.Size = new System.Drawing.Size(181, 21);
            this.miniTrackbarVolcCuspWeight.TabIndex = 1;
            this.miniTrackbarVolcCuspWeight.TickFrequency = 5;
            this.miniTrackbarVolcCuspWeight.Value = 100;
            this.miniTrackbarVolcCuspWeight.ValueChanged += new System.EventHandler(this.miniTrackbarVolcCuspWeight_ValueChanged);

            this.labelVolcCuspWeight.AutoSize = true;
            this.labelVolcCuspWeight.Location = new System.Drawing.Point(10, 19);
            this.labelVolcCuspWeight.Name = "labelVolcCuspWeight";
            this.labelVolcCuspWeight.Size = new System.Drawing.Size(25, 13);
            this.labelVolcCuspWeight.TabIndex = 0;
            this.labelVolcCuspWeight.Text = "100";


            this.buttonGenVolcCuspMap.Location = new System.Drawing.Point(7, 145);
            this.buttonGenVolcCuspMap.Name = "buttonGenVolcCuspMap";
            this.buttonGenVolcCuspMap.Size = new System.Drawing.Size(229, 23);
            this.buttonGenVolcCuspMap.TabIndex = 3;
            this.buttonGenVolcCuspMap.Text = "Generate Elevation Cusp Map";
            this.buttonGenVolcCuspMap.UseVisualStyleBackColor = true;
            this.buttonGenVolcCuspMap.Click += new System.EventHandler(this.buttonGenVolcCuspMap_Click);



            this.groupBox31.Controls.Add(this.miniTrackbarVolcNoiseSmoothness);
            this.groupBox31.Controls.Add(this.labelVolcNoiseSmoothness);
            this.groupBox31.Controls.Add(this.miniTrackbarVolcNoiseWeight);
            this.groupBox31.Controls.Add(this.labelVolcNoiseWeight);
            this.groupBox31.Controls.Add(this.miniTrackbarVolcNoiseSize);
            this.groupBox31.Controls.Add(this.labelVolcNoiseSize);
            this.groupBox31.Controls.Add(this.buttonGenVolcNoise);
            this.groupBox31.Location = new System.Drawing.Point(18, 381);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(245, 126);
            this.groupBox31.TabIndex = 5;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Noise Control";

            this.miniTrackbarVolcNoiseSmoothness.Location = new System.Drawing.Point(103, 69);
            this.miniTrackbarVolcNoiseSmoothness.Maximum = 100;
            this.miniTrackbarVolcNoiseSmoothness.Name = "miniTrackbarVolcNoiseSmoothness";
            this.miniTrackbarVolcNoiseSmoothness.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarVolcNoiseSmoothness.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarVolcNoiseSmoothness.TabIndex = 5;
            this.miniTrackbarVolcNoiseSmoothness.TickFrequency = 5;
            this.miniTrackbarVolcNoiseSmoothness.Value = 50;
            this.miniTrackbarVolcNoiseSmoothness.ValueChanged += new System.EventHandler(this.miniTrackbarVolcNoiseSmoothness_ValueChanged);

            this.labelVolcNoiseSmoothness.AutoSize = true;
            this.labelVolcNoiseSmoothness.Location = new System.Drawing.Point(7, 71);
            this.labelVolcNoiseSmoothness.Name = "labelVolcNoiseSmoothness";
            this.labelVolcNoiseSmoothness.Size = new System.Drawing.Size(89, 13);
            this.labelVolcNoiseSmoothness.TabIndex = 4;
            this.labelVolcNoiseSmoothness.Text = "Smoothness = 50";


            this.miniTrackbarVolcNoiseWeight.Location = new System.Drawing.Point(103, 19);
            this.miniTrackbarVolcNoiseWeight.Maximum = 100;
            this.miniTrackbarVolcNoiseWeight.Name = "miniTrackbarVolcNoiseWeight";
            this.miniTrackbarVolcNoiseWeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarVolcNoiseWeight.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarVolcNoiseWeight.TabIndex = 1;
            this.miniTrackbarVolcNoiseWeight.TickFrequency = 5;
            this.miniTrackbarVolcNoiseWeight.Value = 50;
            this.miniTrackbarVolcNoiseWeight.ValueChanged += new System.EventHandler(this.miniTrackbarVolcNoiseWeight_ValueChanged);

            this.labelVolcNoiseWeight.AutoSize = true;
            this.labelVolcNoiseWeight.Location = new System.Drawing.Point(32, 21);
            this.labelVolcNoiseWeight.Name = "labelVolcNoiseWeight";
            this.labelVolcNoiseWeight.Size = new System.Drawing.Size(65, 13);
            this.labelVolcNoiseWeight.TabIndex = 0;
            this.labelVolcNoiseWeight.Text = "Weight = 50";


            this.miniTrackbarVolcNoiseSize.Location = new System.Drawing.Point(103, 44);
            this.miniTrackbarVolcNoiseSize.Maximum = 100;
            this.miniTrackbarVolcNoiseSize.Name = "miniTrackbarVolcNoiseSize";
            this.miniTrackbarVolcNoiseSize.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.miniTrackbarVolcNoiseSize.Size = new System.Drawing.Size(136, 19);
            this.miniTrackbarVolcNoiseSize.TabIndex = 3;
            this.miniTrackbarVolcNoiseSize.TickFrequency = 5;
            this.miniTrackbarVolcNoiseSize.Value = 50;
            this.miniTrackbarVolcNoiseSize.ValueChanged += new System.EventHandler(this.miniTrackbarVolcNoiseSize_ValueChanged);

            this.labelVolcNoiseSize.AutoSize = true;
            this.labelVolcNoiseSize.Location = new System.Drawing.Point(7, 46);
            this.labelVolcNoiseSize.Name = "labelVolcNoiseSize";
            this.labelVolcNoiseSize.Size = new System.Drawing.Size(90, 13);
            this.labelVolcNoiseSize.TabIndex = 2;
            this.labelVolcNoiseSize.Text = "Feature Size = 50";


            this.buttonGenVolcNoise.Location = new System.Drawing.Point(9, 94);
            this.buttonGenVolcNoise.Name = "buttonGenVolcNoise";
            this.buttonGenVolcNoise.Size = new System.Drawing.Size(230, 23);
            this.buttonGenVolcNoise.TabIndex = 6;
            this.buttonGenVolcNoise.Text = "Generate New Noise Field";
            this.buttonGenVolcNoise.UseVisualStyleBackColor = true;
            this.buttonGenVolcNoise.Click += new System.EventHandler(this.buttonGenVolcNoise_Click);


            this.comboBoxVolcZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVolcZoom.FormattingEnabled = true;
        }
    }
}
