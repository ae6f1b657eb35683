namespace ObviLio
{
    using System.Collections.Generic;

    /// <summary>
    /// One entry of the tag catalogue: the text searched for in world_gen.txt, how it is grouped,
    /// and the arguments it takes.
    /// </summary>
    internal class WorldGenTag
    {
        private string tag; //paramater tag (how we search for it in the world gen file).
        private string description; //string we can use to describe the tag in the UI.
        private WorldGenCategory category; //e.g. whether part of mod, fantasy setting block, continent, etc.
        private bool optional;
        private MapType mapType;
        private List<WorldGenArgument> argList;

        public string Tag
        {
            get { return tag; }
        }

        public string Description
        {
            get { return description; }
        }

        public WorldGenCategory Category
        {
            get { return category; }
        }

        public bool Optional
        {
            get { return optional; }
            set { optional = value; }
        }

        public MapType MapAssociation
        {
            get { return mapType; }
            set { mapType = value; }
        }

        public List<WorldGenArgument> ArgumentList
        {
            get { return argList; }
        }

        public WorldGenTag(string tag, string description, WorldGenCategory category)
        {
            this.tag = tag;
            this.description = description;
            this.category = category;
            optional = false;
            mapType = MapType.None;
            argList = new List<WorldGenArgument>();
        }
    }

    /// <summary>
    /// Describes one value of a tag and the UI control that edits it. Min and Max are used only by
    /// numeric controls.
    /// </summary>
    internal class WorldGenArgument
    {
        private string description; //string we can use to describe the argument in the UI.
        private string toolTipText;
        private ControlType controlType;
        private decimal min;
        private decimal max;
        private List<ListBoxItem> itemList; //for list box and combo box.

        public string Description
        {
            get { return description; }
        }

        public string ToolTipText
        {
            get { return toolTipText; }
        }

        public ControlType ControlType
        {
            get { return controlType; }
        }

        public decimal Min
        {
            get { return min; }
            set { min = value; }
        }

        public decimal Max
        {
            get { return max; }
            set { max = value; }
        }

        public List<ListBoxItem> ItemList
        {
            get { return itemList; }
        }

        public WorldGenArgument(string description, string toolTipText, ControlType controlType)
        {
            this.description = description;
            this.toolTipText = toolTipText;
            this.controlType = controlType;
            this.itemList = new List<ListBoxItem>();
        }
    }
}
