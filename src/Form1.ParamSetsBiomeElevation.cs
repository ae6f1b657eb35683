/*
 * Links the PW map generators on this form to the DF param sets held by worldGenFileManager. It
 * also handles creating, choosing and deleting param sets, draws the biome preview, and drives the
 * elevation tab. Ticking a PW map checkbox goes through PWMapCheckedChanged, which relaxes the
 * rejection tags and calls an Export method. Each Export method shrinks its PW map through
 * ConvertToDFMap and stores the result in the current set. After a change, ColorizeControls and
 * SyncParameterSetToUI refresh the controls from the set. Elevation edits change
 * finalElevationMap, then CombineMaps runs before ResetTrackBars and DrawFinalElevationMap, so the
 * preview and sliders show the combined result.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ObviLio
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// All six PW checkbox handlers route here. Each passes its own pair of the current set's
		/// flags by ref, so PWMapCheckedChanged writes them straight into the param set, along with
		/// the Export method that fills that set's map array.
		/// </summary>
		private void checkBoxPWSavMap_CheckedChanged(object sender, System.EventArgs e)
		{
			PWMapCheckedChanged(checkBoxPWSavMap, ref worldGenFileManager.CurrentParamSet.usingPWSavMap,
				ref worldGenFileManager.CurrentParamSet.usingSavMap, ExportSavageryMap);
		}

		private void checkBoxPWElevMap_CheckedChanged(object sender, System.EventArgs e)
		{
			PWMapCheckedChanged(checkBoxPWElevMap, ref worldGenFileManager.CurrentParamSet.usingPWElevMap,
				ref worldGenFileManager.CurrentParamSet.usingElevMap, ExportElevationMap);
		}

		private void checkBoxPWRainfallMap_CheckedChanged(object sender, System.EventArgs e)
		{
			PWMapCheckedChanged(checkBoxPWRainfallMap, ref worldGenFileManager.CurrentParamSet.usingPWRainMap,
				ref worldGenFileManager.CurrentParamSet.usingRainMap, ExportRainfallMap);
		}

		private void checkBoxPWTempMap_CheckedChanged(object sender, System.EventArgs e)
		{
			PWMapCheckedChanged(checkBoxPWTempMap, ref worldGenFileManager.CurrentParamSet.usingPWTemperatureMap,
				ref worldGenFileManager.CurrentParamSet.usingTemperatureMap, ExportTemperatureMap);
		}

		private void checkBoxPWDrainMap_CheckedChanged(object sender, System.EventArgs e)
		{
			PWMapCheckedChanged(checkBoxPWDrainMap, ref worldGenFileManager.CurrentParamSet.usingPWDrainMap,
				ref worldGenFileManager.CurrentParamSet.usingDrainMap, ExportDrainageMap);
		}

		private void checkBoxPWVolcMap_CheckedChanged(object sender, System.EventArgs e)
		{
			PWMapCheckedChanged(checkBoxPWVolcMap, ref worldGenFileManager.CurrentParamSet.usingPWVolcMap,
				ref worldGenFileManager.CurrentParamSet.usingVolcMap, ExportVolcanismMap);
		}

		/// <summary>
		/// Keeps a param set's usingPW flag in step with its checkbox, for the map that exportMap
		/// writes into the set; usingMap is the set's flag for map data of that kind. Setting
		/// Checked back to false below re-enters the checkbox's handler, and the early return at
		/// the top ends that second call.
		/// </summary>
		private void PWMapCheckedChanged(CheckBox checkBox, ref bool usingPWMap, ref bool usingMap, Action exportMap)
		{
			// This also ends the calls raised when SyncParameterSetToUI sets Checked to the flag
			// the set already holds. Showing a set therefore never opens the dialogs or exports a
			// map.
			if(checkBox.Checked == usingPWMap)
			{
				// no change
				return;
			}

			if(checkBox.Checked)
			{
				// The DF size and the PW map's width and height are both reduced to ratios here,
				// and the two must compare exactly equal. ConvertToDFMap later shrinks the PW map
				// straight to the set's SizeX by SizeY.
				double dfMapRatio = GetMapAspectRatio(worldGenFileManager.CurrentParamSet.SizeX,worldGenFileManager.CurrentParamSet.SizeY);
				double pwMapRatio = GetMapAspectRatio(width,height);
				if(dfMapRatio != pwMapRatio)
				{
					// Users must set the aspect ratios to be the same
					System.Windows.Forms.MessageBox.Show("DF Param set aspect ratio must match PW aspect ratio. You" +
						" must either change the map ratio of your PW map or change the size dimensions of your DF param" +
						" set so that they match.");
					// This re-enters the handler. usingPWMap is still false at that point, so
					// the second call returns at the first check.
					checkBox.Checked = false;
					return;
				}
				
				if(usingMap)
				{
					// Warn the users that they are losing the custom map data they already
					// have in the param set
					DialogResult result = System.Windows.Forms.MessageBox.Show("This param set has" +
						" pre-set map data attached to it. Are you sure you want to discard it?",
						"Use PW Map",
						MessageBoxButtons.YesNo);
					// Answering No unticks the box again, which leaves both flags and the attached
					// map array exactly as they were.
					if(result == DialogResult.No)
					{
						// Leave everything be
						checkBox.Checked = false;
						return;
					}
				}
				// Both flags are set: the PW map replaces the attached map data and also counts as
				// map data of its kind in use.
				usingPWMap = true;
				usingMap = true; 
				// The rejection tags are relaxed before the map is written. exportMap returns
				// without writing if its PW map was never generated, so the flags can end up set
				// while the set still holds its earlier array, or none.
				SetRejectionParameters();
				exportMap();
			}
			else
			{
				// usingMap stays set, so the param set still counts as using map data of this kind.
				usingPWMap = false;
			}

			// SetRejectionParameters may have marked tags as Used, so the colours are redone
			// before the set is pushed back into the controls.
			ColorizeControls();
			SyncParameterSetToUI();
		}

		/// <summary>
		/// Sea, land and mountains go to DF's 0..99, 100..299 and 300..400, the bands the biome
		/// preview reads as water, land and mountain.
		/// </summary>
		private void ExportElevationMap()
		{
			// A map that was never generated has nothing to export, so the set keeps what it had.
			if(this.finalElevationMap.IsInitialized == false)
			{
				return;
			}
			// Two thresholds give three bands, matching the three {low,high} rows that
			// ConvertToDFMap expects for this call.
			this.worldGenFileManager.CurrentParamSet.elevationMap = this.ConvertToDFMap(this.finalElevationMap,
				new double[] {this.finalElevationMap.SeaLevelThreshold,this.finalElevationMap.TreeLineThreshold},
				new int[,] {{0,99},{100,299},{300,400}});
		}

		/// <summary>
		/// Desert, grass, shrub and forest go to the preview's rainfall bands below 10, 10..32,
		/// 33..65 and 66 up.
		/// </summary>
		private void ExportRainfallMap()
		{
			if(this.rainfallMap.IsInitialized == false)
			{
				return;
			}
			// Three thresholds give four bands, one more than thresholds, as ConvertToDFMap
			// requires.
			this.worldGenFileManager.CurrentParamSet.rainfallMap = this.ConvertToDFMap(this.rainfallMap,
				new double[] {this.rainfallMap.DesertThreshold,this.rainfallMap.GrassThreshold,this.rainfallMap.ForestThreshold},
				new int[,] {{0,9},{10,32},{33,65},{66,100}});
		}

		/// <summary>
		/// The preview only tells frozen (below -5, tundra and glacier) from temperate and hot
		/// (75 up), so PW's freezing band lies under -5, its cold, temperate and warm bands share
		/// 0..74, and its hot and scorching bands lie above 74.
		/// </summary>
		private void ExportTemperatureMap()
		{
			if(this.temperatureMap.IsInitialized == false)
			{
				return;
			}
			// Five thresholds split the PW values into six bands. Because the first band ends at
			// -6 and the next starts at 0, the values -5 to -1 are never produced.
			this.worldGenFileManager.CurrentParamSet.temperatureMap = this.ConvertToDFMap(this.temperatureMap,
				new double[] {this.temperatureMap.FreezingThreshold,this.temperatureMap.TemperateThreshold,
					this.temperatureMap.WarmThreshold,this.temperatureMap.HotThreshold,this.temperatureMap.ScorchingThreshold},
				new int[,] {{-25,-6},{0,24},{25,49},{50,74},{75,89},{90,100}});
		}

		/// <summary>
		/// Dunes, rocky ground, hills and the highest drainage go to the preview's drainage bands
		/// below 33, 33..49, 50..65 and 66 up.
		/// </summary>
		private void ExportDrainageMap()
		{
			if(this.drainageMap.IsInitialized == false)
			{
				return;
			}
			// Three thresholds split the PW values into the four drainage bands listed above.
			this.worldGenFileManager.CurrentParamSet.drainageMap = this.ConvertToDFMap(this.drainageMap,
				new double[] {this.drainageMap.DuneThreshold,this.drainageMap.RockThreshold,this.drainageMap.HillsThreshold},
				new int[,] {{0,32},{33,49},{50,65},{66,100}});
		}

		/// <summary>
		/// Below the zero threshold is 0, up to igneous is 1..65, up to volcano is 66..99 and the
		/// rest is 100, the top of DF's volcanism range.
		/// </summary>
		private void ExportVolcanismMap()
		{
			if(this.volcanismMap.IsInitialized == false)
			{
				return;
			}
			// The single-value bands {0,0} and {100,100} always give 0 and 100. With high-low+1
			// equal to 1, the offset is 0 for any location below 1, and Math.Min caps anything
			// larger at the band's one value.
			this.worldGenFileManager.CurrentParamSet.volcanismMap = this.ConvertToDFMap(this.volcanismMap,
				new double[] {this.volcanismMap.VolcZeroThreshold,this.volcanismMap.IgneousThreshold,this.volcanismMap.VolcanoThreshold},
				new int[,] {{0,0},{1,65},{66,99},{100,100}});
		}

		/// <summary>
		/// Benign, neutral and savage go to 0..32, 33..65 and 66..100; the preview draws the
		/// savage tiles from 66.
		/// </summary>
		private void ExportSavageryMap()
		{
			if(this.savageryMap.IsInitialized == false)
			{
				return;
			}
			// The two savagery thresholds give the three bands listed above.
			this.worldGenFileManager.CurrentParamSet.savageryMap = this.ConvertToDFMap(this.savageryMap,
				new double[] {this.savageryMap.BenignThreshold,this.savageryMap.NeutralThreshold},
				new int[,] {{0,32},{33,65},{66,100}});
		}

		/// <summary>
		/// Shrinks a PW map to the param set's size and turns each 0..1 value into a DF value.
		/// thresholds are the map's band limits in rising order, and bands holds one more
		/// {low,high} pair than that. A value keeps its place inside its band, so for example a
		/// value halfway between the first two thresholds lands halfway through the second band.
		/// </summary>
		private int[,] ConvertToDFMap(Map map, double[] thresholds, int[,] bands)
		{
			int sizeX = this.worldGenFileManager.CurrentParamSet.SizeX;
			int sizeY = this.worldGenFileManager.CurrentParamSet.SizeY;
			// The map is shrunk first, so the loops below read exactly one PW value per DF cell.
			// The returned array is SizeX by SizeY and indexed [x,y].
			Map smallMap = Map.ShrinkMap(map,sizeX,sizeY);
			int[,] dfMap = new int[sizeX,sizeY];
			for(int y=0;y<sizeY;++y)
			{
				for(int x=0;x<sizeX;++x)
				{
					double val = smallMap.GetMapData(x,y);
					// Counts how many thresholds the value has reached, and a value equal to a
					// threshold goes into the band above it. For example, with thresholds
					// {0.3,0.6} a value of 0.45 passes 0.3 but not 0.6, so band is 1.
					int band = 0;
					while(band < thresholds.Length && val >= thresholds[band])
					{
						band++;
					}
					// These are the PW limits of the chosen band. The bottom band starts at 0 and
					// the top band ends at 1. Continuing the example, min is 0.3, max is 0.6, and
					// 0.45 sits at location 0.5.
					double min = (band == 0) ? 0 : thresholds[band-1];
					double max = (band == thresholds.Length) ? 1 : thresholds[band];
					double location = ColorHelper.GetNormalizedValue(val,min,max);
					// Each whole DF value gets an equal share of the band; location 1 would step
					// past the band's top, so it is held there.
					int low = bands[band,0];
					int high = bands[band,1];
					// Example for band {10,32}, which holds 23 whole values: location 0.5 gives 10
					// + (int)11.5 = 21. Location 1 would give 33, so Math.Min returns 32.
					dfMap[x,y] = Math.Min(high,low + (int)(location*(high-low+1)));
				}
			}
			return dfMap;
		}

		/// <summary>
		/// A world shaped by painted maps may fall short of the counts DF checks before it keeps a
		/// world, and would then be rejected over and over. Every rejection tag is a minimum count,
		/// so each one is switched on with all its arguments at the lowest value allowed.
		/// </summary>
		private void SetRejectionParameters()
		{
			// The manager's Tags and the set's Tags are indexed in parallel: entry i of the set is
			// its value for manager tag i. Argument a matches argument a of that tag's definition.
			for(int i=0;i<worldGenFileManager.Tags.Count;++i)
			{
				if(worldGenFileManager.Tags[i].Category != WorldGenCategory.Rejection)
				{
					continue;
				}
				ParamTag paramTag = worldGenFileManager.CurrentParamSet.Tags[i];
				// Marking the tag Used means it is written with the set, and ColorizeControls
				// tints it as in use.
				paramTag.Used = true;
				for(int a=0;a<paramTag.ArgumentList.Count;++a)
				{
					// The minimum comes from the tag's definition in the manager, not from the
					// set's current value.
					paramTag.ArgumentList[a].NumericValue = worldGenFileManager.Tags[i].ArgumentList[a].Min;
				}
			}
		}

		private void comboBoxParamSetName_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only Enter acts on the typed name. KeyDown has already suppressed that key press.
			if(e.KeyCode == Keys.Return)
			{
				// Both the typed text and each item are trimmed before comparing, so "Alpha "
				// picks the existing item "Alpha".
				string text = comboBoxParamSetName.Text.Trim();

				// Check to see if the user is just selecting one that has already been entered
				for(int i=0;i<comboBoxParamSetName.Items.Count;++i)
				{
					string itemText = (string)comboBoxParamSetName.Items[i];
					itemText = itemText.Trim();
					if(text == itemText)
					{
						// Setting the index raises SelectedIndexChanged, which makes that set
						// current and syncs the controls. The return then skips the refresh at the
						// end of this method.
						comboBoxParamSetName.SelectedIndex = i;
						return;
					}
				}
			
				// Check that the text is only Alphanumeric, and not empty
				if(text.Length == 0 || IsValidAlphaNumeric(text) == false)
				{
					// A rejected name is wiped from the box, and no set is created or selected.
					comboBoxParamSetName.Text = "";
					return;
				}
			
				// Otherwise create a new param set with this name
				DialogResult result = System.Windows.Forms.MessageBox.Show("Would you like to create a new param-set named " +
					text + "? All currently selected parameter settings will be copied to the new param-set.",
					"Create New Param-Set",
					MessageBoxButtons.YesNo);
				if(result == DialogResult.No)
				{
					return;
				}

				// The name list is rebuilt from ParamSets in their stored order, which keeps item
				// index i equal to ParamSets[i]. Clearing the list first sets the index to -1, and
				// SelectedIndexChanged ignores that.
				worldGenFileManager.AddParamSet(text);
				comboBoxParamSetName.Items.Clear();
				foreach(ParamSet set in worldGenFileManager.ParamSets)
				{
					comboBoxParamSetName.Items.Add(set.Title);
				}
				int count = comboBoxParamSetName.Items.Count;
				count = count-1;
				// The box shows the title of the last set in the rebuilt list.
				comboBoxParamSetName.Text = (string)comboBoxParamSetName.Items[count];
			}

			// This also runs for every other key released in the box, so each keystroke recolours
			// the tags and re-syncs the controls.
			ColorizeControls();
			SyncParameterSetToUI();
		}

		private bool IsValidAlphaNumeric(string text)
		{
			// Letters and digits count as char.IsLetterOrDigit sees them, which includes non-Latin
			// ones, and underscores and spaces are also allowed. An empty string passes, which is
			// why the caller checks the length itself.
			for(int i=0;i<text.Length;++i)
			{
				if(!char.IsLetterOrDigit(text[i]))
				{
					if(text[i] == '_' || text[i] == ' ') continue;
					return false;
				}
			}
			return true;
		}

		private void comboBoxParamSetName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				// Enter is acted on in KeyUp. Suppressing it here keeps the combo box from also
				// processing the key press.
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// Makes the chosen param set the current one. The CurrentParamSet setter refreshes the tag
		/// editor; the rest of the param set controls are synced here. An index of -1 (the list was
		/// just cleared, or a new name is being typed) selects no set.
		/// </summary>
		private void comboBoxParamSetName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxParamSetName.SelectedIndex < 0)
			{
				return;
			}

			// The items were added from ParamSets in the same order, so the selected index is also
			// the set's index in ParamSets.
			worldGenFileManager.CurrentParamSet = worldGenFileManager.ParamSets[comboBoxParamSetName.SelectedIndex];
			ColorizeControls();
			SyncParameterSetToUI();
		}

		/// <summary>
		/// Deletes the current param set and shows the first one. The last set is never deleted,
		/// since the program always needs one.
		/// </summary>
		private void buttonDeleteParamSet_Click(object sender, System.EventArgs e)
		{
			if(worldGenFileManager.ParamSets.Count < 2)
			{
				return;
			}

			// The refresh below uses the first set, not a neighbour of the deleted one.
			worldGenFileManager.DeleteCurrentParamSet();
			comboBoxParamSetName.Items.Clear();
			foreach(ParamSet set in worldGenFileManager.ParamSets)
			{
				comboBoxParamSetName.Items.Add(set.Title);
			}
			// Clear left the index at -1, so setting 0 always raises SelectedIndexChanged, which
			// makes the first set current before the refresh below.
			comboBoxParamSetName.SelectedIndex = 0;

			ColorizeControls();
			SyncParameterSetToUI();
		}

		/// <summary>
		/// The items are the DF map sizes as text. An index of -1 (a size that is not in the list)
		/// leaves the set's size as it is.
		/// </summary>
		private void comboBoxMapSizeX_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxMapSizeX.SelectedIndex >= 0)
			{
				// The new size changes the array that ConvertToDFMap builds, and the ratio that
				// PWMapCheckedChanged checks against the PW map.
				worldGenFileManager.CurrentParamSet.SizeX = int.Parse((string)comboBoxMapSizeX.SelectedItem);
			}
		}

		private void comboBoxMapSizeY_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxMapSizeY.SelectedIndex >= 0)
			{
				worldGenFileManager.CurrentParamSet.SizeY = int.Parse((string)comboBoxMapSizeY.SelectedItem);
			}
		}

		/// <summary>
		/// Builds the tag editor once: one TagControl per General, Generation and Rejection tag,
		/// stacked on the page for its category. The other categories are edited through the name,
		/// size and map controls.
		/// </summary>
		private void BuildTagControls()
		{
			// Tag index i is handed to each TagControl, and worldGenFileManager.TagControls
			// collects them. SyncParameterSetToUI and ColorizeControls walk that list later.
			for(int i=0;i<worldGenFileManager.Tags.Count;++i)
			{
				TabPage page;
				switch(worldGenFileManager.Tags[i].Category)
				{
					case WorldGenCategory.General:
						page = tabPageGeneral;
						break;
					case WorldGenCategory.Generation:
						page = tabPageGeneration;
						break;
					case WorldGenCategory.Rejection:
						page = tabPageRejection;
						break;
					default:
						continue;
				}

				// TagControl never positions itself, so each one goes just below the last one on
				// its page.
				int top = 3;
				// The first control on a page goes at y 3, and each later one goes 2 pixels below
				// the bottom of the control added before it.
				if(page.Controls.Count > 0)
				{
					top = page.Controls[page.Controls.Count-1].Bottom + 2;
				}

				TagControl tagControl = new TagControl(worldGenFileManager, i, toolTip1);
				tagControl.Location = new Point(3, top);
				page.Controls.Add(tagControl);
				worldGenFileManager.TagControls.Add(tagControl);
			}
		}

		/// <summary>
		/// Shows the current param set in the param set controls. Each control's handler writes back
		/// the value it is given, which leaves the set unchanged.
		/// </summary>
		private void SyncParameterSetToUI()
		{
			ParamSet paramSet = worldGenFileManager.CurrentParamSet;

			// Before the first import the name list is empty and there is nothing to select.
			if(comboBoxParamSetName.Items.Count > 0)
			{
				// IndexOf finds the set's place in ParamSets, which is also its item index, and
				// selecting it raises SelectedIndexChanged only if the index changes.
				comboBoxParamSetName.SelectedIndex = worldGenFileManager.ParamSets.IndexOf(paramSet);
			}
			// The size is looked up by its text. A size missing from the list gives -1, which the
			// size handlers ignore.
			comboBoxMapSizeX.SelectedIndex = comboBoxMapSizeX.Items.IndexOf(paramSet.SizeX.ToString());
			comboBoxMapSizeY.SelectedIndex = comboBoxMapSizeY.Items.IndexOf(paramSet.SizeY.ToString());
			// Any Checked value this changes raises the PW handler. That handler returns at once
			// because the flag already equals the box.
			checkBoxPWElevMap.Checked = paramSet.usingPWElevMap;
			checkBoxPWRainfallMap.Checked = paramSet.usingPWRainMap;
			checkBoxPWTempMap.Checked = paramSet.usingPWTemperatureMap;
			checkBoxPWDrainMap.Checked = paramSet.usingPWDrainMap;
			checkBoxPWVolcMap.Checked = paramSet.usingPWVolcMap;
			checkBoxPWSavMap.Checked = paramSet.usingPWSavMap;

			foreach(TagControl tagControl in worldGenFileManager.TagControls)
			{
				tagControl.UpdateValue();
			}
		}

		/// <summary>
		/// Tints the argument controls of each tag the current set writes to the file, so the tags
		/// in use stand out from the ones left out.
		/// </summary>
		private void ColorizeControls()
		{
			foreach(TagControl tagControl in worldGenFileManager.TagControls)
			{
				Color color = SystemColors.Window;
				// TagIndex is the tag's index in the manager's list, and so also its index in the
				// set's Tags.
				if(worldGenFileManager.CurrentParamSet.Tags[tagControl.TagIndex].Used)
				{
					color = Color.PaleGreen;
				}

				foreach(ArgumentControl argumentControl in tagControl.ArgumentControls)
				{
					argumentControl.Color = color;
				}
			}
		}

		private void ClearBiomeLabels()
		{
			// Every DF and PW label is set to red "NO". This is used when the preview cannot be
			// drawn.
			this.labelBiomeDFElev.BackColor = Color.OrangeRed;
			this.labelBiomeDFElev.Text = "NO";
			this.labelBiomeDFRain.BackColor = Color.OrangeRed;
			this.labelBiomeDFRain.Text = "NO";
			this.labelBiomeDFTemp.BackColor = Color.OrangeRed;
			this.labelBiomeDFTemp.Text = "NO";
			this.labelBiomeDFDrain.BackColor = Color.OrangeRed;
			this.labelBiomeDFDrain.Text = "NO";
			this.labelBiomeDFSav.BackColor = Color.OrangeRed;
			this.labelBiomeDFSav.Text = "NO";
			this.labelBiomePWElev.BackColor = Color.OrangeRed;
			this.labelBiomePWElev.Text = "NO";
			this.labelBiomePWRain.BackColor = Color.OrangeRed;
			this.labelBiomePWRain.Text = "NO";
			this.labelBiomePWTemp.BackColor = Color.OrangeRed;
			this.labelBiomePWTemp.Text = "NO";
			this.labelBiomePWDrain.BackColor = Color.OrangeRed;
			this.labelBiomePWDrain.Text = "NO";
			this.labelBiomePWSav.BackColor = Color.OrangeRed;
			this.labelBiomePWSav.Text = "NO";
		}

		private void tabBiome_Enter(object sender, System.EventArgs e)
		{
			// For elevation, rainfall, temperature, drainage and savagery, a PW map in use is
			// exported again so the preview shows its latest edits. Otherwise the set's own map
			// data is marked as the source. Volcanism is not part of the preview.
			if(worldGenFileManager.CurrentParamSet.usingPWElevMap)
			{
				this.labelBiomeDFElev.BackColor = Color.OrangeRed;
				this.labelBiomeDFElev.Text = "NO";
				this.labelBiomePWElev.BackColor = Color.PaleGreen;
				this.labelBiomePWElev.Text = "YES";
				ExportElevationMap();
			}
			else if(worldGenFileManager.CurrentParamSet.usingElevMap)
			{
				this.labelBiomeDFElev.BackColor = Color.PaleGreen;
				this.labelBiomeDFElev.Text = "YES";
				this.labelBiomePWElev.BackColor = Color.OrangeRed;
				this.labelBiomePWElev.Text = "NO";
			}

			if(worldGenFileManager.CurrentParamSet.usingPWRainMap)
			{
				this.labelBiomeDFRain.BackColor = Color.OrangeRed;
				this.labelBiomeDFRain.Text = "NO";
				this.labelBiomePWRain.BackColor = Color.PaleGreen;
				this.labelBiomePWRain.Text = "YES";
				ExportRainfallMap();
			}
			else if(this.worldGenFileManager.CurrentParamSet.usingRainMap)
			{
				// The set claims map data of this kind but holds no array. All labels are cleared,
				// the preview is removed, and nothing is drawn.
				if(this.worldGenFileManager.CurrentParamSet.rainfallMap == null)
				{
					this.ClearBiomeLabels();
					if(this.picBoxBiomeMap.Image != null)
					{
						this.picBoxBiomeMap.Image.Dispose();
						this.picBoxBiomeMap.Image = null;
					}
					return;
				}
				this.labelBiomeDFRain.BackColor = Color.PaleGreen;
				this.labelBiomeDFRain.Text = "YES";
				this.labelBiomePWRain.BackColor = Color.OrangeRed;
				this.labelBiomePWRain.Text = "NO";
			}

			if(worldGenFileManager.CurrentParamSet.usingPWTemperatureMap)
			{
				this.labelBiomeDFTemp.BackColor = Color.OrangeRed;
				this.labelBiomeDFTemp.Text = "NO";
				this.labelBiomePWTemp.BackColor = Color.PaleGreen;
				this.labelBiomePWTemp.Text = "YES";
				ExportTemperatureMap();
			}
			else if(this.worldGenFileManager.CurrentParamSet.usingTemperatureMap)
			{
				if(this.worldGenFileManager.CurrentParamSet.temperatureMap == null)
				{
					this.ClearBiomeLabels();
					if(this.picBoxBiomeMap.Image != null)
					{
						this.picBoxBiomeMap.Image.Dispose();
						this.picBoxBiomeMap.Image = null;
					}
					return;
				}
				this.labelBiomeDFTemp.BackColor = Color.PaleGreen;
				this.labelBiomeDFTemp.Text = "YES";
				this.labelBiomePWTemp.BackColor = Color.OrangeRed;
				this.labelBiomePWTemp.Text = "NO";
			}

			if(worldGenFileManager.CurrentParamSet.usingPWDrainMap)
			{
				this.labelBiomeDFDrain.BackColor = Color.OrangeRed;
				this.labelBiomeDFDrain.Text = "NO";
				this.labelBiomePWDrain.BackColor = Color.PaleGreen;
				this.labelBiomePWDrain.Text = "YES";
				ExportDrainageMap();
			}
			else if(this.worldGenFileManager.CurrentParamSet.usingDrainMap)
			{
				if(this.worldGenFileManager.CurrentParamSet.drainageMap == null)
				{
					this.ClearBiomeLabels();
					if(this.picBoxBiomeMap.Image != null)
					{
						this.picBoxBiomeMap.Image.Dispose();
						this.picBoxBiomeMap.Image = null;
					}
					return;
				}
				this.labelBiomeDFDrain.BackColor = Color.PaleGreen;
				this.labelBiomeDFDrain.Text = "YES";
				this.labelBiomePWDrain.BackColor = Color.OrangeRed;
				this.labelBiomePWDrain.Text = "NO";
			}

			if(worldGenFileManager.CurrentParamSet.usingPWSavMap)
			{
				this.labelBiomeDFSav.BackColor = Color.OrangeRed;
				this.labelBiomeDFSav.Text = "NO";
				this.labelBiomePWSav.BackColor = Color.PaleGreen;
				this.labelBiomePWSav.Text = "YES";
				ExportSavageryMap();
			}
			else if(this.worldGenFileManager.CurrentParamSet.usingSavMap)
			{
				if(this.worldGenFileManager.CurrentParamSet.savageryMap == null)
				{
					this.ClearBiomeLabels();
					if(this.picBoxBiomeMap.Image != null)
					{
						this.picBoxBiomeMap.Image.Dispose();
						this.picBoxBiomeMap.Image = null;
					}
					return;
				}
				this.labelBiomeDFSav.BackColor = Color.PaleGreen;
				this.labelBiomeDFSav.Text = "YES";
				this.labelBiomePWSav.BackColor = Color.OrangeRed;
				this.labelBiomePWSav.Text = "NO";
			}

			// Elevation is the one map the preview cannot do without. The other kinds fall back to
			// 50 below.
			if(this.worldGenFileManager.CurrentParamSet.elevationMap == null)
			{
				this.ClearBiomeLabels();
				if(this.picBoxBiomeMap.Image != null)
				{
					this.picBoxBiomeMap.Image.Dispose();
					this.picBoxBiomeMap.Image = null;
				}
				return;
			}

			this.Cursor = Cursors.WaitCursor;

			int df_sizeX = worldGenFileManager.CurrentParamSet.SizeX;
			int df_sizeY = worldGenFileManager.CurrentParamSet.SizeY;
			// The full-size bitmap is kept in biomeBitmap, so the zoom handler can rescale it
			// without drawing the tiles again.
			if(biomeBitmap != null)
			{
				biomeBitmap.Dispose();
			}
			// Each DF cell becomes one tile from the character sheet, so the bitmap is
			// SizeX*tileWidth by SizeY*tileHeight pixels.
			biomeBitmap = new Bitmap(df_sizeX*tileWidth,df_sizeY*tileHeight);
			FastBitmap dest = new FastBitmap(biomeBitmap);
			FastBitmap src = new FastBitmap(this.bitmapCharSet);
			// Each Begin call is paired with End after the loops, before either bitmap is used
			// again.
			dest.BeginWrite();
			src.BeginRead();

			// The generator is unseeded, so the randomly chosen tile icons can differ each time
			// the tab is entered.
			System.Random rand = new Random();
			for(int y=0;y<df_sizeY;++y)
			{
				for(int x=0;x<df_sizeX;++x)
				{
					int elev = this.worldGenFileManager.CurrentParamSet.elevationMap[x,y];
					int rain;
					// The set's array is read when the set uses map data of this kind. If that
					// data comes from PW, the PW map must also be generated, because only then did
					// the export above fill the array. Otherwise the middle value 50 is used.
					if(this.worldGenFileManager.CurrentParamSet.usingRainMap &&
					   (this.worldGenFileManager.CurrentParamSet.usingPWRainMap == false ||
					   this.rainfallMap.IsInitialized))
					{
						rain = this.worldGenFileManager.CurrentParamSet.rainfallMap[x,y];
					}
					else
					{
						rain = 50;
					}
					int drain;
					if(this.worldGenFileManager.CurrentParamSet.usingDrainMap && 
						(this.worldGenFileManager.CurrentParamSet.usingPWDrainMap == false || 
						this.drainageMap.IsInitialized))
					{
						drain = this.worldGenFileManager.CurrentParamSet.drainageMap[x,y];
					}
					else
					{
						drain = 50;
					}
					int sav;
					if(this.worldGenFileManager.CurrentParamSet.usingSavMap &&
						(this.worldGenFileManager.CurrentParamSet.usingPWSavMap == false ||
						this.savageryMap.IsInitialized))
					{
						sav = this.worldGenFileManager.CurrentParamSet.savageryMap[x,y];
					}
					else
					{
						sav = 50;
					}
					int temp;
					if(this.worldGenFileManager.CurrentParamSet.usingTemperatureMap &&
						(this.worldGenFileManager.CurrentParamSet.usingPWTemperatureMap == false ||
						this.temperatureMap.IsInitialized))
					{
						temp = this.worldGenFileManager.CurrentParamSet.temperatureMap[x,y];
					}
					else
					{
						temp = 50;
					}

					Color black = DFColors.Black;
					// The five values and the shared random generator choose a tile and its
					// foreground colour.
					CoordColor coordColor = tileHelper.GetRandomTileIcon(elev,drain,rain,sav,temp,rand);
					Color fore = coordColor.ForeColor;
					// The background is the foreground colour scaled by 0.5.
					Color back = ColorHelper.GetScaledColor(.5,coordColor.ForeColor);

					int srcX = coordColor.Coordinate.X*tileWidth;
					int srcY = coordColor.Coordinate.Y*tileHeight;
					for(int i=0;i<tileWidth;++i)
					{
						for(int j=0;j<tileHeight;++j)
						{
							Color pixel = src.GetPixel(srcX+i,srcY+j);
							// Character sheet pixels are sorted by colour. Red 255 with green 0
							// becomes black, any other red 255 pixel takes the foreground colour,
							// and every other pixel takes the background.
							if(pixel.R == 255 && pixel.G == 0)
							{
								dest.SetPixel(x*tileWidth+i,y*tileHeight+j,black);
							}
							else if(pixel.R == 255)
							{
								dest.SetPixel(x*tileWidth+i,y*tileHeight+j,fore);
							}
							else
							{
								dest.SetPixel(x*tileWidth+i,y*tileHeight+j,back);
							}
						}
					}
				}
			}
			dest.End();
			src.End();

			// Zoom levels 0, 1 and 2 divide the size by 1, 2 and 4. Any other level leaves it at
			// full size.
			int factor = 1;
			if(biomeZoomLevel == 1)
			{
				factor = 2;
			}
			else if(biomeZoomLevel == 2)
			{
				factor = 4;
			}
			// For example, 65 cells of 8-pixel tiles at level 2 give 65*8/4 = 130 pixels across.
			Bitmap scaledBitmap = new Bitmap(
				(this.worldGenFileManager.CurrentParamSet.SizeX*tileWidth/factor),
				(this.worldGenFileManager.CurrentParamSet.SizeY*tileHeight/factor));
			Graphics graphics = Graphics.FromImage(scaledBitmap);
			Rectangle destRect = new Rectangle(0,0,scaledBitmap.Width,scaledBitmap.Height);
			Rectangle srcRect = new Rectangle(0,0,biomeBitmap.Width,biomeBitmap.Height);
			graphics.DrawImage(biomeBitmap,destRect,srcRect,GraphicsUnit.Pixel);
			graphics.Dispose();
			// The old preview image is disposed before being replaced. biomeBitmap is a separate
			// bitmap and stays.
			if(this.picBoxBiomeMap.Image != null)
			{
				this.picBoxBiomeMap.Image.Dispose();
			}
			this.picBoxBiomeMap.Image = scaledBitmap;
			
			this.Cursor = Cursors.Arrow;
		}

		private void comboBoxBiomeZoom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The level is stored even when nothing has been drawn yet, so the next tabBiome_Enter
			// uses it.
			biomeZoomLevel = this.comboBoxBiomeZoom.SelectedIndex;

			if(biomeBitmap == null)
			{
				return;
			}

			int factor = 1;
			if(biomeZoomLevel == 1)
			{
				factor = 2;
			}
			else if(biomeZoomLevel == 2)
			{
				factor = 4;
			}
			// This scales from the full-size biomeBitmap, not from the image on screen, so zooming
			// back in does not reuse a shrunken image.
			Bitmap scaledBitmap = new Bitmap(
				biomeBitmap.Width/factor,
				biomeBitmap.Height/factor);
			Graphics graphics = Graphics.FromImage(scaledBitmap);
			Rectangle destRect = new Rectangle(0,0,scaledBitmap.Width,scaledBitmap.Height);
			Rectangle srcRect = new Rectangle(0,0,biomeBitmap.Width,biomeBitmap.Height);
			graphics.DrawImage(biomeBitmap,destRect,srcRect,GraphicsUnit.Pixel);
			graphics.Dispose();
			if(this.picBoxBiomeMap.Image != null)
			{
				this.picBoxBiomeMap.Image.Dispose();
			}
			this.picBoxBiomeMap.Image = scaledBitmap;
		}

		private void picBoxBiomeMap_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.worldGenFileManager.CurrentParamSet.elevationMap == null)
			{
				return;
			}
			int factor = 1;
			if(biomeZoomLevel == 1)
			{
				factor = 2;
			}
			else if(biomeZoomLevel == 2)
			{
				factor = 4;
			}
			// Divides by the on-screen tile size. For example, with 8-pixel tiles at level 2 each
			// tile is 2 pixels wide, so x 37 is cell 18.
			int x = e.Location.X / (tileWidth/factor);
			int y = e.Location.Y / (tileHeight/factor);
			int elev = this.worldGenFileManager.CurrentParamSet.elevationMap[x,y];
			int rain;
			// This uses the same fallback rules as the drawing, so the status bar shows the values
			// the tile under the mouse was drawn from.
			if(this.worldGenFileManager.CurrentParamSet.usingRainMap &&
				(this.worldGenFileManager.CurrentParamSet.usingPWRainMap == false ||
				this.rainfallMap.IsInitialized))
			{
				rain = this.worldGenFileManager.CurrentParamSet.rainfallMap[x,y];
			}
			else
			{
				rain = 50;
			}
			int temp;
			if(this.worldGenFileManager.CurrentParamSet.usingTemperatureMap &&
				(this.worldGenFileManager.CurrentParamSet.usingPWTemperatureMap == false ||
				this.temperatureMap.IsInitialized))
			{
				temp = this.worldGenFileManager.CurrentParamSet.temperatureMap[x,y];
			}
			else
			{
				temp = 50;
			}
			int drain;
			if(this.worldGenFileManager.CurrentParamSet.usingDrainMap && 
				(this.worldGenFileManager.CurrentParamSet.usingPWDrainMap == false || 
				this.drainageMap.IsInitialized))
			{
				drain = this.worldGenFileManager.CurrentParamSet.drainageMap[x,y];
			}
			else
			{
				drain = 50;
			}
			int sav;
			if(this.worldGenFileManager.CurrentParamSet.usingSavMap &&
				(this.worldGenFileManager.CurrentParamSet.usingPWSavMap == false ||
				this.savageryMap.IsInitialized))
			{
				sav = this.worldGenFileManager.CurrentParamSet.savageryMap[x,y];
			}
			else
			{
				sav = 50;
			}
			
			// The status bar shows the cell coordinates followed by all five values.
			string text = "(" + x.ToString() + "," + y.ToString() + ")   ";
			text += "Elevation = " + elev.ToString() + "   ";
			text += "Rainfall = " + rain.ToString() + "   ";
			text += "Temperature = " + temp.ToString() + "   ";
			text += "Drainage = " + drain.ToString() + "   ";
			text += "Savagery = " + sav.ToString();
			this.toolStripStatusLabel1.Text = text;
		}

		private void picBoxElevNoise_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Nothing happens until the noise map has been generated. oldMouseLoc is the drag
			// start shared by the noise and turbulence boxes.
			if(finalElevationMap.NoiseMap.IsInitialized == false)
			{
				return;
			}
			if(e.Button == MouseButtons.Left)
			{
				oldMouseLoc = new Point(e.X,e.Y);
			}
		}

		private void picBoxElevNoise_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(finalElevationMap.NoiseMap.IsInitialized == false)
			{
				return;
			}
			// Capture stays true while the button that went down on the box is held, so this runs
			// only during a drag that started there.
			if(picBoxElevNoise.Capture && e.Button == MouseButtons.Left)
			{
				this.OffsetNoiseMapByMouse(e,
					this.finalElevationMap.NoiseMap);

				this.finalElevationMap.NoiseMap.DrawNoiseMap(this.finalElevationMap.ZoomFactor,
					this.picBoxElevNoise);

				// The final map is combined again from the shifted noise, then redrawn.
				this.finalElevationMap.CombineMaps();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);

				// Invalidate followed by Update repaints both boxes at once during the drag,
				// rather than when the form is next idle.
				this.picBoxElevNoise.Invalidate();
				this.picBoxFinalElev.Invalidate();
				this.picBoxElevNoise.Update();
				this.picBoxFinalElev.Update();
			}
		}

		private void picBoxElevTurb_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(finalElevationMap.TurbulenceMap.IsInitialized == false)
			{
				return;
			}
			if(e.Button == MouseButtons.Left)
			{
				oldMouseLoc = new Point(e.X,e.Y);
			}		
		}

		private void picBoxElevTurb_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(finalElevationMap.TurbulenceMap.IsInitialized == false)
			{
				return;
			}
			// This follows the same drag sequence as the noise box, applied to the turbulence map.
			if(picBoxElevTurb.Capture && e.Button == MouseButtons.Left)
			{
				this.OffsetNoiseMapByMouse(e,
					this.finalElevationMap.TurbulenceMap);

				this.finalElevationMap.TurbulenceMap.DrawNoiseMap(this.finalElevationMap.ZoomFactor,
					this.picBoxElevTurb);

				this.finalElevationMap.CombineMaps();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);

				this.picBoxElevTurb.Invalidate();
				this.picBoxFinalElev.Invalidate();
				this.picBoxElevTurb.Update();
				this.picBoxFinalElev.Update();
			}
		}

		private void tabElev_Leave(object sender, System.EventArgs e)
		{
			// Undo and redo are switched off whenever the elevation tab is left.
			this.undoToolStripMenuItem.Enabled = false;
			this.redoToolStripMenuItem.Enabled = false;

			if(this.finalElevationMap == null) return;
			if(this.worldGenFileManager.CurrentParamSet.usingElevMap == false) return;
			// Both flags must be set. The export returns on its own if the elevation map was never
			// generated.
			if(this.worldGenFileManager.CurrentParamSet.usingPWElevMap == false) return;
			this.ExportElevationMap();
		}

		private void comboBoxElevZoom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.finalElevationMap != null)
			{
				// Combo index 0 is zoom factor 1, index 1 is factor 2, and so on.
				this.finalElevationMap.ZoomFactor = 
					this.comboBoxElevZoom.SelectedIndex+1;
				
				if(this.finalElevationMap.NoiseMap.IsInitialized)
				{
					this.finalElevationMap.NoiseMap.DrawNoiseMap(this.finalElevationMap.ZoomFactor,
						this.picBoxElevNoise);
				}
				if(this.finalElevationMap.TurbulenceMap.IsInitialized)
				{
					this.finalElevationMap.TurbulenceMap.DrawNoiseMap(this.finalElevationMap.ZoomFactor,
						this.picBoxElevTurb);
				}

				if(this.finalElevationMap.IsInitialized)
				{
					this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
				}
				// The brush size follows the new zoom factor.
				this.brushSettings.SetBrushSize(this.finalElevationMap.ZoomFactor);
			}
		}

		private void buttonGenElevTurb_Click(object sender, System.EventArgs e)
		{
			// New inputs are scrambled before generating, which is how a button press produces a
			// different map.
			this.finalElevationMap.TurbulenceMap.ScrambleInputFields();
			this.finalElevationMap.TurbulenceMap.GenerateNoiseMap();
			this.finalElevationMap.TurbulenceMap.DrawNoiseMap(this.finalElevationMap.ZoomFactor,
				this.picBoxElevTurb);
			// Unchecking first turns FillOnPreview off through that checkbox's own handler. When
			// the box changes and the final map is initialized, that handler also recombines and
			// redraws.
			this.checkBoxFillLakesOnPreview.Checked = false;
			this.finalElevationMap.CombineMaps();
			this.DocumentDirty = true;
			// The sliders are reloaded from the map's percentages after combining.
			this.ResetTrackBars();
			this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);

			// These buttons are enabled here, after an elevation map has been made.
			this.buttonGenerateRain.Enabled = true;
			this.buttonGenerateDrain.Enabled = true;
			this.buttonGenerateRainNoise.Enabled = true;
			this.buttonGenerateDrainNoise.Enabled = true;
		}

		private void buttonGenElevNoise_Click(object sender, System.EventArgs e)
		{
			// This follows the same order as the turbulence button, applied to the noise map.
			this.finalElevationMap.NoiseMap.ScrambleInputFields();
			this.finalElevationMap.NoiseMap.GenerateNoiseMap();
			this.finalElevationMap.NoiseMap.DrawNoiseMap(this.finalElevationMap.ZoomFactor,
				this.picBoxElevNoise);
			this.checkBoxFillLakesOnPreview.Checked = false;
			this.finalElevationMap.CombineMaps();
			this.DocumentDirty = true;
			this.ResetTrackBars();
			this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);

			this.buttonGenerateRain.Enabled = true;
			this.buttonGenerateDrain.Enabled = true;
			this.buttonGenerateRainNoise.Enabled = true;
			this.buttonGenerateDrainNoise.Enabled = true;
		}

		private void ResetTrackBars()
		{
			// The percentage is truncated, so 0.456 shows as 45.
			int percent = (int)(this.finalElevationMap.SeaLevelPercent*100);
			this.miniTrackbarSeaLevel.Value = percent;
			string text = "%" + percent.ToString();
			this.labelSeaLevel.Text = text;

			percent = (int)(this.finalElevationMap.TreeLinePercent*100);
			this.miniTrackbarTreeLine.Value = percent;
			text = "%" + percent.ToString();
			this.labelTreeLine.Text = text;
		}

		private void checkBoxFillLakesOnPreview_CheckedChanged(object sender, System.EventArgs e)
		{
			this.finalElevationMap.FillOnPreview = this.checkBoxFillLakesOnPreview.Checked;
			if(this.finalElevationMap.IsInitialized)
			{
				this.finalElevationMap.CombineMaps();
				this.ResetTrackBars();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
			}
		}

		private void miniTrackbarSeaLevel_ValueChanged(object sender, System.EventArgs e)
		{
			int percent = this.miniTrackbarSeaLevel.Value;
			this.finalElevationMap.SeaLevelPercent = (double)percent/100;
			this.labelSeaLevel.Text = "%" + percent.ToString();

			// If sea level now lies above the tree line, the tree line slider is raised to match,
			// for example 60 and 60 after moving sea level to 60 over a tree line of 50. This call
			// then returns without recombining.
			if(this.finalElevationMap.SeaLevelPercent > this.finalElevationMap.TreeLinePercent)
			{
				this.miniTrackbarTreeLine.Value = this.miniTrackbarSeaLevel.Value;
				return;
			}

			if(this.finalElevationMap.IsInitialized)
			{
				this.checkBoxFillLakesOnPreview.Checked = false;
				this.finalElevationMap.CombineMaps();
				this.DocumentDirty = true;
				this.ResetTrackBars();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
			}
		}

		private void miniTrackbarTreeLine_ValueChanged(object sender, System.EventArgs e)
		{
			int percent = this.miniTrackbarTreeLine.Value;
			this.finalElevationMap.TreeLinePercent = (double)percent/100;
			this.labelTreeLine.Text = "%" + percent.ToString();

			// This mirrors the sea level rule: a tree line below sea level pulls the sea level
			// slider down to the same value, and this call returns without recombining.
			if(this.finalElevationMap.TreeLinePercent < this.finalElevationMap.SeaLevelPercent)
			{
				this.miniTrackbarSeaLevel.Value = this.miniTrackbarTreeLine.Value;
				return;
			}

			if(this.finalElevationMap.IsInitialized)
			{
				this.checkBoxFillLakesOnPreview.Checked = false;
				this.finalElevationMap.CombineMaps();
				this.DocumentDirty = true;
				this.ResetTrackBars();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
			}
		}

		private void buttonNCoast_Click(object sender, System.EventArgs e)
		{
			// Each click moves the edge to its next EdgeState. Going past Water wraps back to
			// None.
			this.finalElevationMap.EdgeStateNorth++;
			if(this.finalElevationMap.EdgeStateNorth > EdgeState.Water)
			{
				this.finalElevationMap.EdgeStateNorth = EdgeState.None;
			}
			this.SetCoastButtonColors();

			if(this.finalElevationMap.IsInitialized)
			{
				this.checkBoxFillLakesOnPreview.Checked = false;
				this.finalElevationMap.CombineMaps();
				this.DocumentDirty = true;
				this.ResetTrackBars();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
			}
		}

		private void buttonWCoast_Click(object sender, System.EventArgs e)
		{
			this.finalElevationMap.EdgeStateWest++;
			if(this.finalElevationMap.EdgeStateWest > EdgeState.Water)
			{
				this.finalElevationMap.EdgeStateWest = EdgeState.None;
			}
			this.SetCoastButtonColors();

			if(this.finalElevationMap.IsInitialized)
			{
				this.checkBoxFillLakesOnPreview.Checked = false;
				this.finalElevationMap.CombineMaps();
				this.DocumentDirty = true;
				this.ResetTrackBars();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
			}
		}

		private void buttonECoast_Click(object sender, System.EventArgs e)
		{
			this.finalElevationMap.EdgeStateEast++;
			if(this.finalElevationMap.EdgeStateEast > EdgeState.Water)
			{
				this.finalElevationMap.EdgeStateEast = EdgeState.None;
			}
			this.SetCoastButtonColors();

			if(this.finalElevationMap.IsInitialized)
			{
				this.checkBoxFillLakesOnPreview.Checked = false;
				this.finalElevationMap.CombineMaps();
				this.DocumentDirty = true;
				this.ResetTrackBars();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
			}
		}

		private void buttonSCoast_Click(object sender, System.EventArgs e)
		{
			this.finalElevationMap.EdgeStateSouth++;
			if(this.finalElevationMap.EdgeStateSouth > EdgeState.Water)
			{
				this.finalElevationMap.EdgeStateSouth = EdgeState.None;
			}
			this.SetCoastButtonColors();

			if(this.finalElevationMap.IsInitialized)
			{
				this.checkBoxFillLakesOnPreview.Checked = false;
				this.finalElevationMap.CombineMaps();
				this.DocumentDirty = true;
				this.ResetTrackBars();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
			}
		}

		private void buttonCenterCoast_Click(object sender, System.EventArgs e)
		{
			// Each click toggles the centre coast, and the button shows royal blue when it is on
			// and dark khaki when it is off.
			if(this.finalElevationMap.CoastCenter)
			{
				this.finalElevationMap.CoastCenter = false;
				this.buttonCenterCoast.BackColor = Color.DarkKhaki;
			}
			else
			{
				this.finalElevationMap.CoastCenter = true;
				this.buttonCenterCoast.BackColor = Color.RoyalBlue;
			}

			if(this.finalElevationMap.IsInitialized)
			{
				this.checkBoxFillLakesOnPreview.Checked = false;
				this.finalElevationMap.CombineMaps();
				this.DocumentDirty = true;
				this.ResetTrackBars();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
			}
		}

		private void miniTrackbarElevTurbSize_ValueChanged(object sender, System.EventArgs e)
		{
			// The map is generated again at the new feature size. Unlike the generate buttons,
			// ScrambleInputFields is not called first.
			this.finalElevationMap.TurbulenceMap.FeatureSize = 
				this.miniTrackbarElevTurbSize.Value;
			this.labelElevTurbFeatureSize.Text = "Feature Size = " + 
				this.miniTrackbarElevTurbSize.Value.ToString();
			if(this.finalElevationMap.TurbulenceMap.IsInitialized)
			{
				this.finalElevationMap.TurbulenceMap.GenerateNoiseMap();
				this.finalElevationMap.TurbulenceMap.DrawNoiseMap(this.finalElevationMap.ZoomFactor,
					this.picBoxElevTurb);
			}
			if(this.finalElevationMap.IsInitialized)
			{
				this.checkBoxFillLakesOnPreview.Checked = false;
				this.finalElevationMap.CombineMaps();
				this.DocumentDirty = true;
				this.ResetTrackBars();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
			}
		}

		private void miniTrackbarElevNoiseSize_ValueChanged(object sender, System.EventArgs e)
		{
			// This follows the same steps as the turbulence feature size, applied to the noise
			// map.
			this.finalElevationMap.NoiseMap.FeatureSize = 
				this.miniTrackbarElevNoiseSize.Value;
			this.labelElevNoiseFeatureSize.Text = "Feature Size = " + 
				this.miniTrackbarElevNoiseSize.Value.ToString();
			if(this.finalElevationMap.NoiseMap.IsInitialized)
			{
				this.finalElevationMap.NoiseMap.GenerateNoiseMap();
				this.finalElevationMap.NoiseMap.DrawNoiseMap(this.finalElevationMap.ZoomFactor,
					this.picBoxElevNoise);
			}
			if(this.finalElevationMap.IsInitialized)
			{
				this.checkBoxFillLakesOnPreview.Checked = false;
				this.finalElevationMap.CombineMaps();
				this.DocumentDirty = true;
				this.ResetTrackBars();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
			}
		}

		private void checkBoxUseTurbForNoise_CheckedChanged(object sender, System.EventArgs e)
		{
			// When the noise map has been generated, the new setting is applied to it at once.
			if(this.checkBoxUseTurbForNoise.Checked)
			{
				this.finalElevationMap.NoiseMap.UseTurbulence = true;
			}
			else
			{
				this.finalElevationMap.NoiseMap.UseTurbulence = false;
			}
			if(this.finalElevationMap.NoiseMap.IsInitialized)
			{
				this.finalElevationMap.NoiseMap.GenerateNoiseMap();
				this.finalElevationMap.NoiseMap.DrawNoiseMap(this.finalElevationMap.ZoomFactor,
					this.picBoxElevNoise);
			}
			if(this.finalElevationMap.IsInitialized)
			{
				this.checkBoxFillLakesOnPreview.Checked = false;
				this.finalElevationMap.CombineMaps();
				this.DocumentDirty = true;
				this.ResetTrackBars();
				this.finalElevationMap.DrawFinalElevationMap(this.picBoxFinalElev);
			}
		}
	}
}
