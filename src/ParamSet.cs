/*
 * Holds one set of world generation parameters: a title, map dimensions, one ParamTag per
 * WorldGenTag, and optional integer grids with flags that say whether each grid is in use. Tags
 * are matched by position, so the constructor, GetParamTagByName and WriteParamSet must all
 * receive the same WorldGenTag list in the same order. The Extract methods parse bracketed,
 * colon-separated lines for the title and size. WriteParamSet writes the set back in that format,
 * walking the tag list and choosing its output by each tag's category.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ObviLio
{
  class ParamSet
  {
    private List<ParamTag> tags;
    private string title;
    private int sizeX, sizeY;
    public bool usingElevMap = false;
    public bool usingPWElevMap = false;
    /// <summary>
    /// Grids are indexed [x, y] and must cover SizeX by SizeY whenever their usingXMap flag is set,
    /// because WriteParamSet then writes them in full.
    /// </summary>
    public int[,] elevationMap;
    public bool usingRainMap = false;
    public bool usingPWRainMap = false;
    public int[,] rainfallMap;
    public bool usingTemperatureMap = false;
    public bool usingPWTemperatureMap = false;
    public int[,] temperatureMap;
    public bool usingDrainMap = false;
    public bool usingPWDrainMap = false;
    public int[,] drainageMap;
    public bool usingVolcMap = false;
    public bool usingPWVolcMap = false;
    public int[,] volcanismMap;
    public bool usingSavMap = false;
    public bool usingPWSavMap = false;
    public int[,] savageryMap;

    public List<ParamTag> Tags
    {
      get { return tags; }
    }

    public string Title
    {
      get { return title; }
      set { title = value; }
    }
    public int SizeX
    {
      get { return sizeX; }
      set { sizeX = value; }
    }
    
    public int SizeY
    {
      get { return sizeY; }
      set { sizeY = value; }
    }

    public ParamSet(List<WorldGenTag> wgTagList)
    {
      tags = new List<ParamTag>();
      title = "EmptyParamSet";
      // The default size is 129 by 129 until a dimension line or a setter changes it.
      sizeX = 129;
      sizeY = 129;

      // Adds one ParamTag per WorldGenTag, in order, each shaped by that tag's argument list.
      for (int i = 0; i < wgTagList.Count; i++)
      {
        tags.Add(new ParamTag(wgTagList[i].ArgumentList));
      }
    }

    /// <summary>
    /// Deep copy of the title, size and every ParamTag with its arguments, so changing the copy
    /// leaves the original intact. The grids and usingX flags are not copied and keep their
    /// defaults.
    /// </summary>
    public ParamSet(ParamSet oldParamSet)
    {
      tags = new List<ParamTag>();
      title = oldParamSet.title;
      sizeX = oldParamSet.sizeX;
      sizeY = oldParamSet.sizeY;

      foreach (ParamTag pt in oldParamSet.tags)
      {
        tags.Add(new ParamTag(pt));
      }
    }

    /// <summary>
    /// Finds the name's position in wgTagList and returns the ParamTag at that same position, or
    /// null when the name is absent.
    /// </summary>
    public ParamTag GetParamTagByName(List<WorldGenTag> wgTagList, string tag)
    {
      for (int i = 0; i < tags.Count; i++)
      {
        if (wgTagList[i].Tag == tag)
        {
          return tags[i];
        }
      }
      return null;
    }

    /// <summary>
    /// Skips the tag and the one separator after it, then takes text up to the next ':' or ']'. For
    /// example, '[TITLE:My World]' with tag 'TITLE' gives 'My World'.
    /// </summary>
    public void ExtractTitleFromLine(string line, string tag)
    {
      int index = line.IndexOf(tag);
      index += tag.Length + 1;

      int fieldEnd = line.IndexOfAny(new char[] { ':', ']' }, index);
      int len = fieldEnd - index;
      title = line.Substring(index, len);
    }

    /// <summary>
    /// Splits everything after the tag into fields at ':' and ']' and parses the first two as width
    /// and height. For example, '[DIM:65:129]' gives 65 and 129.
    /// </summary>
    public void ExtractDimensionFromLine(string line, string tag)
    {
      int index = line.IndexOf(tag);
      index += tag.Length + 1;

      List<string> strList = new List<string>();

      while (index < line.Length)
      {
        int fieldEnd = line.IndexOfAny(new char[] { ':', ']' }, index);
        int len = fieldEnd - index;
        strList.Add(line.Substring(index, len));
        index = fieldEnd + 1;
      }

      sizeX = int.Parse(strList[0]);
      sizeY = int.Parse(strList[1]);
    }

    /// <summary>
    /// Writes the tags in wgTags order and ends the set with an empty line.
    /// </summary>
    internal void WriteParamSet(StreamWriter sw, List<WorldGenTag> wgTags)
    {
      string s;
      foreach(WorldGenTag tag in wgTags)
      {
        switch (tag.Category)
        {
          case WorldGenCategory.Delimiter:
            s = "[" + tag.Tag + "]";
            sw.WriteLine(s);
            break;
          case WorldGenCategory.Dimension:
            s = "\t[" + tag.Tag + ":" + SizeX + ":" + SizeY + "]";
            sw.WriteLine(s);
            break;
          case WorldGenCategory.Title:
            s = "\t[" + tag.Tag + ":" + Title + "]";
            sw.WriteLine(s);
            break;
          // Each grid is written only when its flag is set, one output line per row through
          // WriteMapData.
          case WorldGenCategory.MapData:
            switch (tag.MapAssociation)
            {
              case MapType.Elevation:
                if (this.usingElevMap)
                {
                  WriteMapData(sw, elevationMap, tag.Tag);
                }
                break;
              case MapType.Rainfall:
                if (this.usingRainMap)
                {
                  WriteMapData(sw, rainfallMap, tag.Tag);
                }
                break;
              case MapType.Temperature:
                if (this.usingTemperatureMap)
                {
                  WriteMapData(sw, temperatureMap, tag.Tag);
                }
                break;
              case MapType.Drainage:
                if (this.usingDrainMap)
                {
                  WriteMapData(sw, drainageMap, tag.Tag);
                }
                break;
              case MapType.Volcanism:
                if (this.usingVolcMap)
                {
                  WriteMapData(sw, volcanismMap, tag.Tag);
                }
                break;
              case MapType.Savagery:
                if (this.usingSavMap)
                {
                  WriteMapData(sw, savageryMap, tag.Tag);
                }
                break;
            }
            break;
          default:
            // A parameter tag is written only when it is marked used, as a tab-indented line.
            // Text-box and list-box arguments are written as strings and all others as decimals,
            // for example [TAG:3:abc].
            ParamTag pt = GetParamTagByName(wgTags, tag.Tag);
            if (pt.Used)
            {
              s = "\t[" + tag.Tag;

              foreach (ParamArg pa in pt.ArgumentList)
              {
                if (pa.ControlType == ControlType.textBoxControl || pa.ControlType == ControlType.listBoxControl)
                {
                  s += ":" + pa.StringValue;
                }
                else
                {
                  s += ":" + pa.NumericValue.ToString();
                }
              }

              s += "]";
              sw.WriteLine(s);
            }
            break;
        }
      }
      sw.WriteLine("");
    }

    /// <summary>
    /// Writes one line per row y, '[tag' followed by ':value' for each x below SizeX, then ']'.
    /// preMap must be at least SizeX by SizeY.
    /// </summary>
    private void WriteMapData(StreamWriter sw, int[,] preMap, string tag)
    {
      {
        string s;
        for (int y = 0; y < this.SizeY; y++)
        {
          s = "[" + tag;

          for (int x = 0; x < this.SizeX; x++)
          {
            s += ":" + preMap[x, y];
          }
          s += "]";
          sw.WriteLine(s);
        }
      }
    }
  }
}
