using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Serialization;



namespace ObviLio
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// The layout is split in four parts, which must run in order: Part3 ends in the middle of
        /// comboBoxVolcZoom, and Part4 finishes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matchParamSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.openMapSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMapSetAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMapSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setMapAspectRatioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x16ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.x1ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.x1ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.x1ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.x2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.checkBoxSmoothBrush = new System.Windows.Forms.CheckBox();
            this.comboBoxBrushWidth = new System.Windows.Forms.ComboBox();
            this.upDownBrushEffect = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonDeleteParamSet = new System.Windows.Forms.Button();
            this.checkBoxPWDrainMap = new System.Windows.Forms.CheckBox();
            this.checkBoxPWElevMap = new System.Windows.Forms.CheckBox();
            this.checkBoxPWRainfallMap = new System.Windows.Forms.CheckBox();
            this.checkBoxPWSavMap = new System.Windows.Forms.CheckBox();
            this.checkBoxPWTempMap = new System.Windows.Forms.CheckBox();
            this.checkBoxPWVolcMap = new System.Windows.Forms.CheckBox();
            this.comboBoxMapSizeX = new System.Windows.Forms.ComboBox();
            this.comboBoxMapSizeY = new System.Windows.Forms.ComboBox();
            this.comboBoxParamSetName = new System.Windows.Forms.ComboBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabParams = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.tabPageGeneration = new System.Windows.Forms.TabPage();
            this.tabPageRejection = new System.Windows.Forms.TabPage();
            this.buttonCenterCoast = new System.Windows.Forms.Button();
            this.buttonECoast = new System.Windows.Forms.Button();
            this.buttonNCoast = new System.Windows.Forms.Button();
            this.buttonNECorner = new System.Windows.Forms.Button();
            this.buttonNWCorner = new System.Windows.Forms.Button();
            this.buttonSCoast = new System.Windows.Forms.Button();
            this.buttonSECorner = new System.Windows.Forms.Button();
            this.buttonSWCorner = new System.Windows.Forms.Button();
            this.buttonWCoast = new System.Windows.Forms.Button();
            this.checkBoxFillLakesOnPreview = new System.Windows.Forms.CheckBox();
            this.checkBoxUseTurbForNoise = new System.Windows.Forms.CheckBox();
            this.comboBoxElevZoom = new System.Windows.Forms.ComboBox();
            this.groupBoxElevNoiseField = new System.Windows.Forms.GroupBox();
            this.groupBoxElevTurbField = new System.Windows.Forms.GroupBox();
            this.groupBoxFinalElev = new System.Windows.Forms.GroupBox();
            this.labelElevNoiseFeatureSize = new System.Windows.Forms.Label();
            this.labelElevNoiseSmoothness = new System.Windows.Forms.Label();
            this.labelElevNoiseWeight = new System.Windows.Forms.Label();
            this.labelElevTurbFeatureSize = new System.Windows.Forms.Label();
            this.labelElevTurbSmoothness = new System.Windows.Forms.Label();
            this.labelElevTurbWeight = new System.Windows.Forms.Label();
            this.labelSeaLevel = new System.Windows.Forms.Label();
            this.labelTreeLine = new System.Windows.Forms.Label();
            this.miniTrackbarElevNoiseSize = new ObviLio.MiniTrackbar();
            this.miniTrackbarElevNoiseSmoothness = new ObviLio.MiniTrackbar();
            this.miniTrackbarElevNoiseWeight = new ObviLio.MiniTrackbar();
            this.miniTrackbarElevTurbSize = new ObviLio.MiniTrackbar();
            this.miniTrackbarElevTurbSmoothness = new ObviLio.MiniTrackbar();
            this.miniTrackbarElevTurbWeight = new ObviLio.MiniTrackbar();
            this.miniTrackbarSeaLevel = new ObviLio.MiniTrackbar();
            this.miniTrackbarTreeLine = new ObviLio.MiniTrackbar();
            this.picBoxElevNoise = new System.Windows.Forms.PictureBox();
            this.picBoxElevTurb = new System.Windows.Forms.PictureBox();
            this.picBoxFinalElev = new System.Windows.Forms.PictureBox();
            this.tabElev = new System.Windows.Forms.TabPage();
            this.upDownLakeSize = new System.Windows.Forms.NumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.buttonGenElevTurb = new System.Windows.Forms.Button();
            this.buttonGenElevNoise = new System.Windows.Forms.Button();
            this.angleBox1 = new ObviLio.AngleBox();
            this.buttonGenerateRain = new System.Windows.Forms.Button();
            this.buttonGenerateRainNoise = new System.Windows.Forms.Button();
            this.comboBoxRainZoom = new System.Windows.Forms.ComboBox();
            this.groupBoxRainMap = new System.Windows.Forms.GroupBox();
            this.groupBoxRainNoise = new System.Windows.Forms.GroupBox();
            this.groupBoxRainShadow = new System.Windows.Forms.GroupBox();
            this.labelDesert = new System.Windows.Forms.Label();
            this.labelForest = new System.Windows.Forms.Label();
            this.labelGrass = new System.Windows.Forms.Label();
            this.labelRainNoiseSize = new System.Windows.Forms.Label();
            this.labelRainNoiseSmoothness = new System.Windows.Forms.Label();
            this.labelRainNoiseWeight = new System.Windows.Forms.Label();
            this.labelShadowWeight = new System.Windows.Forms.Label();
            this.miniTrackbarDesert = new ObviLio.MiniTrackbar();
            this.miniTrackbarForest = new ObviLio.MiniTrackbar();
            this.miniTrackbarGrass = new ObviLio.MiniTrackbar();
            this.miniTrackbarRainNoiseSize = new ObviLio.MiniTrackbar();
            this.miniTrackbarRainNoiseSmoothness = new ObviLio.MiniTrackbar();
            this.miniTrackbarRainNoiseWeight = new ObviLio.MiniTrackbar();
            this.miniTrackbarShadowWeight = new ObviLio.MiniTrackbar();
            this.picBoxRainMap = new System.Windows.Forms.PictureBox();
            this.picBoxRainNoise = new System.Windows.Forms.PictureBox();
            this.picBoxRainShadow = new System.Windows.Forms.PictureBox();
            this.tabRain = new System.Windows.Forms.TabPage();
            this.upDownWindAngle = new System.Windows.Forms.NumericUpDown();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.angleBoxPoleDir = new ObviLio.AngleBox();
            this.buttonGenTempGrad = new System.Windows.Forms.Button();
            this.buttonGenTempNoise = new System.Windows.Forms.Button();
            this.buttonTempGradCenter = new System.Windows.Forms.Button();
            this.checkBoxTempInvert = new System.Windows.Forms.CheckBox();
            this.comboBoxTempGradType = new System.Windows.Forms.ComboBox();
            this.comboBoxTempZoom = new System.Windows.Forms.ComboBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.groupBoxTempGrad = new System.Windows.Forms.GroupBox();
            this.groupBoxTempMap = new System.Windows.Forms.GroupBox();
            this.groupBoxTempNoise = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labelTempFreezing = new System.Windows.Forms.Label();
            this.labelTempGradWeight = new System.Windows.Forms.Label();
            this.labelTempHot = new System.Windows.Forms.Label();
            this.labelTempNoiseSize = new System.Windows.Forms.Label();
            this.labelTempNoiseSmoothness = new System.Windows.Forms.Label();
            this.labelTempNoiseWeight = new System.Windows.Forms.Label();
            this.labelTempScorching = new System.Windows.Forms.Label();
            this.labelTempTemp = new System.Windows.Forms.Label();
            this.labelTempWarm = new System.Windows.Forms.Label();
            this.miniTrackbarTempFreezing = new ObviLio.MiniTrackbar();
            this.miniTrackbarTempGradWeight = new ObviLio.MiniTrackbar();
            this.miniTrackbarTempHot = new ObviLio.MiniTrackbar();
            this.miniTrackbarTempNoiseSize = new ObviLio.MiniTrackbar();
            this.miniTrackbarTempNoiseSmoothness = new ObviLio.MiniTrackbar();
            this.miniTrackbarTempNoiseWeight = new ObviLio.MiniTrackbar();
            this.miniTrackbarTempScorching = new ObviLio.MiniTrackbar();
            this.miniTrackbarTempTemp = new ObviLio.MiniTrackbar();
            this.miniTrackbarTempWarm = new ObviLio.MiniTrackbar();
            this.panelTempMap = new System.Windows.Forms.Panel();
            this.picBoxTempGrad = new System.Windows.Forms.PictureBox();
            this.picBoxTempMap = new System.Windows.Forms.PictureBox();
            this.picBoxTempNoise = new System.Windows.Forms.PictureBox();
            this.tabTemperature = new System.Windows.Forms.TabPage();
            this.upDownPoleDir = new System.Windows.Forms.NumericUpDown();
            this.upDownTempGradX = new System.Windows.Forms.NumericUpDown();
            this.upDownTempGradY = new System.Windows.Forms.NumericUpDown();
            this.panel12 = new System.Windows.Forms.Panel();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.buttonTempNormalize = new System.Windows.Forms.Button();
            this.buttonGenerateDrain = new System.Windows.Forms.Button();
            this.buttonGenerateDrainNoise = new System.Windows.Forms.Button();
            this.comboBoxDrainZoom = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBoxDrainMap = new System.Windows.Forms.GroupBox();
            this.groupBoxDrainNoise = new System.Windows.Forms.GroupBox();
            this.groupBoxStdDev = new System.Windows.Forms.GroupBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelDrainNoiseSize = new System.Windows.Forms.Label();
            this.labelDrainNoiseSmoothness = new System.Windows.Forms.Label();
            this.labelDrainNoiseWeight = new System.Windows.Forms.Label();
            this.labelDune = new System.Windows.Forms.Label();
            this.labelHills = new System.Windows.Forms.Label();
            this.labelRocky = new System.Windows.Forms.Label();
            this.labelStdDevWeight = new System.Windows.Forms.Label();
            this.miniTrackbarDrainNoiseSize = new ObviLio.MiniTrackbar();
            this.miniTrackbarDrainNoiseSmoothness = new ObviLio.MiniTrackbar();
            this.miniTrackbarDrainNoiseWeight = new ObviLio.MiniTrackbar();
            this.miniTrackbarDune = new ObviLio.MiniTrackbar();
            this.miniTrackbarHills = new ObviLio.MiniTrackbar();
            this.miniTrackbarRocky = new ObviLio.MiniTrackbar();
            this.miniTrackbarStdDevWeight = new ObviLio.MiniTrackbar();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panelDrainFilterSize = new System.Windows.Forms.Panel();
            this.picBoxDrainMap = new System.Windows.Forms.PictureBox();
            this.picBoxDrainNoise = new System.Windows.Forms.PictureBox();
            this.picBoxStdDev = new System.Windows.Forms.PictureBox();
            this.tabDrain = new System.Windows.Forms.TabPage();
            this.upDownDrainFilterSize = new System.Windows.Forms.NumericUpDown();
            this.buttonGenVolcCuspMap = new System.Windows.Forms.Button();
            this.buttonGenVolcNoise = new System.Windows.Forms.Button();
            this.comboBoxVolcZoom = new System.Windows.Forms.ComboBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.groupBoxVolcCusp = new System.Windows.Forms.GroupBox();
            this.groupBoxVolcMap = new System.Windows.Forms.GroupBox();
            this.groupBoxVolcNoise = new System.Windows.Forms.GroupBox();
            this.label126 = new System.Windows.Forms.Label();
            this.labelVolcanoThresh = new System.Windows.Forms.Label();
            this.labelVolcCuspWeight = new System.Windows.Forms.Label();
            this.labelVolcHighCusp = new System.Windows.Forms.Label();
            this.labelVolcIg = new System.Windows.Forms.Label();
            this.labelVolcLowCusp = new System.Windows.Forms.Label();
            this.labelVolcNoiseSize = new System.Windows.Forms.Label();
            this.labelVolcNoiseSmoothness = new System.Windows.Forms.Label();
            this.labelVolcNoiseWeight = new System.Windows.Forms.Label();
            this.labelVolcZero = new System.Windows.Forms.Label();
            this.miniTrackbarVolcanoThresh = new ObviLio.MiniTrackbar();
            this.miniTrackbarVolcCuspWeight = new ObviLio.MiniTrackbar();
            this.miniTrackbarVolcHighCusp = new ObviLio.MiniTrackbar();
            this.miniTrackbarVolcIg = new ObviLio.MiniTrackbar();
            this.miniTrackbarVolcLowCusp = new ObviLio.MiniTrackbar();
            this.miniTrackbarVolcNoiseSize = new ObviLio.MiniTrackbar();
            this.miniTrackbarVolcNoiseSmoothness = new ObviLio.MiniTrackbar();
            this.miniTrackbarVolcNoiseWeight = new ObviLio.MiniTrackbar();
            this.miniTrackbarVolcZero = new ObviLio.MiniTrackbar();
            this.numericUpDownVolcanoThresh = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.picBoxVolcCusp = new System.Windows.Forms.PictureBox();
            this.picBoxVolcMap = new System.Windows.Forms.PictureBox();
            this.picBoxVolcNoise = new System.Windows.Forms.PictureBox();
            this.tabVolcanism = new System.Windows.Forms.TabPage();
            this.buttonGenSavGradMap = new System.Windows.Forms.Button();
            this.buttonGenSavNoiseMap = new System.Windows.Forms.Button();
            this.buttonSetGradientCenter = new System.Windows.Forms.Button();
            this.comboBoxSavGradType = new System.Windows.Forms.ComboBox();
            this.comboBoxSavZoom = new System.Windows.Forms.ComboBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.groupBoxSavGradMap = new System.Windows.Forms.GroupBox();
            this.groupBoxSavMap = new System.Windows.Forms.GroupBox();
            this.groupBoxSavNoise = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.labelSavBenign = new System.Windows.Forms.Label();
            this.labelSavGradWeight = new System.Windows.Forms.Label();
            this.labelSavNeutral = new System.Windows.Forms.Label();
            this.labelSavNoiseSize = new System.Windows.Forms.Label();
            this.labelSavNoiseSmoothness = new System.Windows.Forms.Label();
            this.labelSavNoiseWeight = new System.Windows.Forms.Label();
            this.miniTrackbarSavBenign = new ObviLio.MiniTrackbar();
            this.miniTrackbarSavGradWeight = new ObviLio.MiniTrackbar();
            this.miniTrackbarSavNeutral = new ObviLio.MiniTrackbar();
            this.miniTrackbarSavNoiseSize = new ObviLio.MiniTrackbar();
            this.miniTrackbarSavNoiseSmoothness = new ObviLio.MiniTrackbar();
            this.miniTrackbarSavNoiseWeight = new ObviLio.MiniTrackbar();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.picBoxSavGradMap = new System.Windows.Forms.PictureBox();
            this.picBoxSavMap = new System.Windows.Forms.PictureBox();
            this.picBoxSavNoise = new System.Windows.Forms.PictureBox();
            this.tabSavage = new System.Windows.Forms.TabPage();
            this.upDownSavHeartX = new System.Windows.Forms.NumericUpDown();
            this.upDownSavHeartY = new System.Windows.Forms.NumericUpDown();
            this.comboBoxBiomeZoom = new System.Windows.Forms.ComboBox();
            this.labelBiomeDFDrain = new System.Windows.Forms.Label();
            this.labelBiomeDFElev = new System.Windows.Forms.Label();
            this.labelBiomeDFRain = new System.Windows.Forms.Label();
            this.labelBiomeDFSav = new System.Windows.Forms.Label();
            this.labelBiomeDFTemp = new System.Windows.Forms.Label();
            this.labelBiomePWDrain = new System.Windows.Forms.Label();
            this.labelBiomePWElev = new System.Windows.Forms.Label();
            this.labelBiomePWRain = new System.Windows.Forms.Label();
            this.labelBiomePWSav = new System.Windows.Forms.Label();
            this.labelBiomePWTemp = new System.Windows.Forms.Label();
            this.panelBiomeTab = new System.Windows.Forms.Panel();
            this.picBoxBiomeMap = new System.Windows.Forms.PictureBox();
            this.tabBiome = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.buttonOpenCharSet = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.tabOptions = new System.Windows.Forms.TabPage();
            this.textBoxCharSetName = new System.Windows.Forms.TextBox();
            this.upDownAutoSaveMinutes = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.SuspendLayout();
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 818);
            this.Controls.Add(this.checkBoxSmoothBrush);
            this.Controls.Add(this.upDownBrushEffect);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxBrushWidth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
            this.upDownBrushEffect.ValueChanged += new System.EventHandler(this.upDownBrushEffect_ValueChanged);
        }
    
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matchParamSetToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem openMapSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMapSetAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMapSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setMapAspectRatioToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x16ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x1ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem x1ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem x1ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem x1ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem x2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.CheckBox checkBoxSmoothBrush;
        private System.Windows.Forms.ComboBox comboBoxBrushWidth;
        private System.Windows.Forms.NumericUpDown upDownBrushEffect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonDeleteParamSet;
        private System.Windows.Forms.CheckBox checkBoxPWDrainMap;
        private System.Windows.Forms.CheckBox checkBoxPWElevMap;
        private System.Windows.Forms.CheckBox checkBoxPWRainfallMap;
        private System.Windows.Forms.CheckBox checkBoxPWSavMap;
        private System.Windows.Forms.CheckBox checkBoxPWTempMap;
        private System.Windows.Forms.CheckBox checkBoxPWVolcMap;
        private System.Windows.Forms.ComboBox comboBoxMapSizeX;
        private System.Windows.Forms.ComboBox comboBoxMapSizeY;
        private System.Windows.Forms.ComboBox comboBoxParamSetName;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabParams;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageGeneration;
        private System.Windows.Forms.TabPage tabPageRejection;
        private System.Windows.Forms.Button buttonCenterCoast;
        private System.Windows.Forms.Button buttonECoast;
        private System.Windows.Forms.Button buttonNCoast;
        private System.Windows.Forms.Button buttonNECorner;
        private System.Windows.Forms.Button buttonNWCorner;
        private System.Windows.Forms.Button buttonSCoast;
        private System.Windows.Forms.Button buttonSECorner;
        private System.Windows.Forms.Button buttonSWCorner;
        private System.Windows.Forms.Button buttonWCoast;
        private System.Windows.Forms.CheckBox checkBoxFillLakesOnPreview;
        private System.Windows.Forms.CheckBox checkBoxUseTurbForNoise;
        private System.Windows.Forms.ComboBox comboBoxElevZoom;
        private System.Windows.Forms.GroupBox groupBoxElevNoiseField;
        private System.Windows.Forms.GroupBox groupBoxElevTurbField;
        private System.Windows.Forms.GroupBox groupBoxFinalElev;
        private System.Windows.Forms.Label labelElevNoiseFeatureSize;
        private System.Windows.Forms.Label labelElevNoiseSmoothness;
        private System.Windows.Forms.Label labelElevNoiseWeight;
        private System.Windows.Forms.Label labelElevTurbFeatureSize;
        private System.Windows.Forms.Label labelElevTurbSmoothness;
        private System.Windows.Forms.Label labelElevTurbWeight;
        private System.Windows.Forms.Label labelSeaLevel;
        private System.Windows.Forms.Label labelTreeLine;
        private ObviLio.MiniTrackbar miniTrackbarElevNoiseSize;
        private ObviLio.MiniTrackbar miniTrackbarElevNoiseSmoothness;
        private ObviLio.MiniTrackbar miniTrackbarElevNoiseWeight;
        private ObviLio.MiniTrackbar miniTrackbarElevTurbSize;
        private ObviLio.MiniTrackbar miniTrackbarElevTurbSmoothness;
        private ObviLio.MiniTrackbar miniTrackbarElevTurbWeight;
        private ObviLio.MiniTrackbar miniTrackbarSeaLevel;
        private ObviLio.MiniTrackbar miniTrackbarTreeLine;
        private System.Windows.Forms.PictureBox picBoxElevNoise;
        private System.Windows.Forms.PictureBox picBoxElevTurb;
        private System.Windows.Forms.PictureBox picBoxFinalElev;
        private System.Windows.Forms.TabPage tabElev;
        private System.Windows.Forms.NumericUpDown upDownLakeSize;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button buttonGenElevTurb;
        private System.Windows.Forms.Button buttonGenElevNoise;
        private ObviLio.AngleBox angleBox1;
        private System.Windows.Forms.Button buttonGenerateRain;
        private System.Windows.Forms.Button buttonGenerateRainNoise;
        private System.Windows.Forms.ComboBox comboBoxRainZoom;
        private System.Windows.Forms.GroupBox groupBoxRainMap;
        private System.Windows.Forms.GroupBox groupBoxRainNoise;
        private System.Windows.Forms.GroupBox groupBoxRainShadow;
        private System.Windows.Forms.Label labelDesert;
        private System.Windows.Forms.Label labelForest;
        private System.Windows.Forms.Label labelGrass;
        private System.Windows.Forms.Label labelRainNoiseSize;
        private System.Windows.Forms.Label labelRainNoiseSmoothness;
        private System.Windows.Forms.Label labelRainNoiseWeight;
        private System.Windows.Forms.Label labelShadowWeight;
        private ObviLio.MiniTrackbar miniTrackbarDesert;
        private ObviLio.MiniTrackbar miniTrackbarForest;
        private ObviLio.MiniTrackbar miniTrackbarGrass;
        private ObviLio.MiniTrackbar miniTrackbarRainNoiseSize;
        private ObviLio.MiniTrackbar miniTrackbarRainNoiseSmoothness;
        private ObviLio.MiniTrackbar miniTrackbarRainNoiseWeight;
        private ObviLio.MiniTrackbar miniTrackbarShadowWeight;
        private System.Windows.Forms.PictureBox picBoxRainMap;
        private System.Windows.Forms.PictureBox picBoxRainNoise;
        private System.Windows.Forms.PictureBox picBoxRainShadow;
        private System.Windows.Forms.TabPage tabRain;
        private System.Windows.Forms.NumericUpDown upDownWindAngle;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox46;
        private System.Windows.Forms.GroupBox groupBox47;
        private System.Windows.Forms.GroupBox groupBox48;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label20;
        private ObviLio.AngleBox angleBoxPoleDir;
        private System.Windows.Forms.Button buttonGenTempGrad;
        private System.Windows.Forms.Button buttonGenTempNoise;
        private System.Windows.Forms.Button buttonTempGradCenter;
        private System.Windows.Forms.CheckBox checkBoxTempInvert;
        private System.Windows.Forms.ComboBox comboBoxTempGradType;
        private System.Windows.Forms.ComboBox comboBoxTempZoom;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.GroupBox groupBox37;
        private System.Windows.Forms.GroupBox groupBox40;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.GroupBox groupBox43;
        private System.Windows.Forms.GroupBox groupBox44;
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.GroupBox groupBoxTempGrad;
        private System.Windows.Forms.GroupBox groupBoxTempMap;
        private System.Windows.Forms.GroupBox groupBoxTempNoise;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labelTempFreezing;
        private System.Windows.Forms.Label labelTempGradWeight;
        private System.Windows.Forms.Label labelTempHot;
        private System.Windows.Forms.Label labelTempNoiseSize;
        private System.Windows.Forms.Label labelTempNoiseSmoothness;
        private System.Windows.Forms.Label labelTempNoiseWeight;
        private System.Windows.Forms.Label labelTempScorching;
        private System.Windows.Forms.Label labelTempTemp;
        private System.Windows.Forms.Label labelTempWarm;
        private ObviLio.MiniTrackbar miniTrackbarTempFreezing;
        private ObviLio.MiniTrackbar miniTrackbarTempGradWeight;
        private ObviLio.MiniTrackbar miniTrackbarTempHot;
        private ObviLio.MiniTrackbar miniTrackbarTempNoiseSize;
        private ObviLio.MiniTrackbar miniTrackbarTempNoiseSmoothness;
        private ObviLio.MiniTrackbar miniTrackbarTempNoiseWeight;
        private ObviLio.MiniTrackbar miniTrackbarTempScorching;
        private ObviLio.MiniTrackbar miniTrackbarTempTemp;
        private ObviLio.MiniTrackbar miniTrackbarTempWarm;
        private System.Windows.Forms.Panel panelTempMap;
        private System.Windows.Forms.PictureBox picBoxTempGrad;
        private System.Windows.Forms.PictureBox picBoxTempMap;
        private System.Windows.Forms.PictureBox picBoxTempNoise;
        private System.Windows.Forms.TabPage tabTemperature;
        private System.Windows.Forms.NumericUpDown upDownPoleDir;
        private System.Windows.Forms.NumericUpDown upDownTempGradX;
        private System.Windows.Forms.NumericUpDown upDownTempGradY;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.GroupBox groupBox49;
        private System.Windows.Forms.Button buttonTempNormalize;
        private System.Windows.Forms.Button buttonGenerateDrain;
        private System.Windows.Forms.Button buttonGenerateDrainNoise;
        private System.Windows.Forms.ComboBox comboBoxDrainZoom;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBoxDrainMap;
        private System.Windows.Forms.GroupBox groupBoxDrainNoise;
        private System.Windows.Forms.GroupBox groupBoxStdDev;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelDrainNoiseSize;
        private System.Windows.Forms.Label labelDrainNoiseSmoothness;
        private System.Windows.Forms.Label labelDrainNoiseWeight;
        private System.Windows.Forms.Label labelDune;
        private System.Windows.Forms.Label labelHills;
        private System.Windows.Forms.Label labelRocky;
        private System.Windows.Forms.Label labelStdDevWeight;
        private ObviLio.MiniTrackbar miniTrackbarDrainNoiseSize;
        private ObviLio.MiniTrackbar miniTrackbarDrainNoiseSmoothness;
        private ObviLio.MiniTrackbar miniTrackbarDrainNoiseWeight;
        private ObviLio.MiniTrackbar miniTrackbarDune;
        private ObviLio.MiniTrackbar miniTrackbarHills;
        private ObviLio.MiniTrackbar miniTrackbarRocky;
        private ObviLio.MiniTrackbar miniTrackbarStdDevWeight;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panelDrainFilterSize;
        private System.Windows.Forms.PictureBox picBoxDrainMap;
        private System.Windows.Forms.PictureBox picBoxDrainNoise;
        private System.Windows.Forms.PictureBox picBoxStdDev;
        private System.Windows.Forms.TabPage tabDrain;
        private System.Windows.Forms.NumericUpDown upDownDrainFilterSize;
        private System.Windows.Forms.Button buttonGenVolcCuspMap;
        private System.Windows.Forms.Button buttonGenVolcNoise;
        private System.Windows.Forms.ComboBox comboBoxVolcZoom;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.GroupBox groupBoxVolcCusp;
        private System.Windows.Forms.GroupBox groupBoxVolcMap;
        private System.Windows.Forms.GroupBox groupBoxVolcNoise;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label labelVolcanoThresh;
        private System.Windows.Forms.Label labelVolcCuspWeight;
        private System.Windows.Forms.Label labelVolcHighCusp;
        private System.Windows.Forms.Label labelVolcIg;
        private System.Windows.Forms.Label labelVolcLowCusp;
        private System.Windows.Forms.Label labelVolcNoiseSize;
        private System.Windows.Forms.Label labelVolcNoiseSmoothness;
        private System.Windows.Forms.Label labelVolcNoiseWeight;
        private System.Windows.Forms.Label labelVolcZero;
        private ObviLio.MiniTrackbar miniTrackbarVolcanoThresh;
        private ObviLio.MiniTrackbar miniTrackbarVolcCuspWeight;
        private ObviLio.MiniTrackbar miniTrackbarVolcHighCusp;
        private ObviLio.MiniTrackbar miniTrackbarVolcIg;
        private ObviLio.MiniTrackbar miniTrackbarVolcLowCusp;
        private ObviLio.MiniTrackbar miniTrackbarVolcNoiseSize;
        private ObviLio.MiniTrackbar miniTrackbarVolcNoiseSmoothness;
        private ObviLio.MiniTrackbar miniTrackbarVolcNoiseWeight;
        private ObviLio.MiniTrackbar miniTrackbarVolcZero;
        private System.Windows.Forms.NumericUpDown numericUpDownVolcanoThresh;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox picBoxVolcCusp;
        private System.Windows.Forms.PictureBox picBoxVolcMap;
        private System.Windows.Forms.PictureBox picBoxVolcNoise;
        private System.Windows.Forms.TabPage tabVolcanism;
        private System.Windows.Forms.Button buttonGenSavGradMap;
        private System.Windows.Forms.Button buttonGenSavNoiseMap;
        private System.Windows.Forms.Button buttonSetGradientCenter;
        private System.Windows.Forms.ComboBox comboBoxSavGradType;
        private System.Windows.Forms.ComboBox comboBoxSavZoom;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.GroupBox groupBoxSavGradMap;
        private System.Windows.Forms.GroupBox groupBoxSavMap;
        private System.Windows.Forms.GroupBox groupBoxSavNoise;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label labelSavBenign;
        private System.Windows.Forms.Label labelSavGradWeight;
        private System.Windows.Forms.Label labelSavNeutral;
        private System.Windows.Forms.Label labelSavNoiseSize;
        private System.Windows.Forms.Label labelSavNoiseSmoothness;
        private System.Windows.Forms.Label labelSavNoiseWeight;
        private ObviLio.MiniTrackbar miniTrackbarSavBenign;
        private ObviLio.MiniTrackbar miniTrackbarSavGradWeight;
        private ObviLio.MiniTrackbar miniTrackbarSavNeutral;
        private ObviLio.MiniTrackbar miniTrackbarSavNoiseSize;
        private ObviLio.MiniTrackbar miniTrackbarSavNoiseSmoothness;
        private ObviLio.MiniTrackbar miniTrackbarSavNoiseWeight;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox picBoxSavGradMap;
        private System.Windows.Forms.PictureBox picBoxSavMap;
        private System.Windows.Forms.PictureBox picBoxSavNoise;
        private System.Windows.Forms.TabPage tabSavage;
        private System.Windows.Forms.NumericUpDown upDownSavHeartX;
        private System.Windows.Forms.NumericUpDown upDownSavHeartY;
        private System.Windows.Forms.ComboBox comboBoxBiomeZoom;
        private System.Windows.Forms.Label labelBiomeDFDrain;
        private System.Windows.Forms.Label labelBiomeDFElev;
        private System.Windows.Forms.Label labelBiomeDFRain;
        private System.Windows.Forms.Label labelBiomeDFSav;
        private System.Windows.Forms.Label labelBiomeDFTemp;
        private System.Windows.Forms.Label labelBiomePWDrain;
        private System.Windows.Forms.Label labelBiomePWElev;
        private System.Windows.Forms.Label labelBiomePWRain;
        private System.Windows.Forms.Label labelBiomePWSav;
        private System.Windows.Forms.Label labelBiomePWTemp;
        private System.Windows.Forms.Panel panelBiomeTab;
        private System.Windows.Forms.PictureBox picBoxBiomeMap;
        private System.Windows.Forms.TabPage tabBiome;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.GroupBox groupBox50;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button buttonOpenCharSet;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TabPage tabOptions;
        private System.Windows.Forms.TextBox textBoxCharSetName;
        private System.Windows.Forms.NumericUpDown upDownAutoSaveMinutes;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.TrackBar trackBar3;
    }
}
