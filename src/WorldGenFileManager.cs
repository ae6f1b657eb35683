/*
 * Loads tag definitions from WorldGen.xml, checked against ParamSchema.xsd, then uses them to
 * parse a world_gen text file into parameter sets and write those sets back out. ReadWorldGenXML
 * must run first: ExtractTag and GetWorldGenTagByName search wgTags, so an empty list makes
 * ReadWorldGenFile skip every line. In the text file, each delimiter tag starts a new ParamSet.
 * The lines that follow are sent to title, dimension, map or ordinary parameter parsing, based on
 * the tag's category. CurrentParamSet is the state shared by all steps, and setting it through the
 * property refreshes every registered TagControl.
 */
namespace ObviLio
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Schema;

    internal class WorldGenFileManager
    {
        private List<WorldGenTag> wgTags = null;
        private List<ParamSet> paramSets = null;
        private List<TagControl> tagControls = null;
        private string worldGenFilePath;
        private ParamSet currentParamSet;
        /// <summary>
        /// The last tag read whose category is Dimension.
        /// </summary>
        private WorldGenTag dimensionTag;

        public List<WorldGenTag> Tags
        {
            get { return wgTags; }
        }

        public List<ParamSet> ParamSets
        {
            get { return paramSets; }
        }

        public string WorldGenFilePath
        {
            get { return worldGenFilePath; }
            set { worldGenFilePath = value; }
        }

        public ParamSet CurrentParamSet
        {
            get { return currentParamSet; }
            // Assigning through the property refreshes every tag control; assigning to the field,
            // as ReadWorldGenFile does, does not.
            set
            {
                currentParamSet = value;

                foreach (TagControl control in tagControls)
                {
                    control.UpdateValue();
                }
            }
        }

        public List<TagControl> TagControls
        {
            get { return tagControls; }
        }

        public WorldGenTag DimensionTag
        {
            get { return dimensionTag; }
        }

        public WorldGenFileManager()
        {
            wgTags = new List<WorldGenTag>();
            paramSets = new List<ParamSet>();
            tagControls = new List<TagControl>();
        }

        /// <summary>
        /// Both XML files are opened by bare name, so they are looked up relative to the working
        /// directory. The schema is loaded first and used for two passes over WorldGen.xml: a
        /// streaming read for validation, then a full document load.
        /// </summary>
        public void ReadWorldGenXML()
        {
            XmlReader rd = XmlReader.Create("ParamSchema.xsd");
            XmlSchema schema = XmlSchema.Read(rd, null);
            rd.Close();


            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.Schemas.Add(schema);
            settings.ValidationEventHandler += new ValidationEventHandler(XmlValidationHandler);

            rd = XmlReader.Create("WorldGen.xml", settings);

            // Reading to the end makes the reader validate the whole file. Schema problems go to
            // XmlValidationHandler; malformed XML is reported here with its line number and then
            // rethrown.
            try
            {
                while (rd.Read()) ;
                rd.Close();
            }
            catch (XmlException e)
            {
                MessageBox.Show("XML error found in Line " + e.LineNumber.ToString() + ". " + e.Message);
                throw new XmlException(e.Message);
            }

            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver stops the document from fetching external resources while loading.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load("WorldGen.xml");

            xmlDoc.Schemas.Add(schema);
            xmlDoc.Validate(null);

            // Each child of the worldGen root defines one tag.
            XmlNodeList paramNodes = xmlDoc.DocumentElement.SelectNodes("/worldGen/*");

            foreach (XmlNode node in paramNodes)
            {
                XmlNodeList nodeChildren = node.SelectNodes("./*");

                // By position, the first three children are tag name, description and category;
                // the schema is relied on to supply them.
                string tag = nodeChildren[0].FirstChild.Value;
                string description = nodeChildren[1].FirstChild.Value;
                string category = nodeChildren[2].FirstChild.Value;

                WorldGenCategory cat = WorldGenCategory.None;

                try
                {
                    // A category name that is not a WorldGenCategory member is reported and turned
                    // into a schema validation exception.
                    cat = (WorldGenCategory)Enum.Parse(typeof(WorldGenCategory), category);
                }
                catch
                {
                    string msg = "XML error. Unkown world gen category '" + category + "'";
                    MessageBox.Show(msg);
                    throw new XmlSchemaValidationException(msg);
                }

                WorldGenTag wgTag = new WorldGenTag(tag, description, cat);

                if (node.Attributes.Count > 0) //has the optional or map attribute.
                {
                    // Only the first attribute is looked at, so an element can set either optional
                    // or map, not both.
                    if (node.Attributes[0].Name == "optional")
                    {
                        wgTag.Optional = Boolean.Parse(node.Attributes[0].Value);
                    }

                    if (node.Attributes[0].Name == "map")
                    {
                        wgTag.MapAssociation = (MapType)Enum.Parse(typeof(MapType),
                            node.Attributes[0].Value);
                    }
                }
                
                // Children after the first three are argument definitions; the first one with no
                // child elements ends the list, and any after it are ignored.
                for (int x = 3; x < nodeChildren.Count; x++)
                {
                        XmlNodeList argChildren = nodeChildren[x].SelectNodes("./*");
                        
                        if (argChildren.Count == 0) //we need at least something.
                        {
                            break;
                        }

                        string name = "";

                        // Empty name or tooltip elements have no text node and become empty
                        // strings.
                        if (argChildren[0].FirstChild != null)
                        {
                            name = argChildren[0].FirstChild.Value;
                        }

                        string toolTipText = "";

                        if (argChildren[1].FirstChild != null)
                        {
                            toolTipText = argChildren[1].FirstChild.Value;
                        }

                        // The third child's element name, not its text, picks the control type; an
                        // unknown name makes Enum.Parse throw.
                        string control = argChildren[2].Name;

                        ControlType conType = (ControlType)Enum.Parse(typeof(ControlType), control);

                        WorldGenArgument argument = new WorldGenArgument(name, toolTipText, conType);

                        switch (conType)
                        {
                            case ControlType.listBoxControl:
                                XmlNodeList listItems = argChildren[2].SelectNodes("./*");

                                foreach (XmlNode itemNode in listItems)
                                {
                                    // Each list item gives its display text in its first attribute
                                    // and its value as its inner text.
                                    string itemText = itemNode.Attributes[0].Value;
                                    string itemValue = itemNode.FirstChild.Value;

                                    ListBoxItem lbItem = new ListBoxItem(itemText, itemValue);
                                    argument.ItemList.Add(lbItem);
                                }

                                break;
                            case ControlType.numericControl:
                                XmlNodeList minMax = argChildren[2].SelectNodes("./*");

                                // A numeric control's first two children hold the minimum and
                                // maximum as decimal text.
                                argument.Min = decimal.Parse(minMax[0].FirstChild.Value);
                                argument.Max = decimal.Parse(minMax[1].FirstChild.Value);
                                break;
                            case ControlType.textBoxControl:
                                break;
                            case ControlType.checkBoxControl:
                                break;
                        }

                        wgTag.ArgumentList.Add(argument);
                }

                wgTags.Add(wgTag);

                if (wgTag.Category == WorldGenCategory.Dimension)
                {
                    dimensionTag = wgTag;
                }
            }
        }

        /// <summary>
        /// Called for every validation event. It does not check severity, so warnings abort too.
        /// The exception it throws is not an XmlException, so it is not caught at the read loop and
        /// leaves ReadWorldGenXML directly.
        /// </summary>
        void XmlValidationHandler(object sender, ValidationEventArgs args)
        {
            MessageBox.Show("XML error found in Line " + args.Exception.LineNumber.ToString()
                + ". " + args.Message);
            throw new XmlSchemaValidationException(args.Message);
        }

        /// <summary>
        /// Returns false, after a message, on any failure: a missing file, a first known tag that
        /// is not a delimiter, or a bad map or parameter line. Lines with no known tag are skipped.
        /// </summary>
        public bool ReadWorldGenFile()
        {
            FileStream fs = null;

            try
            {
                fs = new FileStream(worldGenFilePath, FileMode.Open, FileAccess.Read);
                StreamReader rd = new StreamReader(fs);

                bool firstTag = true;

                while (!rd.EndOfStream)
                {
                    string line = rd.ReadLine();

                    //first find if the current line contains a tag listed in the xml.
                    string tag = ExtractTag(line);
                    WorldGenTag wgTag = GetWorldGenTagByName(tag);

                    if (wgTag != null)
                    {
                        // The first recognized tag must be a delimiter, so each later line has a
                        // ParamSet to belong to.
                        if (firstTag == true && wgTag.Category != WorldGenCategory.Delimiter)
                        {
                            fs.Close();
                            throw new Exception("File is not world_gen.txt");
                        }

                        firstTag = false;
                        
                        if (wgTag.Category == WorldGenCategory.Delimiter)
                        {
                            // The new set is built from all tag definitions and becomes current
                            // without going through the property, so tag controls are not
                            // refreshed here.
                            currentParamSet = new ParamSet(wgTags);
                            paramSets.Add(currentParamSet);
                        }
                        else
                        {
                            if (wgTag.Category == WorldGenCategory.MapData)
                            {
                                // Map data rows are read by LoadPreSetMap, which moves the reader
                                // past the whole map. The matching using flag marks the set as
                                // carrying that map.
                                switch (wgTag.MapAssociation)
                                {
                                    case MapType.Elevation:
                                        CurrentParamSet.elevationMap = LoadPreSetMap(rd, tag, ref line);
                                        CurrentParamSet.usingElevMap = true;
                                        break;
                                    case MapType.Rainfall:
                                        CurrentParamSet.rainfallMap = LoadPreSetMap(rd, tag, ref line);
                                        CurrentParamSet.usingRainMap = true;
                                        break;
                                    case MapType.Temperature:
                                        CurrentParamSet.temperatureMap = LoadPreSetMap(rd, tag, ref line);
                                        CurrentParamSet.usingTemperatureMap = true;
                                        break;
                                    case MapType.Drainage:
                                        CurrentParamSet.drainageMap = LoadPreSetMap(rd, tag, ref line);
                                        CurrentParamSet.usingDrainMap = true;
                                        break;
                                    case MapType.Volcanism:
                                        CurrentParamSet.volcanismMap = LoadPreSetMap(rd, tag, ref line);
                                        CurrentParamSet.usingVolcMap = true;
                                        break;
                                    case MapType.Savagery:
                                        CurrentParamSet.savageryMap = LoadPreSetMap(rd, tag, ref line);
                                        CurrentParamSet.usingSavMap = true;
                                        break;
                                }
                            }
                            else
                            {
                                if (wgTag.Category == WorldGenCategory.Title)
                                {
                                    currentParamSet.ExtractTitleFromLine(line, tag);
                                }
                                else if (wgTag.Category == WorldGenCategory.Dimension)
                                {
                                    currentParamSet.ExtractDimensionFromLine(line, tag);
                                }
                                else
                                {
                                    // Ordinary parameters are looked up in the current set by tag
                                    // name and parse their own arguments from the line.
                                    ParamTag pTag = currentParamSet.GetParamTagByName(wgTags, tag);
                                    pTag.ReadFromLine(line, tag);
                                }
                            }
                        }
                    }
                }

                fs.Close();
                return true;
            }
            catch
            {
                // The stream may already be closed by the first-tag check; closing it again here
                // is harmless.
                if (fs != null)
                {
                    fs.Close();
                }

                MessageBox.Show("Can't read world_gen.txt file, file might be corrupt or missing.");
                return false;
            }
        }

        //writes all param set data to the given world gen file.
        private bool WriteWorldGenFile(string filePath)
        {
            FileStream fs = null;

            try
            {
                // FileMode.Create truncates any existing file, so the output holds only the sets
                // written below.
                fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                StreamWriter wr = new StreamWriter(fs);

                foreach (ParamSet set in paramSets)
                {
                    // Sets are written in list order, each using the same tag definitions that
                    // were used to read them.
                    set.WriteParamSet(wr, wgTags);
                }

                // Flushing before closing the file stream pushes the StreamWriter's buffered text
                // to disk.
                wr.Flush();
                fs.Close();

                MessageBox.Show("World gen file: \n" + filePath + "\n"
                    + "has been exported successfully.", "SUCCESS!",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return true;
            }
            catch (Exception ex) //failed to write file or file is locked.
            {
                if (fs != null)
                {
                    fs.Close();
                }

                MessageBox.Show("Can't save file, file might be in use by another application."
                    + "\n\n" + ex.Message, "ERROR!",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
        }

        /// <summary>
        /// Reads a SizeX by SizeY grid of integers. The current line is the first row and each
        /// later row is read from rd. Every row must carry the same tag and exactly SizeX
        /// arguments. Example: SizeX 3, SizeY 2 needs two consecutive tagged lines of three numbers
        /// each. Because line is passed by ref, the caller ends on the last row read.
        /// </summary>
        private int[,] LoadPreSetMap(StreamReader rd, string tag, ref string line)
        {
            int[,] map = new int[currentParamSet.SizeX, currentParamSet.SizeY];

            bool firstRead = true;
            string otherTag;

            for (int y = 0; y < currentParamSet.SizeY; y++)
            {
                if (firstRead == false)
                {
                    line = rd.ReadLine();
                }

                firstRead = false;

                otherTag = ExtractTag(line);

                // A row whose tag differs means the map ended early; the exception makes
                // ReadWorldGenFile fail.
                if (tag != otherTag)
                {
                    throw new Exception("Not enough Y elemants in pre-set map data.");
                }

                List<string> elements = ParamTag.ExtractArgs(line, tag);

                for (int x = 0; x < currentParamSet.SizeX; x++)
                {
                    if (elements.Count != currentParamSet.SizeX)
                    {
                        throw new Exception("Not enough X elements in pre-set map data.");
                    }

                    // Arguments go into map[x, y], so column index comes first in the array.
                    map[x, y] = int.Parse(elements[x]);
                }
            }

            return map;
        }

        /// <summary>
        /// Returns the first defined tag, in wgTags order, that appears as "[TAG:" or "[TAG]"
        /// anywhere in the line, or "" when none does. The trailing ':' or ']' keeps a short tag
        /// from matching a longer one that starts with the same letters.
        /// </summary>
        private string ExtractTag(string line)
        {
            if (line.Contains('[') == false)
            {
                return "";
            }

            foreach (WorldGenTag tag in wgTags)
            {
                if (line.Contains("[" + tag.Tag + ":") ||
                    line.Contains("[" + tag.Tag + "]"))
                {
                    return tag.Tag;
                }
            }

            return "";
        }

        /// <summary>
        /// Exact, case-sensitive match on the tag name; returns null when nothing matches.
        /// </summary>
        private WorldGenTag GetWorldGenTagByName(string tag)
        {
            foreach (WorldGenTag wgTag in wgTags)
            {
                if (tag == wgTag.Tag)
                {
                    return wgTag;
                }
            }

            return null;
        }

        public void SaveFile()
        {
            // An empty or null path means nothing was imported.
            if (string.IsNullOrEmpty(worldGenFilePath))
            {
                MessageBox.Show("In order to export a world gen file you must"
                    + " first import one!", "Export without Import.",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            WriteWorldGenFile(worldGenFilePath);
        }

        /// <summary>
        /// Writes to the given path but leaves worldGenFilePath unchanged, so a later SaveFile
        /// still targets the imported file.
        /// </summary>
        public void SaveAs(string filePath)
        {
            if (worldGenFilePath == "")
            {
                MessageBox.Show("In order to export a world gen file you must"
                    + " first import one!", "Export without Import.",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            WriteWorldGenFile(filePath);
        }

        /// <summary>
        /// Removes the current set, then selects the first remaining one through the property so
        /// the tag controls refresh.
        /// </summary>
        public void DeleteCurrentParamSet()
        {
            paramSets.Remove(currentParamSet);
            CurrentParamSet = paramSets[0];
        }

        /// <summary>
        /// The new set is built from the current one, renamed, appended at the end and made
        /// current, which also refreshes the tag controls.
        /// </summary>
        public void AddParamSet(string title)
        {
            ParamSet newPS = new ParamSet(CurrentParamSet);
            newPS.Title = title;

            paramSets.Add(newPS);
            CurrentParamSet = newPS;
        }
    }
}
