/*
 * Runs a map editor for six linked maps: a final elevation map and rainfall, temperature,
 * drainage, volcanism and savagery maps, each built over the elevation map and drawn into its own
 * tab. Form1_Load creates one parameter set, the cursors, the maps and the built-in character set,
 * then restores control values from a settings file. Changing a control pushes its value into a
 * map, and ResetMapSetPropertiesFromUI pushes all of them at once after maps are built or loaded.
 * Map sets go to binary files holding the six maps in a fixed order followed by the UI settings.
 * SaveUISettings and LoadUISettings share that same format for the stand-alone settings file.
 * Parameter sets are read and written as text files through WorldGenFileManager.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using System.IO;
using System.Drawing.Imaging;
using System.Reflection;

namespace ObviLio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shown as the window title.
        /// </summary>
        private const string progName = "ObviLio";
        /// <summary>
        /// Current map set size in pixels. Sizes used here are one more than a power of two, such
        /// as 257 or 129, and aspect ratios are taken from width - 1 and height - 1.
        /// </summary>
        private int width;
        private int height;
        /// <summary>
        /// FinalElevationMap is built first. The five maps below take it in their constructors and
        /// in FromStream, so they must be created after it.
        /// </summary>
        private FinalElevationMap finalElevationMap;
        private RainfallMap rainfallMap;
        private TemperatureMap temperatureMap;
        private DrainageMap drainageMap;
        private VolcanismMap volcanismMap;
        private SavageryMap savageryMap;
        private WorldGenFileManager worldGenFileManager;
        /// <summary>
        /// Shared by every map tab. BrushSize is the brush width combo box index, and SetBrushSize
        /// scales it by the zoom of the tab in view.
        /// </summary>
        private BrushSettings brushSettings;
        private Cursor reticleSmall;
        private Cursor reticleLarge;
        /// <summary>
        /// Mouse position from the previous drag event. OffsetNoiseMapByMouse measures each step
        /// from it and then moves it to the new position.
        /// </summary>
        private Point oldMouseLoc;
        private bool settingGradCenter;
        private bool settingSavGradCenter;
        private DFCharacters tileHelper;
        private Bitmap biomeBitmap;
        private int biomeZoomLevel;
        /// <summary>
        /// Glyph cell size in pixels, set by PrepareCharacterSet as the sheet size divided by 16.
        /// </summary>
        private int tileWidth;
        private int tileHeight;
        /// <summary>
        /// Owned by the form. PrepareCharacterSet disposes the old bitmap before it keeps a new
        /// one.
        /// </summary>
        private Bitmap bitmapCharSet;
        /// <summary>
        /// Path of the character set loaded from disk. It stays empty while the built-in set from
        /// the resources is in use, and it is saved with the UI settings.
        /// </summary>
        private string artFileName;
        /// <summary>
        /// Created stopped in Form1_Load. Only the auto-save minutes handler sets its interval and
        /// starts or stops it.
        /// </summary>
        private System.Windows.Forms.Timer autoSaveTimer;
        private string autoSaveFileName;
        private string settingsFileName;
        private string saveDirectory;
        /// <summary>
        /// Empty until a map set has been opened or saved under a name. Save Map Set then asks for
        /// a name, as Save As does.
        /// </summary>
        private string currentMapSetFileName;

        /// <summary>
        /// Set on undo and redo, and cleared when a map set is opened or saved under a name.
        /// LoadUISettings puts back whatever value it found.
        /// </summary>
        private bool DocumentDirty { get; set; }

        /// <summary>
        /// The tag catalogue is read here, before Form1_Load builds the first parameter set from it.
        /// </summary>
        public Form1()
        {
            // Creates the designer controls. Everything below and in Form1_Load relies on them.
            InitializeComponent();
            worldGenFileManager = new WorldGenFileManager();
            worldGenFileManager.ReadWorldGenXML();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Save folder next to the program. It is not created here; the auto-save and
            // SaveSettingsFile create it the first time they write.
            saveDirectory = AppDomain.CurrentDomain.BaseDirectory + @"save\";
            currentMapSetFileName = "";
            // Default 257 x 257 map set, ratio 256/256 = 1.
            width = 257;
            height = 257;
            this.Text = progName;
            // Built before the first set is made current, so the CurrentParamSet setter refreshes
            // them.
            BuildTagControls();
            worldGenFileManager.ParamSets.Add(new ParamSet(worldGenFileManager.Tags)); //we always need at least 1 parameterset
            worldGenFileManager.CurrentParamSet = worldGenFileManager.ParamSets[0];
            // The first set starts with all twelve map-use flags on. LoadMapSet and
            // ChangeMapSetRatio turn them off again later.
            worldGenFileManager.CurrentParamSet.usingPWElevMap = true;
            worldGenFileManager.CurrentParamSet.usingPWRainMap = true;
            worldGenFileManager.CurrentParamSet.usingPWTemperatureMap = true;
            worldGenFileManager.CurrentParamSet.usingPWDrainMap = true;
            worldGenFileManager.CurrentParamSet.usingPWVolcMap = true;
            worldGenFileManager.CurrentParamSet.usingPWSavMap = true;
            worldGenFileManager.CurrentParamSet.usingElevMap = true;
            worldGenFileManager.CurrentParamSet.usingRainMap = true;
            worldGenFileManager.CurrentParamSet.usingTemperatureMap = true;
            worldGenFileManager.CurrentParamSet.usingDrainMap = true;
            worldGenFileManager.CurrentParamSet.usingVolcMap = true;
            worldGenFileManager.CurrentParamSet.usingSavMap = true;
            // Both reticle cursors are read from resources embedded in this assembly.
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream curStream = assembly.GetManifestResourceStream("ObviLio.ReticleSmall.cur");
            reticleSmall = new Cursor(curStream);
            curStream = assembly.GetManifestResourceStream("ObviLio.Reticle.cur");
            reticleLarge = new Cursor(curStream);
            // Default brush, one step wide with half strength.
            brushSettings = new BrushSettings();
            brushSettings.BrushSize = 1;
            brushSettings.Altitude = 0.5;
            comboBoxBrushWidth.SelectedIndex = 1;
            // Builds, combines and draws all six maps. This has to run before rainfallMap and
            // temperatureMap are set a few lines down, which would otherwise still be null.
            InitializeMapSet(width, height);
            comboBoxMapSizeX.SelectedIndex = 3;
            comboBoxMapSizeY.SelectedIndex = 3;
            biomeZoomLevel = 0;
            comboBoxBiomeZoom.SelectedIndex = 0;
            panelBiomeTab.HorizontalScroll.Visible = true; //having this true makes programmatic control of the scroll position possible for some reason
            tileHelper = new DFCharacters();
            //elev tab
            comboBoxElevZoom.SelectedIndex = 0;
            picBoxFinalElev.Cursor = reticleSmall;
            picBoxElevTurb.Cursor = Cursors.NoMove2D;
            picBoxElevNoise.Cursor = Cursors.NoMove2D;
            //rain tab
            rainfallMap.WindDirectionAngle = 0;
            angleBox1.Angle = rainfallMap.WindDirectionAngle;
            upDownWindAngle.Value = (decimal)angleBox1.AngleInDegrees;
            comboBoxRainZoom.SelectedIndex = 0;
            picBoxRainMap.Cursor = reticleSmall;
            picBoxRainNoise.Cursor = Cursors.NoMove2D;
            //temperature tab
            temperatureMap.PoleDirectionAngle = Math.PI / 2;
            comboBoxTempGradType.SelectedIndex = 0;
            angleBoxPoleDir.Angle = temperatureMap.PoleDirectionAngle;
            upDownPoleDir.Value = (decimal)angleBoxPoleDir.AngleInDegrees;
            comboBoxTempZoom.SelectedIndex = 0;
            picBoxTempMap.Cursor = reticleSmall;
            picBoxTempNoise.Cursor = Cursors.NoMove2D;
            // Both gradient-centre buttons get a copy of the hand image, so neither needs the
            // stream, which is closed below.
            Stream s = assembly.GetManifestResourceStream("ObviLio.Hand.bmp");
            buttonTempGradCenter.Image = new Bitmap(Image.FromStream(s));
            buttonTempGradCenter.ImageAlign = ContentAlignment.TopLeft;
            settingGradCenter = false;
            //drain tab
            comboBoxDrainZoom.SelectedIndex = 0;
            picBoxDrainMap.Cursor = reticleSmall;
            picBoxDrainNoise.Cursor = Cursors.NoMove2D;
            //volc tab
            comboBoxVolcZoom.SelectedIndex = 0;
            picBoxVolcMap.Cursor = reticleSmall;
            picBoxVolcNoise.Cursor = Cursors.NoMove2D;
            //savagery tab
            comboBoxSavZoom.SelectedIndex = 0;
            comboBoxSavGradType.SelectedIndex = 0;
            picBoxSavMap.Cursor = reticleSmall;
            buttonSetGradientCenter.Image = new Bitmap(buttonTempGradCenter.Image);
            s.Close();
            buttonSetGradientCenter.ImageAlign = ContentAlignment.TopLeft;
            settingSavGradCenter = false;
            picBoxSavNoise.Cursor = Cursors.NoMove2D;
            artFileName = "";
            // The built-in character set. artFileName stays empty, so the settings record that no
            // file is in use.
            s = assembly.GetManifestResourceStream("ObviLio.Syvotec_square_16x16.bmp");
            PrepareCharacterSet((Bitmap)Image.FromStream(s));
            textBoxCharSetName.Text = artFileName;
            // A new Forms timer is disabled. Its interval comes from the auto-save minutes
            // control, and it starts only when that value is above zero.
            autoSaveTimer = new System.Windows.Forms.Timer();
            autoSaveTimer.Tick += new EventHandler(autoSaveTimer_Tick);
            // Both paths sit in the save folder. The auto-save file is overwritten on every tick.
            autoSaveFileName = saveDirectory + @"auto_save.pwset";
            settingsFileName = saveDirectory + @"PWDF.pwconfig";
            // On a first run there is no settings file. FileMode.Open then throws, and the catch
            // leaves the designer's defaults in place.
            try
            {
                FileStream settingsStream = new FileStream(settingsFileName, FileMode.Open);
                // While this runs, loadingUISettings stops handlers from rewriting the settings
                // file that this stream still holds open.
                LoadUISettings(settingsStream);
                settingsStream.Close();
            }
            catch
            {
                //do nothing
            }
            // The start-up steps above count as part of a fresh document, so it begins as
            // unchanged.
            DocumentDirty = false;
        }
        /// <summary>
        /// Writes the whole map set to the fixed auto-save file. It changes neither
        /// currentMapSetFileName nor DocumentDirty, so the user's own file and its unsaved state
        /// are left alone.
        /// </summary>
        private void autoSaveTimer_Tick(object sender, EventArgs e)
        {
            if (!Directory.Exists(saveDirectory))
            {
                Directory.CreateDirectory(saveDirectory);
            }
            SaveMapSet(autoSaveFileName);
        }
        /// <summary>
        /// Pans a noise map by one mouse-move step. The offset moves by the previous position minus
        /// the current one. From (100, 50) to (104, 47), dx = -4 and dy = 3, so XOffset falls by 4
        /// and YOffset rises by 3. The noise is generated again on each call but not drawn here.
        /// </summary>
        private void OffsetNoiseMapByMouse(MouseEventArgs e, NoiseMap noiseMap)
        {
            int dx = oldMouseLoc.X - e.X;
            int dy = oldMouseLoc.Y - e.Y;
            // The stored position moves on each call, so every event adds only its own step and
            // not the whole drag since the mouse went down.
            oldMouseLoc.X = e.X;
            oldMouseLoc.Y = e.Y;
            noiseMap.XOffset += dx;
            noiseMap.YOffset += dy;
            noiseMap.GenerateNoiseMap();
        }
        /// <summary>
        /// Replaces all six maps with new ones of the given size. The old maps, and the undo
        /// history held by their EditManagers, are dropped. Each combined map is recombined and
        /// drawn, and the pictures of the separate parts are disposed and cleared. Control values
        /// are pushed in only at the end, by ResetMapSetPropertiesFromUI, which also disables undo
        /// and redo.
        /// </summary>
        private void InitializeMapSet(int width, int height)
        {
            this.width = width;
            this.height = height;
            // The other five maps keep a reference to this elevation map, so they must all be
            // rebuilt along with it.
            finalElevationMap = new FinalElevationMap(width, height);
            rainfallMap = new RainfallMap(width, height, finalElevationMap);
            temperatureMap = new TemperatureMap(width, height, finalElevationMap);
            drainageMap = new DrainageMap(width, height, finalElevationMap);
            volcanismMap = new VolcanismMap(width, height, finalElevationMap);
            savageryMap = new SavageryMap(width, height, finalElevationMap);
            // Drawn with the map's own defaults. The control values reach the maps only at the end
            // of this method.
            finalElevationMap.CombineMaps();
            finalElevationMap.DrawFinalElevationMap(picBoxFinalElev);
            //Remove stale images from other map sets
            if (picBoxElevTurb.Image != null)
            {
                // The picture box does not own its old image, so it is disposed before the
                // reference is dropped.
                picBoxElevTurb.Image.Dispose();
                picBoxElevTurb.Image = null;
            }
            if (picBoxElevNoise.Image != null)
            {
                picBoxElevNoise.Image.Dispose();
                picBoxElevNoise.Image = null;
            }
            rainfallMap.CombineMaps();
            rainfallMap.DrawRainfallMap(picBoxRainMap);
            if (picBoxRainShadow.Image != null)
            {
                picBoxRainShadow.Image.Dispose();
                picBoxRainShadow.Image = null;
            }
            if (picBoxRainNoise.Image != null)
            {
                picBoxRainNoise.Image.Dispose();
                picBoxRainNoise.Image = null;
            }
            temperatureMap.CombineMaps();
            temperatureMap.DrawTemperatureMap(picBoxTempMap);
            if (picBoxTempGrad.Image != null)
            {
                picBoxTempGrad.Image.Dispose();
                picBoxTempGrad.Image = null;
            }
            if (picBoxTempNoise.Image != null)
            {
                picBoxTempNoise.Image.Dispose();
                picBoxTempNoise.Image = null;
            }
            drainageMap.CombineMaps();
            drainageMap.DrawDrainageMap(picBoxDrainMap);
            if (picBoxStdDev.Image != null)
            {
                picBoxStdDev.Image.Dispose();
                picBoxStdDev.Image = null;
            }
            if (picBoxDrainNoise.Image != null)
            {
                picBoxDrainNoise.Image.Dispose();
                picBoxDrainNoise.Image = null;
            }
            volcanismMap.CombineMaps();
            volcanismMap.DrawVolcanismMap(picBoxVolcMap);
            if (picBoxVolcCusp.Image != null)
            {
                picBoxVolcCusp.Image.Dispose();
                picBoxVolcCusp.Image = null;
            }
            if (picBoxVolcNoise.Image != null)
            {
                picBoxVolcNoise.Image.Dispose();
                picBoxVolcNoise.Image = null;
            }
            savageryMap.CombineMaps();
            savageryMap.DrawSavageryMap(picBoxSavMap);
            if (picBoxSavGradMap.Image != null)
            {
                picBoxSavGradMap.Image.Dispose();
                picBoxSavGradMap.Image = null;
            }
            if (picBoxSavNoise.Image != null)
            {
                picBoxSavNoise.Image.Dispose();
                picBoxSavNoise.Image = null;
            }
            // Must come last. It needs all six new maps to exist.
            ResetMapSetPropertiesFromUI();
        }
        /// <summary>
        /// Sizes the map set to the requested ratio and does not copy the requested size. The
        /// longer side is set to 257 and the shorter side is worked out from the ratio. Requests
        /// for 257 x 129 and 129 x 65 both give 256/128 = 2, so width = 257 and height = (int)(256
        /// / 2) + 1 = 129. A request for 200 x 150 gives 199/149 ≈ 1.3356, so height = (int)191.67
        /// + 1 = 192. If the ratio is unchanged, the maps are kept as they are.
        /// </summary>
        private void ChangeMapSetSize(int newWidth, int newHeight)
        {

            double oldRatio = GetMapAspectRatio(width, height);
            double newRatio = GetMapAspectRatio(newWidth, newHeight);
            // An exact double comparison. The menu sizes give exact ratios such as 2 or 0.125, so
            // equal shapes compare equal.
            if (oldRatio == newRatio)
            {
                return;
            }
            if (newWidth > newHeight)
            {
                width = 257;
                height = (int)(256 / newRatio) + 1;
            }
            else if (newHeight > newWidth)
            {
                height = 257;
                // Taller than wide. For 33 x 257 the ratio is 32/256 = 0.125, so width = (int)(256
                // * 0.125) + 1 = 33.
                width = (int)(256 * newRatio) + 1;
            }
            else
            {
                width = 257;
                height = 257;
            }
            InitializeMapSet(width, height);
        }
        /// <summary>
        /// Asks before rebuilding, because a new ratio throws away every map in the set. If the
        /// ratio is unchanged, or the user answers No, nothing changes. After the rebuild, the six
        /// flags that use these maps are turned off in the current parameter set and their check
        /// boxes cleared, because the maps no longer have that set's shape. The other six flags are
        /// left as they were.
        /// </summary>
        private void ChangeMapSetRatio(int oldWidth, int oldHeight, 
            int newWidth, int newHeight)
        {

            double oldRatio = GetMapAspectRatio(oldWidth, oldHeight);
            double newRatio = GetMapAspectRatio(newWidth, newHeight);
            if (oldRatio == newRatio)
            {
                return;
            }
            DialogResult result = MessageBox.Show("Changing the map ratio will delete all map set data. "
                + "Do you want to proceed?", "Change Map Ratio", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                return;
            }
            // The maps are rebuilt first. The flag changes below describe the new set.
            ChangeMapSetSize(newWidth, newHeight);
            //disable map use if ratios no longer match
            worldGenFileManager.CurrentParamSet.usingPWElevMap = false;
            checkBoxPWElevMap.Checked = false;
            // All coast and corner buttons are shown in the none colour, overwriting the colours
            // SetCoastButtonColors gave them during the rebuild.
            buttonNCoast.BackColor = Color.DarkKhaki;
            buttonSCoast.BackColor = Color.DarkKhaki;
            buttonECoast.BackColor = Color.DarkKhaki;
            buttonWCoast.BackColor = Color.DarkKhaki;
            buttonCenterCoast.BackColor = Color.DarkKhaki;
            buttonNWCorner.BackColor = Color.DarkKhaki;
            buttonNECorner.BackColor = Color.DarkKhaki;
            buttonSECorner.BackColor = Color.DarkKhaki;
            buttonSWCorner.BackColor = Color.DarkKhaki;
            worldGenFileManager.CurrentParamSet.usingPWRainMap = false;
            checkBoxPWRainfallMap.Checked = false;
            worldGenFileManager.CurrentParamSet.usingPWTemperatureMap = false;
            checkBoxPWTempMap.Checked = false;
            worldGenFileManager.CurrentParamSet.usingPWDrainMap = false;
            checkBoxPWDrainMap.Checked = false;
            worldGenFileManager.CurrentParamSet.usingPWVolcMap = false;
            checkBoxPWVolcMap.Checked = false;
            worldGenFileManager.CurrentParamSet.usingPWSavMap = false;
            checkBoxPWSavMap.Checked = false;
        }
        private void matchParamSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Takes the shape from the current parameter set's size. ChangeMapSetSize then
            // rescales it so the longer side is 257.
            ChangeMapSetRatio(width, height, worldGenFileManager.CurrentParamSet.SizeX,
                worldGenFileManager.CurrentParamSet.SizeY);
        }
        private void x1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu entry asks for a fixed size. Only its ratio counts: 257 x 257 is 1:1, and
            // the ones below run from 2:1 to 16:1 wide, then from 1:2 to 1:16 tall.
            ChangeMapSetRatio(width, height, 257, 257);
        }
        private void x1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Wide 2:1, ratio 256/128 = 2.
            ChangeMapSetRatio(width, height, 257, 129);
        }
        private void x1ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ChangeMapSetRatio(width, height, 257, 65);
        }
        private void x1ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ChangeMapSetRatio(width, height, 257, 33);
        }
        private void x1ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ChangeMapSetRatio(width, height, 257, 17);
        }
        private void x2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tall 1:2, ratio 128/256 = 0.5.
            ChangeMapSetRatio(width, height, 129, 257);
        }

        private void x4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeMapSetRatio(width, height, 65, 257);
        }

        private void x8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeMapSetRatio(width, height, 33, 257);
        }

        private void x16ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeMapSetRatio(width, height, 17, 257);
        }
        /// <summary>
        /// Subtracting 1 from sizes of the form power of two plus one gives exact ratios. For
        /// example, 257 x 65 gives 256/64 = 4.
        /// </summary>
        private double GetMapAspectRatio(int width, int height)
        {
            return (double)(width - 1) / (double)(height - 1);
        }
        private void upDownBrushEffect_ValueChanged(object sender, EventArgs e)
        {
            // The up-down's decimal value becomes the brush strength directly.
            brushSettings.Altitude = (double)upDownBrushEffect.Value;
        }

        private void checkBoxSmoothBrush_CheckedChanged(object sender, EventArgs e)
        {
            brushSettings.SmoothingBrush = checkBoxSmoothBrush.Checked;
        }

        /// <summary>
        /// The combo box index is the brush size: 0 draws with a cross cursor, 1 with the small
        /// reticle and anything higher with the large one. When the elevation, rain, drainage,
        /// volcanism or savagery tab is in view, SetBrushSize also gets that map's zoom factor. On
        /// any other tab, no zoom is passed here.
        /// </summary>
        private void comboBoxBrushWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            brushSettings.BrushSize = comboBoxBrushWidth.SelectedIndex;
            TabPage selectedTab = this.tabControl1.SelectedTab;
            if (selectedTab == tabElev)
            {
                brushSettings.SetBrushSize(finalElevationMap.ZoomFactor);
            }
            else if (selectedTab == tabRain)
            {
                brushSettings.SetBrushSize(rainfallMap.ZoomFactor);
            }
            else if (selectedTab == tabDrain)
            {
                brushSettings.SetBrushSize(drainageMap.ZoomFactor);
            }
            else if (selectedTab == tabVolcanism)
            {
                brushSettings.SetBrushSize(volcanismMap.ZoomFactor);
            }
            else if (selectedTab == tabSavage)
            {
                brushSettings.SetBrushSize(savageryMap.ZoomFactor);
            }
            // The cursor is set on all six map picture boxes at once, so it is right whichever tab
            // the user moves to next.
            if (brushSettings.BrushSize == 0)
            {
                picBoxFinalElev.Cursor = Cursors.Cross;
                picBoxRainMap.Cursor = Cursors.Cross;
                picBoxTempMap.Cursor = Cursors.Cross;
                picBoxDrainMap.Cursor = Cursors.Cross;
                picBoxVolcMap.Cursor = Cursors.Cross;
                picBoxSavMap.Cursor = Cursors.Cross;
            }
            else if (brushSettings.BrushSize == 1)
            {
                picBoxFinalElev.Cursor = reticleSmall;
                picBoxRainMap.Cursor = reticleSmall;
                picBoxTempMap.Cursor = reticleSmall;
                picBoxDrainMap.Cursor = reticleSmall;
                picBoxVolcMap.Cursor = reticleSmall;
                picBoxSavMap.Cursor = reticleSmall;
            }
            else
            {
                picBoxFinalElev.Cursor = reticleLarge;
                picBoxRainMap.Cursor = reticleLarge;
                picBoxTempMap.Cursor = reticleLarge;
                picBoxDrainMap.Cursor = reticleLarge;
                picBoxVolcMap.Cursor = reticleLarge;
                picBoxSavMap.Cursor = reticleLarge;
            }
        }

        /// <summary>
        /// Undoes one edit on the map of the tab in view, using that map's own EditManager. On the
        /// elevation tab, the preview map and the final map are restored together. Undo is disabled
        /// once that manager has nothing left, and redo is enabled because there is now a step to
        /// redo. The map is then recombined, marked as changed and drawn again.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TabPage selectedTab = this.tabControl1.SelectedTab;
            if (selectedTab == tabElev)
            {
                finalElevationMap.EditManager.Undo(new Map[] { finalElevationMap.PreviewMap, finalElevationMap });
                if (!finalElevationMap.EditManager.HasUndoItems)
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                redoToolStripMenuItem.Enabled = true;
                // The fill-lakes preview is switched off before recombining, so the restored
                // heights are shown without filled lakes.
                checkBoxFillLakesOnPreview.Checked = false;
                finalElevationMap.CombineMaps();
                DocumentDirty = true;
                // Runs before drawing, so the track bars agree with the restored map.
                ResetTrackBars();
                finalElevationMap.DrawFinalElevationMap(picBoxFinalElev);

            }
            else if (selectedTab == tabRain)
            {
                rainfallMap.EditManager.Undo(rainfallMap);
                if (!rainfallMap.EditManager.HasUndoItems)
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                redoToolStripMenuItem.Enabled = true;
                rainfallMap.CombineMaps();
                DocumentDirty = true;
                rainfallMap.DrawRainfallMap(picBoxRainMap);
            }
            else if (selectedTab == tabTemperature)
            {
                temperatureMap.EditManager.Undo(temperatureMap);
                if (!temperatureMap.EditManager.HasUndoItems)
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                redoToolStripMenuItem.Enabled = true;
                temperatureMap.CombineMaps();
                DocumentDirty = true;
                temperatureMap.DrawTemperatureMap(picBoxTempMap);

            }
            else if (selectedTab == tabDrain)
            {
                drainageMap.EditManager.Undo(drainageMap);
                if (!drainageMap.EditManager.HasUndoItems)
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                redoToolStripMenuItem.Enabled = true;
                drainageMap.CombineMaps();
                DocumentDirty = true;
                drainageMap.DrawDrainageMap(picBoxDrainMap);
            }
            else if (selectedTab == tabVolcanism)
            {
                volcanismMap.EditManager.Undo(volcanismMap);
                if (!volcanismMap.EditManager.HasUndoItems)
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                redoToolStripMenuItem.Enabled = true;
                volcanismMap.CombineMaps();
                DocumentDirty = true;
                volcanismMap.DrawVolcanismMap(picBoxVolcMap);
            }
            else if (selectedTab == tabSavage)
            {
                savageryMap.EditManager.Undo(savageryMap);
                if (!savageryMap.EditManager.HasUndoItems)
                {
                    undoToolStripMenuItem.Enabled = false;
                }
                redoToolStripMenuItem.Enabled = true;
                savageryMap.CombineMaps();
                DocumentDirty = true;
                savageryMap.DrawSavageryMap(picBoxSavMap);
            }
        }

        /// <summary>
        /// Mirrors undo. The tab in view picks the map, its EditManager re-applies one step, redo
        /// is disabled when that manager has nothing left, and undo is enabled again. The map is
        /// then recombined, marked as changed and drawn.
        /// </summary>
        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TabPage selectedTab = this.tabControl1.SelectedTab;
            if (selectedTab == tabElev)
            {
                finalElevationMap.EditManager.Redo(new Map[] { finalElevationMap.PreviewMap, finalElevationMap });
                if (!finalElevationMap.EditManager.HasRedoItems)
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                undoToolStripMenuItem.Enabled = true;
                checkBoxFillLakesOnPreview.Checked = false;
                finalElevationMap.CombineMaps();
                DocumentDirty = true;
                ResetTrackBars();
                finalElevationMap.DrawFinalElevationMap(picBoxFinalElev);

            }
            else if (selectedTab == tabRain)
            {
                rainfallMap.EditManager.Redo(rainfallMap);
                if (!rainfallMap.EditManager.HasRedoItems)
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                undoToolStripMenuItem.Enabled = true;
                rainfallMap.CombineMaps();
                DocumentDirty = true;
                rainfallMap.DrawRainfallMap(picBoxRainMap);
            }
            else if (selectedTab == tabTemperature)
            {
                temperatureMap.EditManager.Redo(temperatureMap);
                if (!temperatureMap.EditManager.HasRedoItems)
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                undoToolStripMenuItem.Enabled = true;
                temperatureMap.CombineMaps();
                DocumentDirty = true;
                temperatureMap.DrawTemperatureMap(picBoxTempMap);

            }
            else if (selectedTab == tabDrain)
            {
                drainageMap.EditManager.Redo(drainageMap);
                if (!drainageMap.EditManager.HasRedoItems)
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                undoToolStripMenuItem.Enabled = true;
                drainageMap.CombineMaps();
                DocumentDirty = true;
                drainageMap.DrawDrainageMap(picBoxDrainMap);
            }
            else if (selectedTab == tabVolcanism)
            {
                volcanismMap.EditManager.Redo(volcanismMap);
                if (!volcanismMap.EditManager.HasRedoItems)
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                undoToolStripMenuItem.Enabled = true;
                volcanismMap.CombineMaps();
                DocumentDirty = true;
                volcanismMap.DrawVolcanismMap(picBoxVolcMap);
            }
            else if (selectedTab == tabSavage)
            {
                savageryMap.EditManager.Redo(savageryMap);
                if (!savageryMap.EditManager.HasRedoItems)
                {
                    redoToolStripMenuItem.Enabled = false;
                }
                undoToolStripMenuItem.Enabled = true;
                savageryMap.CombineMaps();
                DocumentDirty = true;
                savageryMap.DrawSavageryMap(picBoxSavMap);
            }
        }

        /// <summary>
        /// Writes the parameter sets back to the file they came from. Each map the current set is
        /// flagged to use is exported first, so whatever the export puts into the set is in place
        /// when SaveFile writes it.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //move focus out of text boxes to have pending changes in text box be reflected in entry.
            comboBoxParamSetName.Focus();
            if (worldGenFileManager.CurrentParamSet.usingPWElevMap)
            {
                ExportElevationMap();
            }
            if (worldGenFileManager.CurrentParamSet.usingPWRainMap)
            {
                ExportRainfallMap();
            }
            if (worldGenFileManager.CurrentParamSet.usingPWTemperatureMap)
            {
                ExportTemperatureMap();
            }
            if (worldGenFileManager.CurrentParamSet.usingPWDrainMap)
            {
                ExportDrainageMap();
            }
            if (worldGenFileManager.CurrentParamSet.usingPWVolcMap)
            {
                ExportVolcanismMap();
            }
            if (worldGenFileManager.CurrentParamSet.usingPWSavMap)
            {
                ExportSavageryMap();
            }
            worldGenFileManager.SaveFile();
        }

        /// <summary>
        /// Works like Save but asks for a text file name first. Cancel returns before anything is
        /// exported or written.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.AddExtension = true;
            sfd.DefaultExt = ".txt";
            sfd.CheckPathExists = true;
            sfd.Filter = "Text Files(*.txt)|*.txt";
            DialogResult result = sfd.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            if (result == DialogResult.OK)
            {
                //move focus out of text boxes to have pending changes in text box be reflected in entry.
                comboBoxParamSetName.Focus();
                // Same exports as Save. They must run before SaveAs writes the file.
                if (worldGenFileManager.CurrentParamSet.usingPWElevMap)
                {
                    ExportElevationMap();
                }
                if (worldGenFileManager.CurrentParamSet.usingPWRainMap)
                {
                    ExportRainfallMap();
                }
                if (worldGenFileManager.CurrentParamSet.usingPWTemperatureMap)
                {
                    ExportTemperatureMap();
                }
                if (worldGenFileManager.CurrentParamSet.usingPWDrainMap)
                {
                    ExportDrainageMap();
                }
                if (worldGenFileManager.CurrentParamSet.usingPWVolcMap)
                {
                    ExportVolcanismMap();
                }
                if (worldGenFileManager.CurrentParamSet.usingPWSavMap)
                {
                    ExportSavageryMap();
                }
                worldGenFileManager.SaveAs(sfd.FileName);
            }
        }

        /// <summary>
        /// Reads a text file of parameter sets in place of the ones held now. After a file is read,
        /// the set-name combo box is refilled with every set's title and shows the first one, and
        /// the tabs are enabled. ColorizeControls and SyncParameterSetToUI then bring the controls
        /// up to date. Cancel returns before anything changes.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.AddExtension = true;
            ofd.DefaultExt = ".txt";
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.Filter = "Text Files(*.txt)|*.txt";
            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            if (result == DialogResult.OK)
            {
                // The old parameter sets are cleared before reading.
                worldGenFileManager.WorldGenFilePath = ofd.FileName;
                worldGenFileManager.ParamSets.Clear();
                worldGenFileManager.ReadWorldGenFile();
                // A file with no set in it (not a world_gen file) keeps the current set as the
                // only one, so the code below and the rest of the program still have a set.
                if (worldGenFileManager.ParamSets.Count == 0)
                {
                    worldGenFileManager.ParamSets.Add(worldGenFileManager.CurrentParamSet);
                }
                comboBoxParamSetName.Enabled = true;
                buttonDeleteParamSet.Enabled = true;
                comboBoxParamSetName.Items.Clear();
                foreach (ParamSet paramSet in worldGenFileManager.ParamSets)
                {
                    comboBoxParamSetName.Items.Add(paramSet.Title);
                }
                // The check above keeps at least one set, so Items[0] always exists here.
                comboBoxParamSetName.Text = (string)comboBoxParamSetName.Items[0];
                tabControl2.Enabled = true;
                tabControl1.SelectedIndex = 0; //set the tab back to show it's been updated.
            }
            ColorizeControls();
            SyncParameterSetToUI();
        }
        /// <summary>
        /// Reads a map set in the same order SaveMapSet writes it: elevation, rainfall,
        /// temperature, drainage, volcanism, savagery, then the UI settings. If the file cannot be
        /// opened, a message is shown and the current maps are kept. Otherwise the loaded maps
        /// replace all six, the controls take the saved values, and every part view that the file
        /// holds as initialized is drawn together with the recombined maps.
        /// </summary>
        private void LoadMapSet(string filename)
        {
            FileStream fs;
            try
            {
                fs = new FileStream(filename, FileMode.Open);
            }
            catch
            {
                MessageBox.Show("Map set file not found");
                return;
            }
            //open the various maps and set dimension values to local variables for reinitializing UI
            finalElevationMap = FinalElevationMap.FromStream(fs);
            width = finalElevationMap.Width;
            height = finalElevationMap.Height;
            //set paramset masks to false
            if (worldGenFileManager.ParamSets.Count == 1)
            {
                worldGenFileManager.CurrentParamSet.usingPWElevMap = false;
                worldGenFileManager.CurrentParamSet.usingPWRainMap = false;
                worldGenFileManager.CurrentParamSet.usingPWTemperatureMap = false;
                worldGenFileManager.CurrentParamSet.usingPWDrainMap = false;
                worldGenFileManager.CurrentParamSet.usingPWVolcMap = false;
                worldGenFileManager.CurrentParamSet.usingPWSavMap = false;
                worldGenFileManager.CurrentParamSet.usingElevMap = false;
                worldGenFileManager.CurrentParamSet.usingRainMap = false;
                worldGenFileManager.CurrentParamSet.usingTemperatureMap = false;
                worldGenFileManager.CurrentParamSet.usingDrainMap = false;
                worldGenFileManager.CurrentParamSet.usingVolcMap = false;
                worldGenFileManager.CurrentParamSet.usingSavMap = false;
                SyncParameterSetToUI();

            }
            // Every FromStream continues from where the previous one stopped, so this order must
            // match the write order in SaveMapSet.
            rainfallMap = RainfallMap.FromStream(fs, finalElevationMap);
            temperatureMap = TemperatureMap.FromStream(fs, finalElevationMap);
            drainageMap = DrainageMap.FromStream(fs, finalElevationMap);
            volcanismMap = VolcanismMap.FromStream(fs, finalElevationMap);
            savageryMap = SavageryMap.FromStream(fs, finalElevationMap);
            LoadUISettings(fs); //this stream is left open, and in a position to read the UI settings
            fs.Close();
            // The controls now hold the saved values. This pushes every one of them into the new
            // maps again, so the maps match even where setting a control changed nothing. It also
            // disables undo and redo.
            ResetMapSetPropertiesFromUI();
            //synch UI
            if (finalElevationMap.TurbulenceMap.IsInitialized)
            {
                finalElevationMap.TurbulenceMap.DrawNoiseMap(finalElevationMap.ZoomFactor, picBoxElevTurb);
            }
            if (finalElevationMap.NoiseMap.IsInitialized)
            {
                finalElevationMap.NoiseMap.DrawNoiseMap(finalElevationMap.ZoomFactor, picBoxElevNoise);
            }
            checkBoxFillLakesOnPreview.Checked = false; //fillammapedlakes should always be saved as false
            finalElevationMap.CombineMaps();
            finalElevationMap.DrawFinalElevationMap(picBoxFinalElev);

            if (rainfallMap.NoiseMap.IsInitialized)
            {
                rainfallMap.NoiseMap.DrawNoiseMap(rainfallMap.ZoomFactor, picBoxRainNoise);
            }
            if (rainfallMap.IsShadowInitialized)
            {
                rainfallMap.DrawRainShadowMap(picBoxRainShadow);
            }
            rainfallMap.CombineMaps();
            rainfallMap.DrawRainfallMap(picBoxRainMap);

            if (temperatureMap.NoiseMap.IsInitialized)
            {
                temperatureMap.NoiseMap.DrawNoiseMap(temperatureMap.ZoomFactor, picBoxTempNoise);
            }
            if (temperatureMap.IsGradientInitialized)
            {
                temperatureMap.DrawGradientMap(picBoxTempGrad);
            }
            temperatureMap.CombineMaps();
            temperatureMap.DrawTemperatureMap(picBoxTempMap);

            if (drainageMap.NoiseMap.IsInitialized)
            {
                drainageMap.NoiseMap.DrawNoiseMap(drainageMap.ZoomFactor, picBoxDrainNoise);
            }
            if (drainageMap.IsStdDevInitialized)
            {
                drainageMap.DrawStdDevMap(picBoxStdDev);
            }
            drainageMap.CombineMaps();
            drainageMap.DrawDrainageMap(picBoxDrainMap);

            if (volcanismMap.NoiseMap.IsInitialized)
            {
                volcanismMap.NoiseMap.DrawNoiseMap(volcanismMap.ZoomFactor, picBoxVolcNoise);
            }
            if (volcanismMap.IsCuspInitialized)
            {
                volcanismMap.DrawCuspMap(picBoxVolcCusp);
            }
            volcanismMap.CombineMaps();
            volcanismMap.DrawVolcanismMap(picBoxVolcMap);

            if (savageryMap.NoiseMap.IsInitialized)
            {
                savageryMap.NoiseMap.DrawNoiseMap(savageryMap.ZoomFactor, picBoxSavNoise);
            }
            if (savageryMap.IsGradientInitialized)
            {
                savageryMap.DrawGradientMap(picBoxSavGradMap);
            }
            savageryMap.CombineMaps();
            savageryMap.DrawSavageryMap(picBoxSavMap);
        }
        /// <summary>
        /// FileMode.Create empties any existing file first. The maps follow one another in the
        /// order LoadMapSet reads them, and the UI settings come last. Any change to this order
        /// makes older files unreadable.
        /// </summary>
        private void SaveMapSet(string filename)
        {
            FileStream fs = new FileStream(filename, FileMode.Create);
            finalElevationMap.ToStream(fs);
            rainfallMap.ToStream(fs);
            temperatureMap.ToStream(fs);
            drainageMap.ToStream(fs);
            volcanismMap.ToStream(fs);
            savageryMap.ToStream(fs);
            // Written last, so LoadMapSet finds the settings right after the savagery map.
            SaveUISettings(fs);
            fs.Flush();
            fs.Close();
        }
        private void openMapSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.AddExtension = true;
            ofd.DefaultExt = ".pwset";
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.Filter = "ObviLio map sets(*.pwset)|*.pwset";
            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            if (result == DialogResult.OK)
            {
                // Cleared before loading. LoadUISettings keeps the value it finds, so the opened
                // set starts as unchanged.
                DocumentDirty = false;
                // Stored before loading, so a later Save Map Set writes back to this file.
                currentMapSetFileName = ofd.FileName;
                LoadMapSet(ofd.FileName);
            }
        }
        /// <summary>
        /// The first save of a map set has no file name yet, so it asks for one as Save As does.
        /// </summary>
        private void saveMapSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentMapSetFileName == "")
            {
                saveMapSetAsToolStripMenuItem_Click(sender, e);
                return;
            }
            // Writes over the opened or last saved file without asking.
            SaveMapSet(currentMapSetFileName);
            DocumentDirty = false;
        }
        /// <summary>
        /// The chosen name becomes the current map set, so a later Save writes to it without
        /// asking. Cancel leaves everything unchanged.
        /// </summary>
        private void saveMapSetAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.AddExtension = true;
            sfd.DefaultExt = ".pwset";
            sfd.CheckPathExists = true;
            sfd.Filter = "ObviLio map sets(*.pwset)|*.pwset";
            DialogResult result = sfd.ShowDialog();
            if (result == DialogResult.OK)
            {
                currentMapSetFileName = sfd.FileName;
                SaveMapSet(currentMapSetFileName);
                DocumentDirty = false;
            }
        }
        /// <summary>
        /// 0 minutes turns auto-save off. The choice is written to the settings file, so the next
        /// start keeps it.
        /// </summary>
        private void upDownAutoSaveMinutes_ValueChanged(object sender, EventArgs e)
        {
            if (upDownAutoSaveMinutes.Value == 0)
            {
                autoSaveTimer.Stop();
            }
            else
            {
                // Minutes to milliseconds for the Forms timer. For example, 5 minutes gives
                // 300000.
                autoSaveTimer.Interval = (int)upDownAutoSaveMinutes.Value * 60000;
                autoSaveTimer.Start();
            }
            // Skipped while LoadUISettings is restoring this value, because the settings file is
            // still open then.
            SaveSettingsFile();
        }
        /// <summary>
        /// The biome preview picks up the new set the next time its tab is entered.
        /// </summary>
        private void buttonOpenCharSet_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.Filter = "Bitmaps(*.bmp;*.png)|*.bmp;*.png";
            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.OK)
            {
                OpenCharacterSet(ofd.FileName);
                // Records the new character set path, so the next start loads it again.
                SaveSettingsFile();
            }
        }
        /// <summary>
        /// The name is only taken when PrepareCharacterSet accepts the bitmap, so a refused file
        /// never replaces the set in use.
        /// </summary>
        private void OpenCharacterSet(string fileName)
        {
            // Image.FromFile decodes the whole file. PrepareCharacterSet then decides whether the
            // bitmap is kept.
            Bitmap charSet = (Bitmap)Image.FromFile(fileName);
            PrepareCharacterSet(charSet);
            // A reference comparison: it is true only when PrepareCharacterSet stored this bitmap.
            // If the set was refused, the old name and set stay.
            if (bitmapCharSet == charSet)
            {
                artFileName = fileName;
                textBoxCharSetName.Text = artFileName;
            }
        }
        /// <summary>
        /// The sheet holds 16 x 16 glyph cells. The biome preview divides a cell by up to 4 when
        /// zoomed out, so a cell under 4 pixels on a side would give tiles of no size.
        /// </summary>
        private void PrepareCharacterSet(Bitmap charSet)
        {
            // Both sides must split into 16 equal cells of at least 4 pixels. A 256 x 256 sheet
            // gives 16 x 16 tiles and 128 x 192 gives 8 x 12. A 200 x 200 sheet is refused because
            // 200 % 16 = 8, and 48 x 48 is refused because 48 is under 64.
            if (charSet.Width % 16 != 0 || charSet.Height % 16 != 0 || charSet.Width < 64 || charSet.Height < 64)
            {
                MessageBox.Show("A character set must be a 16 x 16 grid of glyphs, each at least 4 x 4 pixels.");
                return;
            }
            if (bitmapCharSet != null)
            {
                // The old set belongs to the form, so it is disposed before the new one takes its
                // place.
                bitmapCharSet.Dispose();
            }
            bitmapCharSet = charSet;
            // Whole-number division, exact because the check above needs multiples of 16.
            tileWidth = charSet.Width / 16;
            tileHeight = charSet.Height / 16;
        }
        /// <summary>
        /// New or loaded maps hold their own defaults, so the values the controls show are pushed
        /// into them here, as each control's change handler would, but without combining or
        /// drawing. The first call comes from Form1_Load before the combo boxes have a selection,
        /// hence the lower limits on the zooms and gradient types.
        /// </summary>
        private void ResetMapSetPropertiesFromUI()
        {
            //elev tab
            finalElevationMap.ZoomFactor = Math.Max(1, comboBoxElevZoom.SelectedIndex + 1);
            // Track bar percentages become fractions. For example, a sea level of 35 becomes 0.35.
            finalElevationMap.SeaLevelPercent = (double)miniTrackbarSeaLevel.Value / 100;
            finalElevationMap.TreeLinePercent = (double)miniTrackbarTreeLine.Value / 100;
            finalElevationMap.TurbulanceWeight = miniTrackbarElevTurbWeight.Value;
            finalElevationMap.NoiseWeight = miniTrackbarElevNoiseWeight.Value;
            finalElevationMap.TurbulenceMap.FeatureSize = miniTrackbarElevTurbSize.Value;
            finalElevationMap.TurbulenceMap.Smoothness = miniTrackbarElevTurbSmoothness.Value;
            finalElevationMap.NoiseMap.FeatureSize = miniTrackbarElevNoiseSize.Value;
            finalElevationMap.NoiseMap.Smoothness = miniTrackbarElevNoiseSmoothness.Value;
            // Decides whether the elevation noise is built from turbulence, as the check box
            // shows.
            finalElevationMap.NoiseMap.UseTurbulence = checkBoxUseTurbForNoise.Checked;
            // The up-down's decimal is cut to a whole number, so 12.7 would become 12.
            finalElevationMap.MinimumOceanSize = (int)upDownLakeSize.Value;
            finalElevationMap.FillOnPreview = checkBoxFillLakesOnPreview.Checked;
            // The edge states live in the map, so the coast buttons follow the map rather than
            // the other way round.
            SetCoastButtonColors();
            //rain tab
            rainfallMap.ZoomFactor = Math.Max(1, comboBoxRainZoom.SelectedIndex + 1);
            // The angle box's value goes in directly, in the same radians Form1_Load set it from.
            rainfallMap.WindDirectionAngle = angleBox1.Angle;
            rainfallMap.ShadowWeight = miniTrackbarShadowWeight.Value;
            rainfallMap.NoiseWeight = miniTrackbarRainNoiseWeight.Value;
            rainfallMap.NoiseMap.FeatureSize = miniTrackbarRainNoiseSize.Value;
            rainfallMap.NoiseMap.Smoothness = miniTrackbarRainNoiseSmoothness.Value;
            // Multiplying by 0.01 works the same as dividing by 100 above. For example, 40 gives
            // 0.4.
            rainfallMap.DesertPercent = (double)miniTrackbarDesert.Value * 0.01;
            rainfallMap.GrassPercent = (double)miniTrackbarGrass.Value * 0.01;
            rainfallMap.ForestPercent = (double)miniTrackbarForest.Value * 0.01;
            //temperature tab
            temperatureMap.ZoomFactor = Math.Max(1, comboBoxTempZoom.SelectedIndex + 1);
            temperatureMap.PoleDirectionAngle = angleBoxPoleDir.Angle;
            // -1 from a combo box with no selection becomes gradient type 0.
            temperatureMap.GradientType = Math.Max(0, comboBoxTempGradType.SelectedIndex);
            // The up-down values are cut to whole pixel coordinates for the gradient centre.
            temperatureMap.HeartLocation = new Point((int)upDownTempGradX.Value, (int)upDownTempGradY.Value);
            temperatureMap.InvertedMap = checkBoxTempInvert.Checked;
            temperatureMap.GradientWeight = miniTrackbarTempGradWeight.Value;
            temperatureMap.NoiseWeight = miniTrackbarTempNoiseWeight.Value;
            temperatureMap.NoiseMap.FeatureSize = miniTrackbarTempNoiseSize.Value;
            temperatureMap.NoiseMap.Smoothness = miniTrackbarTempNoiseSmoothness.Value;
            temperatureMap.FreezingPercent = (double)miniTrackbarTempFreezing.Value * 0.01;
            temperatureMap.TemperatePercent = (double)miniTrackbarTempTemp.Value * 0.01;
            temperatureMap.WarmPercent = (double)miniTrackbarTempWarm.Value * 0.01;
            temperatureMap.HotPercent = (double)miniTrackbarTempHot.Value * 0.01;
            temperatureMap.ScorchingPercent = (double)miniTrackbarTempScorching.Value * 0.01;
            //drain tab
            drainageMap.ZoomFactor = Math.Max(1, comboBoxDrainZoom.SelectedIndex + 1);
            // Filter size is cut to a whole number from the up-down.
            drainageMap.FilterSize = (int)upDownDrainFilterSize.Value;
            drainageMap.StdDevWeight = miniTrackbarStdDevWeight.Value;
            drainageMap.NoiseWeight = miniTrackbarDrainNoiseWeight.Value;
            drainageMap.NoiseMap.FeatureSize = miniTrackbarDrainNoiseSize.Value;
            drainageMap.NoiseMap.Smoothness = miniTrackbarDrainNoiseSmoothness.Value;
            drainageMap.DunePercent = (double)miniTrackbarDune.Value * 0.01;
            drainageMap.RockPercent = (double)miniTrackbarRocky.Value * 0.01;
            drainageMap.HillsPercent = (double)miniTrackbarHills.Value * 0.01;
            //volc tab
            volcanismMap.ZoomFactor = Math.Max(1, comboBoxVolcZoom.SelectedIndex + 1);
            volcanismMap.VolcZeroPercent = (double)miniTrackbarVolcZero.Value * 0.01;
            volcanismMap.IgneousPercent = (double)miniTrackbarVolcIg.Value * 0.01;
            // The volcano threshold comes from an up-down rather than a track bar, but it uses the
            // same percentage to fraction scale.
            volcanismMap.VolcanoPercent = (double)numericUpDownVolcanoThresh.Value * 0.01;
            // No cast is needed here because 0.01 is a double, so an int of 80 gives 0.8.
            volcanismMap.CuspHighLevel = miniTrackbarVolcHighCusp.Value * 0.01;
            volcanismMap.CuspLowLevel = miniTrackbarVolcLowCusp.Value * 0.01;
            volcanismMap.CuspWeight = miniTrackbarVolcCuspWeight.Value;
            volcanismMap.NoiseWeight = miniTrackbarVolcNoiseWeight.Value;
            volcanismMap.NoiseMap.FeatureSize = miniTrackbarVolcNoiseSize.Value;
            volcanismMap.NoiseMap.Smoothness = miniTrackbarVolcNoiseSmoothness.Value;
            //savagery tab
            savageryMap.ZoomFactor = Math.Max(1, comboBoxSavZoom.SelectedIndex + 1);
            // A missing selection falls back to gradient type 0, as on the temperature tab.
            savageryMap.GradientType = Math.Max(0, comboBoxSavGradType.SelectedIndex);
            savageryMap.HeartLocation = new Point((int)upDownSavHeartX.Value, (int)upDownSavHeartY.Value);
            savageryMap.GradientWeight = miniTrackbarSavGradWeight.Value;
            savageryMap.NoiseWeight = miniTrackbarSavNoiseWeight.Value;
            savageryMap.NoiseMap.FeatureSize = miniTrackbarSavNoiseSize.Value;
            savageryMap.NoiseMap.Smoothness = miniTrackbarSavNoiseSmoothness.Value;
            savageryMap.BenignPercent = (double)miniTrackbarSavBenign.Value * 0.01;
            savageryMap.NeutralPercent = (double)miniTrackbarSavNeutral.Value * 0.01;
            // The maps are new or loaded, so they hold no edit to undo or redo.
            undoToolStripMenuItem.Enabled = false;
            // Disabled together with undo. The new maps' EditManagers have no steps to redo.
            redoToolStripMenuItem.Enabled = false;
        }
        /// <summary>
        /// One colour per edge state: DarkKhaki for none, as the designer starts them, RoyalBlue
        /// for coast, as the centre button shows when on. A corner takes its two edges' colour
        /// when they agree and stays DarkKhaki otherwise.
        /// </summary>
        private void SetCoastButtonColors()
        {
            // Indexed by the edge state's integer value, so the states must run from 0 to 3. A
            // value of 4 or above would throw IndexOutOfRangeException.
            Color[] stateColors = { Color.DarkKhaki, Color.RoyalBlue, Color.Sienna, Color.Navy };
            buttonNCoast.BackColor = stateColors[(int)finalElevationMap.EdgeStateNorth];
            buttonSCoast.BackColor = stateColors[(int)finalElevationMap.EdgeStateSouth];
            buttonECoast.BackColor = stateColors[(int)finalElevationMap.EdgeStateEast];
            buttonWCoast.BackColor = stateColors[(int)finalElevationMap.EdgeStateWest];
            // The centre button has only two colours, because CoastCenter is a bool.
            buttonCenterCoast.BackColor = finalElevationMap.CoastCenter ? Color.RoyalBlue : Color.DarkKhaki;
            // For example, with north and west both set to coast, the north-west corner turns
            // RoyalBlue. If only north is coast, it stays DarkKhaki.
            buttonNWCorner.BackColor = finalElevationMap.EdgeStateNorth == finalElevationMap.EdgeStateWest ? buttonNCoast.BackColor : Color.DarkKhaki;
            buttonNECorner.BackColor = finalElevationMap.EdgeStateNorth == finalElevationMap.EdgeStateEast ? buttonNCoast.BackColor : Color.DarkKhaki;
            buttonSECorner.BackColor = finalElevationMap.EdgeStateSouth == finalElevationMap.EdgeStateEast ? buttonSCoast.BackColor : Color.DarkKhaki;
            buttonSWCorner.BackColor = finalElevationMap.EdgeStateSouth == finalElevationMap.EdgeStateWest ? buttonSCoast.BackColor : Color.DarkKhaki;
        }
        /// <summary>
        /// Set while LoadUISettings runs, so the handlers it fires do not write the settings file,
        /// which Form1_Load still holds open at that point.
        /// </summary>
        private bool loadingUISettings;
        /// <summary>
        /// Creates the save folder on demand, as the auto-save does.
        /// </summary>
        private void SaveSettingsFile()
        {
            // The stream LoadUISettings reads may still be open on this same file, so no writing
            // happens until loading is done.
            if (loadingUISettings)
            {
                return;
            }
            if (!Directory.Exists(saveDirectory))
            {
                Directory.CreateDirectory(saveDirectory);
            }
            // FileMode.Create empties the file, so every change rewrites the whole set of
            // settings.
            FileStream fs = new FileStream(settingsFileName, FileMode.Create);
            SaveUISettings(fs);
            fs.Close();
        }
        /// <summary>
        /// The same format ends a map set file and fills the settings file, so the writer is left
        /// undisposed and the stream open. The order must match LoadUISettings exactly.
        /// </summary>
        private void SaveUISettings(Stream s)
        {
            // Each control's value type sets its width on disk: SelectedIndex and track bar values
            // as 32-bit ints, up-down values as 16-byte decimals and check boxes as one-byte
            // bools. LoadUISettings must read each one with the matching method.
            BinaryWriter writer = new BinaryWriter(s);
            //elev tab
            writer.Write(comboBoxElevZoom.SelectedIndex);
            writer.Write(miniTrackbarSeaLevel.Value);
            writer.Write(miniTrackbarTreeLine.Value);
            writer.Write(miniTrackbarElevTurbWeight.Value);
            writer.Write(miniTrackbarElevNoiseWeight.Value);
            writer.Write(miniTrackbarElevTurbSize.Value);
            writer.Write(miniTrackbarElevTurbSmoothness.Value);
            writer.Write(miniTrackbarElevNoiseSize.Value);
            writer.Write(miniTrackbarElevNoiseSmoothness.Value);
            writer.Write(checkBoxUseTurbForNoise.Checked);
            // Decimal, so LoadUISettings uses ReadDecimal here and not ReadInt32.
            writer.Write(upDownLakeSize.Value);
            writer.Write(checkBoxFillLakesOnPreview.Checked);
            //rain tab
            writer.Write(comboBoxRainZoom.SelectedIndex);
            writer.Write(upDownWindAngle.Value);
            writer.Write(miniTrackbarShadowWeight.Value);
            writer.Write(miniTrackbarRainNoiseWeight.Value);
            writer.Write(miniTrackbarRainNoiseSize.Value);
            writer.Write(miniTrackbarRainNoiseSmoothness.Value);
            writer.Write(miniTrackbarDesert.Value);
            writer.Write(miniTrackbarGrass.Value);
            writer.Write(miniTrackbarForest.Value);
            //temperature tab
            writer.Write(comboBoxTempZoom.SelectedIndex);
            writer.Write(upDownPoleDir.Value);
            writer.Write(comboBoxTempGradType.SelectedIndex);
            writer.Write(upDownTempGradX.Value);
            writer.Write(upDownTempGradY.Value);
            writer.Write(checkBoxTempInvert.Checked);
            writer.Write(miniTrackbarTempGradWeight.Value);
            writer.Write(miniTrackbarTempNoiseWeight.Value);
            writer.Write(miniTrackbarTempNoiseSize.Value);
            writer.Write(miniTrackbarTempNoiseSmoothness.Value);
            writer.Write(miniTrackbarTempFreezing.Value);
            writer.Write(miniTrackbarTempTemp.Value);
            writer.Write(miniTrackbarTempWarm.Value);
            writer.Write(miniTrackbarTempHot.Value);
            writer.Write(miniTrackbarTempScorching.Value);
            //drain tab
            writer.Write(comboBoxDrainZoom.SelectedIndex);
            writer.Write(upDownDrainFilterSize.Value);
            writer.Write(miniTrackbarStdDevWeight.Value);
            writer.Write(miniTrackbarDrainNoiseWeight.Value);
            writer.Write(miniTrackbarDrainNoiseSize.Value);
            writer.Write(miniTrackbarDrainNoiseSmoothness.Value);
            writer.Write(miniTrackbarDune.Value);
            writer.Write(miniTrackbarRocky.Value);
            writer.Write(miniTrackbarHills.Value);
            //volc tab
            writer.Write(comboBoxVolcZoom.SelectedIndex);
            writer.Write(miniTrackbarVolcZero.Value);
            writer.Write(miniTrackbarVolcIg.Value);
            writer.Write(numericUpDownVolcanoThresh.Value);
            writer.Write(miniTrackbarVolcHighCusp.Value);
            writer.Write(miniTrackbarVolcLowCusp.Value);
            writer.Write(miniTrackbarVolcCuspWeight.Value);
            writer.Write(miniTrackbarVolcNoiseWeight.Value);
            writer.Write(miniTrackbarVolcNoiseSize.Value);
            writer.Write(miniTrackbarVolcNoiseSmoothness.Value);
            //savagery tab
            writer.Write(comboBoxSavZoom.SelectedIndex);
            writer.Write(comboBoxSavGradType.SelectedIndex);
            writer.Write(upDownSavHeartX.Value);
            writer.Write(upDownSavHeartY.Value);
            writer.Write(miniTrackbarSavGradWeight.Value);
            writer.Write(miniTrackbarSavNoiseWeight.Value);
            writer.Write(miniTrackbarSavNoiseSize.Value);
            writer.Write(miniTrackbarSavNoiseSmoothness.Value);
            writer.Write(miniTrackbarSavBenign.Value);
            writer.Write(miniTrackbarSavNeutral.Value);
            //brush, biome tab and options
            writer.Write(comboBoxBrushWidth.SelectedIndex);
            writer.Write(upDownBrushEffect.Value);
            writer.Write(checkBoxSmoothBrush.Checked);
            writer.Write(comboBoxBiomeZoom.SelectedIndex);
            writer.Write(upDownAutoSaveMinutes.Value);
            // Written with a length prefix. artFileName starts as an empty string, so it is never
            // null here, and BinaryWriter.Write(string) is always given a value.
            writer.Write(artFileName);
        }
        /// <summary>
        /// The controls are set, and their handlers carry the values into the maps. Each band of
        /// thresholds is set from the lowest up, so any push to a neighbour is overwritten by that
        /// neighbour's own saved value. Loading is not an edit, so DocumentDirty keeps its value.
        /// </summary>
        private void LoadUISettings(Stream s)
        {
            // Not disposed, so the caller's stream stays open. In LoadMapSet, the caller closes it
            // after this method returns.
            BinaryReader reader = new BinaryReader(s);
            // The controls set below fire change handlers that can mark the document changed. The
            // value saved here is put back in the finally block.
            bool dirty = DocumentDirty;
            loadingUISettings = true;
            try
            {
                //elev tab
                comboBoxElevZoom.SelectedIndex = reader.ReadInt32();
                miniTrackbarSeaLevel.Value = reader.ReadInt32();
                miniTrackbarTreeLine.Value = reader.ReadInt32();
                miniTrackbarElevTurbWeight.Value = reader.ReadInt32();
                miniTrackbarElevNoiseWeight.Value = reader.ReadInt32();
                miniTrackbarElevTurbSize.Value = reader.ReadInt32();
                miniTrackbarElevTurbSmoothness.Value = reader.ReadInt32();
                miniTrackbarElevNoiseSize.Value = reader.ReadInt32();
                miniTrackbarElevNoiseSmoothness.Value = reader.ReadInt32();
                checkBoxUseTurbForNoise.Checked = reader.ReadBoolean();
                // A NumericUpDown throws ArgumentOutOfRangeException for a value outside its
                // Minimum and Maximum. A hand-edited or mismatched file can therefore stop the
                // load here too.
                upDownLakeSize.Value = reader.ReadDecimal();
                // Last of the tab, because the handlers above clear it.
                checkBoxFillLakesOnPreview.Checked = reader.ReadBoolean();
                //rain tab
                comboBoxRainZoom.SelectedIndex = reader.ReadInt32();
                // Read as decimal to match the up-down that SaveUISettings wrote it from.
                upDownWindAngle.Value = reader.ReadDecimal();
                miniTrackbarShadowWeight.Value = reader.ReadInt32();
                miniTrackbarRainNoiseWeight.Value = reader.ReadInt32();
                miniTrackbarRainNoiseSize.Value = reader.ReadInt32();
                miniTrackbarRainNoiseSmoothness.Value = reader.ReadInt32();
                miniTrackbarDesert.Value = reader.ReadInt32();
                miniTrackbarGrass.Value = reader.ReadInt32();
                miniTrackbarForest.Value = reader.ReadInt32();
                //temperature tab
                comboBoxTempZoom.SelectedIndex = reader.ReadInt32();
                upDownPoleDir.Value = reader.ReadDecimal();
                // Read right after the pole direction, in the order SaveUISettings wrote the
                // temperature values.
                comboBoxTempGradType.SelectedIndex = reader.ReadInt32();
                upDownTempGradX.Value = reader.ReadDecimal();
                upDownTempGradY.Value = reader.ReadDecimal();
                checkBoxTempInvert.Checked = reader.ReadBoolean();
                miniTrackbarTempGradWeight.Value = reader.ReadInt32();
                miniTrackbarTempNoiseWeight.Value = reader.ReadInt32();
                miniTrackbarTempNoiseSize.Value = reader.ReadInt32();
                miniTrackbarTempNoiseSmoothness.Value = reader.ReadInt32();
                // The five temperature bands are read from coldest to hottest, in the lowest-first
                // order the summary relies on.
                miniTrackbarTempFreezing.Value = reader.ReadInt32();
                miniTrackbarTempTemp.Value = reader.ReadInt32();
                miniTrackbarTempWarm.Value = reader.ReadInt32();
                miniTrackbarTempHot.Value = reader.ReadInt32();
                miniTrackbarTempScorching.Value = reader.ReadInt32();
                //drain tab
                comboBoxDrainZoom.SelectedIndex = reader.ReadInt32();
                upDownDrainFilterSize.Value = reader.ReadDecimal();
                miniTrackbarStdDevWeight.Value = reader.ReadInt32();
                miniTrackbarDrainNoiseWeight.Value = reader.ReadInt32();
                miniTrackbarDrainNoiseSize.Value = reader.ReadInt32();
                miniTrackbarDrainNoiseSmoothness.Value = reader.ReadInt32();
                miniTrackbarDune.Value = reader.ReadInt32();
                miniTrackbarRocky.Value = reader.ReadInt32();
                miniTrackbarHills.Value = reader.ReadInt32();
                //volc tab
                comboBoxVolcZoom.SelectedIndex = reader.ReadInt32();
                miniTrackbarVolcZero.Value = reader.ReadInt32();
                miniTrackbarVolcIg.Value = reader.ReadInt32();
                // The only decimal on this tab, matching the up-down it was written from.
                numericUpDownVolcanoThresh.Value = reader.ReadDecimal();
                miniTrackbarVolcHighCusp.Value = reader.ReadInt32();
                miniTrackbarVolcLowCusp.Value = reader.ReadInt32();
                miniTrackbarVolcCuspWeight.Value = reader.ReadInt32();
                miniTrackbarVolcNoiseWeight.Value = reader.ReadInt32();
                miniTrackbarVolcNoiseSize.Value = reader.ReadInt32();
                miniTrackbarVolcNoiseSmoothness.Value = reader.ReadInt32();
                //savagery tab
                comboBoxSavZoom.SelectedIndex = reader.ReadInt32();
                comboBoxSavGradType.SelectedIndex = reader.ReadInt32();
                upDownSavHeartX.Value = reader.ReadDecimal();
                upDownSavHeartY.Value = reader.ReadDecimal();
                miniTrackbarSavGradWeight.Value = reader.ReadInt32();
                miniTrackbarSavNoiseWeight.Value = reader.ReadInt32();
                miniTrackbarSavNoiseSize.Value = reader.ReadInt32();
                miniTrackbarSavNoiseSmoothness.Value = reader.ReadInt32();
                miniTrackbarSavBenign.Value = reader.ReadInt32();
                miniTrackbarSavNeutral.Value = reader.ReadInt32();
                //brush, biome tab and options
                comboBoxBrushWidth.SelectedIndex = reader.ReadInt32();
                upDownBrushEffect.Value = reader.ReadDecimal();
                checkBoxSmoothBrush.Checked = reader.ReadBoolean();
                comboBoxBiomeZoom.SelectedIndex = reader.ReadInt32();
                // If the value changes, its handler starts or stops the auto-save timer. Its call
                // to SaveSettingsFile returns early while loading.
                upDownAutoSaveMinutes.Value = reader.ReadDecimal();
                // A character set that has since been moved or deleted leaves the current one in
                // use.
                string fileName = reader.ReadString();
                // File.Exists is false for an empty name, so the built-in set stays in use when
                // none was saved.
                if (File.Exists(fileName))
                {
                    // If the file is refused, PrepareCharacterSet shows its message and the
                    // current set and name stay.
                    OpenCharacterSet(fileName);
                }
            }
            finally
            {
                // A short or older settings file stops the load part way. Later option changes
                // must still reach the settings file.
                loadingUISettings = false;
                // Restores the value saved at the start, however the handlers above changed it.
                DocumentDirty = dirty;
            }
        }
    }
}
