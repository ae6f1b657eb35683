/*
 * Builds a final elevation grid by summing a weighted turbulence map, a weighted noise map and an
 * optional box-filtered greyscale import per cell, then squaring, normalizing and applying stored
 * edits. It keeps two grids that start identical: its own base data and previewMap. After edge
 * shaping, only its own data gets small water areas filled, and DrawTile shows one grid or the
 * other depending on fillOnPreview. Sea level and tree line are kept both as thresholds and as
 * percents, and CombineMaps and ResetPercents convert between them. ToStream and FromStream must
 * keep the same field order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ObviLio
{
	internal class FinalElevationMap : Map
	{
		/// <summary>
		/// Each threshold is paired with a percent: CombineMaps derives the threshold from the
		/// percent, and ResetPercents derives the percent from the threshold.
		/// </summary>
		double seaLevelThreshold;
		double seaLevelPercent;
		double treeLineThreshold;
		double treeLinePercent;
		int zoomFactor;

		bool coastCenter;
		EdgeState edgeStateN;
		EdgeState edgeStateS;
		EdgeState edgeStateE;
		EdgeState edgeStateW;
		int minOcean;

		double turbulanceWeight;
		double noiseWeight;

		bool initialized;

		bool fillOnPreview;

        /// <summary>
        /// Second elevation grid that is never lake-filled. Sea level is measured on it, and
        /// DrawTile shows it unless fillOnPreview is set.
        /// </summary>
        Map previewMap;
		/// <summary>
		/// Created by DrawFinalElevationMap, so DrawEdit needs that to have run first.
		/// </summary>
		FastBitmap fbm;
		EditManager editMan;
		NoiseMap turbMap;
		NoiseMap noiseMap;

		/// <summary>
		/// Both stay null until ImportGreyscaleMap; CombineMaps and CombineEdit read
		/// filteredGreyMap only when greyMapInitialized is true.
		/// </summary>
		Map rawGreyMap;
		Map filteredGreyMap;
		bool greyMapInitialized;
		int filterSize;

		/// <summary>
		/// The UI passes a whole percent, stored as a fraction, e.g. 25 becomes 0.25. Like
		/// NoiseWeight, it has no getter.
		/// </summary>
		public int TurbulanceWeight
		{
			set
			{
				turbulanceWeight = (double)value/100.0;
			}			
		}
		
		public int NoiseWeight
		{
			set
			{
				noiseWeight = (double)value/100.0;
			}			
		}


		public Map PreviewMap
		{
			get
			{
				return previewMap;
			}			
		}

		public NoiseMap TurbulenceMap
		{
			get
			{
				return turbMap;
			}
		}

		public NoiseMap NoiseMap
		{
			get
			{
				return noiseMap;
			}			
		}
		
		public EditManager EditManager
		{
			get
			{
				return editMan;
			}
		}

		public int ZoomFactor
		{
			get
			{
				return zoomFactor;
			}
			set
			{
				zoomFactor=value;
			}
		}		

		/// <summary>
		/// When true, DrawTile shows this map's lake-filled data instead of previewMap.
		/// </summary>
		public bool FillOnPreview
		{
			get
			{
				return fillOnPreview;
			}
			set
			{
				fillOnPreview=value;
			}
		}

		public bool IsInitialized
		{
			get
			{
				return initialized;
			}
		}

		public bool IsGreyscaleMapInitialized
		{
			get
			{
				return greyMapInitialized;
			}
		}

		public double SeaLevelPercent
		{
			get
			{
				return seaLevelPercent;
			}
			set
			{
				seaLevelPercent=value;
			}
		}

		public double TreeLinePercent
		{
			get
			{
				return treeLinePercent;
			}
			set
			{
				treeLinePercent=value;
			}
		}

		public double SeaLevelThreshold
		{
			get
			{
				return seaLevelThreshold;
			}
			set
			{
				seaLevelThreshold=value;
			}		
		}

		public double TreeLineThreshold
		{
			get
			{
				return treeLineThreshold;
			}
			set
			{
				treeLineThreshold=value;
			}		
		}


		public EdgeState EdgeStateNorth
		{
			get
			{
				return edgeStateN;
			}
			set
			{
				edgeStateN=value;
			}
		}

		public EdgeState EdgeStateSouth
		{
			get
			{
				return edgeStateS;
			}
			set
			{
				edgeStateS=value;
			}
		}

		public EdgeState EdgeStateEast
		{
			get
			{
				return edgeStateE;
			}
			set
			{
				edgeStateE=value;
			}
		}

		public EdgeState EdgeStateWest
		{
			get
			{
				return edgeStateW;
			}
			set
			{
				edgeStateW=value;
			}
		}

		public bool CoastCenter
		{
			get
			{
				return coastCenter;
			}
			set
			{
				coastCenter=value;
			}
		}
		
		public int MinimumOceanSize
		{
			get
			{
				return minOcean;
			}
			set
			{
				minOcean=value;
			}
		}


		/// <summary>
		/// Side length of the square averaging window in ApplyGreyscaleFilter; 1 means an
		/// unfiltered copy.
		/// </summary>
		public int FilterSize
		{
			get
			{
				return filterSize;
			}
			set
			{
				filterSize=value;
			}
		}

		public FinalElevationMap(int width, int height) : base(width, height)
		{		
			seaLevelPercent=.25;
			treeLinePercent=.75;
			edgeStateN = EdgeState.None;
			edgeStateS = EdgeState.None;
			edgeStateE = EdgeState.None;
			edgeStateW = EdgeState.None;
			coastCenter = false;
			minOcean=600;
			noiseWeight = .25;
			turbulanceWeight = 1;
			initialized=false;

            // The noise maps are only configured here. CombineMaps and CombineEdit skip each one
            // until its IsInitialized is true.
            previewMap=new Map(width, height);
			turbMap=new NoiseMap(width, height);
			turbMap.FeatureSize=18;
			turbMap.Smoothness=30;
			turbMap.UseTurbulence=true;
			noiseMap=new NoiseMap(width, height);
			noiseMap.FeatureSize=45;
			noiseMap.Smoothness=60;
			noiseMap.UseTurbulence=true;


			zoomFactor=1;

			editMan=new EditManager(width, height);

			greyMapInitialized=false;
			rawGreyMap=null;
			filteredGreyMap=null;
			filterSize=15;
		}

		/// <summary>
		/// Releases the bitmap owned by fbm, which DrawFinalElevationMap also hands to the
		/// PictureBox.
		/// </summary>
		~FinalElevationMap()
		{
			if (fbm != null)
			{
				fbm.Dispose();
			}
		}

		/// <summary>
		/// Rebuilds both grids for the whole map. Thresholds must be computed before ShapeCoasts,
		/// which reads them, and computed again afterwards because shaping and renormalizing move
		/// the values.
		/// </summary>
		public void CombineMaps()
		{
			for (int y=0;y<height;y++)
			{
				for (int x=0;x<width;x++)
				{
					double tempVal=0;

					// Add these together
					if (turbMap.IsInitialized)
						tempVal+=(turbMap.GetMapData(x,y)*turbulanceWeight);
			
					if (noiseMap.IsInitialized)
						tempVal+=(noiseMap.GetMapData(x,y)*noiseWeight);
			
					if (greyMapInitialized)
						tempVal+=(filteredGreyMap.GetMapData(x,y));

					// The same raw sum goes into both grids, so they diverge only at the lake
					// fill.
					SetMapData(x,y,tempVal);
                    previewMap.SetMapData(x,y,tempVal);
				}
			}

			RaiseMapToPower(2);
            previewMap.RaiseMapToPower(2);

			// Normalize it back to what it was
			NormalizeMap(true);
            previewMap.NormalizeMap(true);

            // Edits are applied after normalization, so edit altitudes act on the 0..1 scale.
            editMan.AppendAllEdits(previewMap, this);

			// Sea level is measured on previewMap, but tree line on this map.
			seaLevelThreshold=  previewMap.FindThresholdFromPercent(seaLevelPercent,false,false);
			treeLineThreshold= FindThresholdFromPercent(treeLinePercent,false,false);

			ShapeCoasts(edgeStateN, edgeStateS, edgeStateE, edgeStateW, coastCenter);

			// Do this one again because the threshold may have (probably) changed
			seaLevelThreshold = previewMap.FindThresholdFromPercent(seaLevelPercent,false,false);
			treeLineThreshold= FindThresholdFromPercent(treeLinePercent,false,false);
			// Only this map is filled. WaterMatch reads this map's cells, so it matches the map
			// passed here.
			FillInLakes(this, seaLevelThreshold, minOcean, new AreaMap.Match(WaterMatch));

			initialized=true;
		}

		/// <summary>
		/// Recomputes only cells inside rect whose current-edit weight is positive, blending the
		/// rebuilt value toward CurrentEdit.Altitude. For example, a value of 0.4 with weight 0.25
		/// and altitude 0.8 gives 0.4*0.75+0.8*0.25=0.5.
		/// </summary>
		public void CombineEdit(System.Drawing.Rectangle rect)
		{
			for (int y=rect.Y; y<rect.Y+rect.Height; y++)
			{
				for (int x=rect.X; x<rect.X+rect.Width; x++)
				{
					// Clips rect to the map, so a brush hanging off the edge is safe to pass.
					if ((x>=0 && x<width) && (y>=0 && y<height))
					{
						double weight=editMan.CurrentEdit.GetWeight(x, y);

							if (weight>0)
							{
								// Add these together
								double tempVal=0;
								if (turbMap.IsInitialized)
									tempVal+=(turbMap.GetMapData(x,y)*turbulanceWeight);
			
								if (noiseMap.IsInitialized)
									tempVal+=(noiseMap.GetMapData(x,y)*noiseWeight);
			
								if (greyMapInitialized)
									tempVal+=(filteredGreyMap.GetMapData(x,y));
					
								// Squared like RaiseMapToPower(2) in CombineMaps. The whole map
								// cannot be renormalized here, so previewMap's per-cell
								// normalization factor rescales it instead.
								tempVal=Math.Pow(tempVal,2);

								double tempValPreview=tempVal*previewMap.GetNormalizationFactor(x,y);
								tempValPreview=editMan.GetAllEditsForTile(x, y, tempValPreview);
								tempValPreview=(tempValPreview*(1-weight))+(editMan.CurrentEdit.Altitude*weight);
								previewMap.SetMapData(x,y,tempValPreview);

								// Uses the same factor as the preview, so inside the edit both
								// grids get equal values. ShapeCoasts and the lake fill are not
								// reapplied here.
								double tempValFinal=tempVal*previewMap.GetNormalizationFactor(x,y);
								tempValFinal=editMan.GetAllEditsForTile(x, y, tempValFinal);
								tempValFinal=(tempValFinal*(1-weight))+(editMan.CurrentEdit.Altitude*weight);
								SetMapData(x,y,tempValFinal);
							}
					}
				}
			}			
		}

		/// <summary>
		/// Inverse of the threshold step in CombineMaps, rounded to two places, e.g. 0.2537 becomes
		/// 0.25.
		/// </summary>
		public void ResetPercents()
		{
			seaLevelPercent=Math.Round(previewMap.FindPercentFromThreshold(seaLevelThreshold,false,false),2);
			treeLinePercent=Math.Round(FindPercentFromThreshold(treeLineThreshold,false,false),2);
		}


		/// <summary>
		/// Sets every matching area no larger than lakeSize to seaLevelThreshold. IsBelowSeaLevel
		/// uses a strict less-than, so those cells then count as land. A lakeSize of 0 leaves the
		/// map unchanged and returns null.
		/// </summary>
		public static AreaMap FillInLakes(Map map, double seaLevelThreshold, int lakeSize, AreaMap.Match matchFunction)
		{
			if (lakeSize==0)
				return null;

			AreaMap areaMap = new AreaMap(map.Width, map.Height,true,true);

			// Partition the map in to areas of true/false matches
			areaMap.DefineAreas(matchFunction);

			// This list will determine which map areas should be filled in. false=do not fill, true=do fill
			bool[] fillMap = new bool[areaMap.AreaList.Count+1];
				
			// Look at each area, and determine whether or not we should fill it in
			foreach (Area area in areaMap.AreaList)
			{
				// If the area map determined a true match for that area, and the size is <= lakesize
				// mark it to be filled in.
				if (area.TrueMatch && area.Size <= lakeSize)
				{
					fillMap[area.ID]=true;
				}
				else
				{		
					fillMap[area.ID]=false;	
				}
			}
			
			// look at each pixel and determine if we should fill it in
			for (int y = 0; y < map.Height; y++)
			{
				for (int x = 0; x < map.Width; x++)
				{
					int id = areaMap.AreaMapData[x,y];

					// If the area id has been marked for filling in, fill it in.
					if (fillMap[id])
						map.SetMapData(x,y,seaLevelThreshold);
				}
			}				

			return areaMap;
		}

		/// <summary>
		/// A cell exactly at the threshold is land, not water.
		/// </summary>
		public bool IsBelowSeaLevel(int x, int y)
		{
			if (mapData[x,y]<seaLevelThreshold)
				return true;
			else
				return false;			
		}

		public bool IsAboveTreeLine(int x, int y)
		{
			if (mapData[x,y]>=treeLineThreshold)
				return true;
			else
				return false;			
		}

		private bool WaterMatch(int x, int y)
		{
			return IsBelowSeaLevel(x, y);
		}

		/// <summary>
		/// Reshapes values near the selected edges and, when C is set, around the centre. Mountain
		/// edges add height, coast edges scale values down, and the centre option scales by
		/// distance from the middle. Each distance t runs from 0 at the border strip to the
		/// transition size inward.
		/// </summary>
		private void ShapeCoasts(EdgeState N, EdgeState S, EdgeState E, EdgeState W, bool C)
		{
			// Border strip is 1/50 of the size (at least 1) and the transition band 1/8, e.g.
			// width 400 gives 8 and 50.
			int borderSizeW= Math.Max(width/50,1);
			int borderSizeH= Math.Max(height/50,1);
			int transSizeW=width/8;
			int transSizeH=height/8;

			// Calcuate threshold for overlaping trans areas (if they are coasts)
			double thresh=seaLevelThreshold;
			// Each coast edge or centre option lowers the scaling floor by 10%. Two coasts with
			// sea level 0.3 give total 0.2 and thresh 0.24.
			double total=0;
			double iterate=.1;
			if (N==EdgeState.Coast)
				total+=iterate;
			if (S==EdgeState.Coast)
				total+=iterate;
			if (E==EdgeState.Coast)
				total+=iterate;
			if (W==EdgeState.Coast)
				total+=iterate;
			if (C)
				total+=iterate;

			thresh=thresh-(thresh*total);

			// Look at each poin on the map, changing their value based on N, S, E and W values
			for (int y=0;y<height;y++)
			{
				for (int x=0;x<width;x++)
				{					
					// start at a transfer value px beyond the edge away from the middle of the map
					int tN=transSizeH;
					int tS=transSizeH;
					int tE=transSizeW;
					int tW=transSizeW;

					int tC=Math.Min(transSizeW,transSizeH)*2;  // Center

					// Subtract the distance from the edge (Less distance, more subtraction)
					// Only subtract if the edge is not NONE
					if (N==EdgeState.Coast || N==EdgeState.Mountain)
					{
						// Distance past the border strip, clamped to 0..transSizeH, e.g. y=20 with
						// border 8 gives 12.
						tN=y-borderSizeH;

						// Correct for when in the border
						if (tN<0)
							tN=0;
						if (tN>transSizeH)
							tN=transSizeH;
					}
					if (S==EdgeState.Coast || S==EdgeState.Mountain)
					{
						tS=height-borderSizeH-y;

						// Correct for when in the border
						if (tS<0)
							tS=0;
						if (tS>transSizeH)
							tS=transSizeH;
					}
					if (E==EdgeState.Coast || E==EdgeState.Mountain)
					{
						tE=width-borderSizeW-x;
						// Correct for when in the border
						if (tE<0)
							tE=0;
						if (tE>transSizeW)
							tE=transSizeW;
					}
					if (W==EdgeState.Coast || W==EdgeState.Mountain)
					{
						tW=x-borderSizeW;
						// Correct for when in the border
						if (tW<0)
							tW=0;
						if (tW>transSizeW)							
							tW=transSizeW;
					}	

					if (C)
					{
						// Distance from the centre, capped at twice the smaller transition size,
						// the same value used when C is false.
						tC=(int)Map.CalculateDistance(width/2,height/2,x,y);

						if (tC>Math.Min(transSizeW,transSizeH)*2)
							tC=Math.Min(transSizeW,transSizeH)*2;
					}
						
					// Shape out the mountains
					double magC=0;
					// Each mountain edge adds up to 0.5, falling linearly to 0 across the band,
					// e.g. t=25 of 50 adds 0.25. magC keeps only the last mountain edge checked.
					if (N==EdgeState.Mountain)
					{
						magC=.5*(transSizeH-tN)/transSizeH;
						if (magC>0)
							mapData[x,y]+=magC;
					}
					if (S==EdgeState.Mountain)
					{
						magC=.5*(transSizeH-tS)/transSizeH;
						if (magC>0)
							mapData[x,y]+=magC;
					}
					if (E==EdgeState.Mountain)
					{
						magC=.5*(transSizeW-tE)/transSizeW;
						if (magC>0)
							mapData[x,y]+=magC;
					}
					if (W==EdgeState.Mountain)
					{
						magC=.5*(transSizeW-tW)/transSizeW;
						if (magC>0)
							mapData[x,y]+=magC;
					}

					double topLimit=((1-treeLineThreshold)/2)+treeLineThreshold;
					if (magC==.5)
					{
						// Border pixels need to  be >=treeline
						if (x==0 || x==width-1 || y==0 || y==height-1)
						{
							if (mapData[x,y]<treeLineThreshold)
								mapData[x,y]=treeLineThreshold+(treeLineThreshold-mapData[x,y]);
						}
					}
					// Have to over-trim the fat
					if (mapData[x,y]>1)
					{
						mapData[x,y]=1-(mapData[x,y]-1);

						if (mapData[x,y]<topLimit)
						{
						// Fix mountains that are too low in elevation
						mapData[x,y]=topLimit + (topLimit - mapData[x,y]);


							if (mapData[x,y]>1)
							{
								mapData[x,y]=1-(mapData[x,y]-1);

								if (mapData[x,y]<topLimit)
								{
								// Fix mountains that are too low in elevation
								mapData[x,y]=topLimit + (topLimit - mapData[x,y]);
								}
							}
						}
					}  

					// Individual trimming for Coast - preferred method
					double tempC=0;
					// Multiplies by a factor rising from thresh at the border to 1 at the band's
					// end. With thresh 0.24 and t=25 of 50, that is 0.76*0.5+0.24=0.62.
					if (N==EdgeState.Coast)
					{
						tempC=(1-thresh)*((double)tN/(double)transSizeH)+thresh;
						mapData[x,y]*=tempC;
					}
					if (S==EdgeState.Coast)
					{
						tempC=(1-thresh)*((double)tS/(double)transSizeH)+thresh;
						mapData[x,y]*=tempC;
					}
					if (E==EdgeState.Coast)
					{
						tempC=(1-thresh)*((double)tE/(double)transSizeW)+thresh;
						mapData[x,y]*=tempC;
					}
					if (W==EdgeState.Coast)
					{
						tempC=(1-thresh)*((double)tW/(double)transSizeW)+thresh;
						mapData[x,y]*=tempC;
					}

					// Factor tC over its cap. It is 1 everywhere when C is false, and 0 at the
					// exact centre when C is true.
					tempC=(1-0)*((double)tC/(double)(Math.Min(transSizeW,transSizeH)*2))+0;
					mapData[x,y]*=tempC;	

					// Both grids get the shaped value, so CombineMaps' lake fill is the only later
					// step that separates them.
					previewMap.SetMapData(x,y,mapData[x,y]);
				}
			}

			// Normalize it back to what it was
			NormalizeMap();
            previewMap.NormalizeMap();
		}

		/// <summary>
		/// Picks a colour band from the value and paints a zoomFactor-square block. fbm must
		/// already be locked by BeginWrite.
		/// </summary>
		private void DrawTile(int x, int y)
		{
			// Figure out what color it should be and draw it
			double val;
			if (fillOnPreview)
			{
				val = GetMapData(x,y);
			}
			else
			{
				val=previewMap.GetMapData(x,y);
			}

			Color tileColor = new Color();
			if (val<SeaLevelThreshold)
			{
				// Figure out a good shade of blue for the ocean floor
				double location=ColorHelper.GetNormalizedValue(val,0,seaLevelThreshold);
				tileColor=ColorHelper.GetColorFromValue(location,Color.Black,Color.Blue);
			}
			else if (val<TreeLineThreshold)
			{
				double location=ColorHelper.GetNormalizedValue(val,seaLevelThreshold,treeLineThreshold);	
				tileColor=ColorHelper.GetColorFromValue(location,Color.Green,Color.Brown);
			}
			else
			{
				double location=ColorHelper.GetNormalizedValue(val,treeLineThreshold,1);	

				tileColor=ColorHelper.GetColorFromValue(location,Color.Gray,Color.White);
			}

			for (int y1=y*zoomFactor; y1<y*zoomFactor+zoomFactor; y1++)
			{
				for (int x1=x*zoomFactor; x1<x*zoomFactor+zoomFactor; x1++)
				{
					fbm.SetPixel(x1,y1,tileColor);
				}
			}
		}

		/// <summary>
		/// Redraws only the clipped rect into the existing fbm bitmap, locking it just for this
		/// pass.
		/// </summary>
		public void DrawEdit(System.Drawing.Rectangle rect)
		{
			fbm.BeginWrite();

			for (int y=rect.Y; y<rect.Y+rect.Height; y++)
			{
				for (int x=rect.X; x<rect.X+rect.Width; x++)
				{
					if ((x>=0 && x<width) && (y>=0 && y<height))
						DrawTile(x, y);
				}
			}
			fbm.End();
		}

		/// <summary>
		/// Replaces fbm with a new bitmap sized width*zoomFactor by height*zoomFactor, paints every
		/// tile, and gives it to the PictureBox.
		/// </summary>
		public void DrawFinalElevationMap(PictureBox pBox)
		{				
			if (fbm!=null)
			{
				fbm.Dispose();
			}

			fbm=new FastBitmap(width*zoomFactor,height*zoomFactor);
			fbm.BeginWrite();
			for (int y=0; y<height; y++)
			{
				for (int x=0; x<width; x++)
				{
					DrawTile(x, y);
				}
			}
			fbm.End();

			if (pBox.Image!=null)
				pBox.Image.Dispose();
						
			pBox.Image=fbm.Bitmap;
		}

		/// <summary>
		/// Uses only the red channel, scaled to 0..1. greyMap is read at every map coordinate, so
		/// it must be at least width by height. The filtered copy starts unfiltered until
		/// ApplyGreyscaleFilter runs.
		/// </summary>
		public void ImportGreyscaleMap(Bitmap greyMap)
		{
			rawGreyMap = new Map(width, height);
			greyMapInitialized=true;

			for (int y=0; y<height; y++)
			{
				for (int x=0; x<width; x++)
				{
					Color col = greyMap.GetPixel(x, y);
					double val = (double)col.R/255.0;
					rawGreyMap.SetMapData(x,y,val);
				}
			}

			rawGreyMap.NormalizeMap();
			filteredGreyMap=rawGreyMap.Copy();
		}

		/// <summary>
		/// Box average over a window centred on each cell, e.g. size 15 covers offsets -7..7. Cells
		/// near the edge average only their on-map neighbours. Requires ImportGreyscaleMap first,
		/// since rawGreyMap is null until then.
		/// </summary>
		public void ApplyGreyscaleFilter()
		{
			if (filterSize == 1)
			{
				filteredGreyMap = rawGreyMap.Copy();
				return;
			}

			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					double count=0;
					double tempVal=0;
					for (int y1 = 0; y1 < filterSize; y1++)
					{
						for (int x1 = 0; x1 < filterSize; x1++)
						{
							int tempY = y - filterSize/2 + y1;
							int tempX = x - filterSize/2 + x1;
							if (isOnMap(tempX, tempY))
							{
								count++;
								tempVal+=rawGreyMap.GetMapData(tempX, tempY);
							}
						}
					}
					tempVal=tempVal/count;
					filteredGreyMap.SetMapData(x, y, tempVal);
				}
			}
			filteredGreyMap.NormalizeMap();
		}

		/// <summary>
		/// The write order here must match the read order in FromStream.
		/// </summary>
		public void ToStream(Stream stream)
		{
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write(width);
			writer.Write(height);

			// Write the base map's data
			base.ToStream(stream);

			// Write the inherited map's data
			previewMap.ToStream(stream);

			// Write the turbulence map
			turbMap.ToStream(stream);

			// Write the noise map
			noiseMap.ToStream(stream);

			// Write the edit manager
			editMan.ToStream(stream);

			writer.Write(seaLevelThreshold);
			writer.Write(seaLevelPercent);
			writer.Write(treeLineThreshold);
			writer.Write(treeLinePercent);
			writer.Write((int)edgeStateN);
			writer.Write((int)edgeStateS);
			writer.Write((int)edgeStateE);
			writer.Write((int)edgeStateW);
			writer.Write(coastCenter);
			writer.Write(minOcean);
			writer.Write(turbulanceWeight);
			writer.Write(noiseWeight);
			writer.Write(fillOnPreview);
			writer.Write(greyMapInitialized);
			// Both grey maps are written only when the flag is set, and FromStream reads them only
			// under the same flag.
			if (greyMapInitialized)
			{
				rawGreyMap.ToStream(stream);
				filteredGreyMap.ToStream(stream);
			}
			writer.Write(filterSize);
		}

		/// <summary>
		/// Reads the base grid as a separate Map and copies it cell by cell. It then replaces the
		/// objects the constructor made with the stored ones.
		/// </summary>
		public static FinalElevationMap FromStream(Stream stream)
		{
			BinaryReader reader = new BinaryReader(stream);
			int width = reader.ReadInt32();
			int height = reader.ReadInt32();

			FinalElevationMap map = new FinalElevationMap(width, height);

			// Read the base map's data
			Map baseMap = Map.FromStream(stream);
			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					map.SetMapData(x,y, baseMap.GetMapData(x,y));
				}
			}

			// Read the inherited map's data
			map.previewMap = Map.FromStream(stream);

			// Read the turbulence map's data
			map.turbMap = NoiseMap.FromStream(stream);

			// Read the noise map's data
			map.noiseMap = NoiseMap.FromStream(stream);

			// Read the edit manager
			map.editMan = EditManager.FromStream(stream);

			map.seaLevelThreshold = reader.ReadDouble();            
			map.seaLevelPercent = reader.ReadDouble();            
			map.treeLineThreshold = reader.ReadDouble();            
			map.treeLinePercent = reader.ReadDouble();            
			map.edgeStateN = (EdgeState)reader.ReadInt32();            
			map.edgeStateS = (EdgeState)reader.ReadInt32();            
			map.edgeStateE = (EdgeState)reader.ReadInt32();            
			map.edgeStateW = (EdgeState)reader.ReadInt32();
			map.coastCenter = reader.ReadBoolean();            
			map.minOcean = reader.ReadInt32();            
			map.turbulanceWeight = reader.ReadDouble();            
			map.noiseWeight = reader.ReadDouble();            
			map.fillOnPreview = reader.ReadBoolean();            
			map.greyMapInitialized= reader.ReadBoolean();            
			if (map.greyMapInitialized)
			{
				// When the flag is false, both grey maps stay null, as the constructor left them.
				map.rawGreyMap = Map.FromStream(stream);
				map.filteredGreyMap = Map.FromStream(stream);
			}
			map.filterSize = reader.ReadInt32();            

			return map;
		}

	}
}
