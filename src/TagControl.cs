/*
 * Builds the editor row for one world-gen tag and one sub-control per tag argument. Definitions
 * such as description, optional flag, control type, limits and list items are read from
 * fileManager.Tags[tagIndex]. Current values live in fileManager.CurrentParamSet.Tags[tagIndex].
 * Each control's change handler writes user edits straight into the parameter set, while
 * UpdateValue pushes the parameter set back into the controls and enables them only when the tag
 * is Used. UpdateValue writes a control only when it differs, which stops the change events it
 * fires from looping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ObviLio
{
    /// <summary>
    /// This control is used to represent a tag. It will automatically generate argument controls for 
    /// the tag passed to its constructor.
    /// Contains:
    /// label: description of the tag
    /// optionCheck: optional checkbox to determine if users wants to use  this tag.
    /// argList: a list of ArgumentControls contained by this object.  Argument controls represent individual arguments
    /// within the tag.
    /// </summary>
    class TagControl : UserControl
    {
        /// <summary>
        /// Left offset of argument rows and the height of one row; positions and the control's
        /// total height are multiples of argHeight.
        /// </summary>
        const int indent = 48;
        const int argHeight = 24;

        private Label label;
        private CheckBox optionCheck;
        private WorldGenCategory cat;
        private List<ArgumentControl> args;
        private WorldGenFileManager fileManager;
        private int tagIndex;

        public Label Label
        {
            get { return label; }
        }

        public int TagIndex
        {
            get { return tagIndex; }
        }

        public List<ArgumentControl> ArgumentControls
        {
            get { return args; }
        }

        public TagControl(WorldGenFileManager fileManager, int tagIndex, ToolTip toolTip)
        {
            args = new List<ArgumentControl>();
            cat = fileManager.Tags[tagIndex].Category;
            this.fileManager = fileManager;
            this.tagIndex = tagIndex;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

            // Layout is suspended while children are created and placed, then resumed once at the
            // end.
            this.SuspendLayout();

            //add label displaying tag description
            label = new Label();
            label.Location = new System.Drawing.Point(0, 0);
            label.Size = new System.Drawing.Size(175, 22);
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label.Text = fileManager.Tags[tagIndex].Description;

            //add option check box for optional tags
            this.Controls.Add(label);
            // Only optional tags get a check box; for other tags optionCheck stays null, which
            // UpdateValue checks before touching it.
            if (fileManager.Tags[tagIndex].Optional == true)
            {
                optionCheck = new CheckBox();
                optionCheck.Location = new System.Drawing.Point(179, 0);
                optionCheck.Size = new System.Drawing.Size(20, argHeight);
                optionCheck.CheckedChanged += optionCheck_CheckedChanged;
                this.Controls.Add(optionCheck);
                toolTip.SetToolTip(optionCheck, @"This tag is optional. Check this box to use.");
            }

            //add argument controls
            int row = 1;

            // A single argument shares the label's row; otherwise arguments start one row below.
            // Example: three arguments go to y = 24, 48, 72 and the control is 96 tall, while one
            // argument sits at y = 0 in a control 24 tall.
            if (fileManager.Tags[tagIndex].ArgumentList.Count == 1)
            {
                row = 0;
            }

            for(int i = 0; i < fileManager.Tags[tagIndex].ArgumentList.Count; i ++)
            {
                ArgumentControl arg = new ArgumentControl(fileManager, tagIndex,i, toolTip);
                arg.Location = new System.Drawing.Point(indent, argHeight * row);
                this.Controls.Add(arg);
                args.Add(arg);
                row++;
            }

            int panelPadding = argHeight;

            if (fileManager.Tags[tagIndex].ArgumentList.Count == 1)
            {
                panelPadding = 0;
            }

            // One row per argument plus one padding row for the label, except when a single
            // argument sits beside it.
            this.MinimumSize = new System.Drawing.Size(500, ((argHeight * fileManager.Tags[tagIndex].ArgumentList.Count) + panelPadding));
            this.Size = new System.Drawing.Size(500, ((argHeight * fileManager.Tags[tagIndex].ArgumentList.Count) + panelPadding));

            this.ResumeLayout();
        }


        /// <summary>
        /// Writes the box state into Used, then refreshes so the argument controls are enabled or
        /// disabled to match.
        /// </summary>
        private void optionCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (optionCheck.Checked == true)
            {
                fileManager.CurrentParamSet.Tags[tagIndex].Used = true;
                
            }
            else if(optionCheck.Checked == false)
            {
                fileManager.CurrentParamSet.Tags[tagIndex].Used = false;
            }

            this.UpdateValue();
        }

        /// <summary>
        /// Setting optionCheck.Checked fires optionCheck_CheckedChanged, which calls back into this
        /// method; the inequality check makes that second pass leave the box alone.
        /// </summary>
        public void UpdateValue()
        {
            if (optionCheck != null)
            {
                if(optionCheck.Checked != fileManager.CurrentParamSet.Tags[tagIndex].Used)
                {
                    optionCheck.Checked = fileManager.CurrentParamSet.Tags[tagIndex].Used;
                }
            }
            
            foreach(ArgumentControl arg in args)
            {
                arg.UpdateValue();
            }
        }
    }

    /// <summary>
    /// Contains:
    /// label: describes the argument
    /// checkBox: represents a check box if tag argument ControlType is checkBoxControl
    /// comboBox: represents a combo box if tag argument ControlType is listBoxControl
    /// upDown: represents a up down control if tag argument ControlType is numericControl
    /// textBox: represents a text box if tag argument ControlType is textBoxControl
    /// type: ControlType
    /// fileManager,tagIndex, argIndex, assists methods in accessing the tag arguments contained within world gen files
    /// </summary>
    class ArgumentControl : UserControl
    {
        Label label;
        CheckBox checkBox;
        ComboBox comboBox;
        NumericUpDown upDown;
        TextBox textBox;
        ControlType type;
        WorldGenFileManager fileManager;
        int tagIndex;
        int argIndex;

        public NumericUpDown NumericUpDown
        {
            get { return upDown; }
        }

        public ComboBox ComboBox
        {
            get { return comboBox; }
        }

        public CheckBox CheckBox
        {
            get { return checkBox; }
        }

        /// <summary>
        /// Colours whichever input this argument created; a text-box argument has none of these
        /// three, so it keeps its colour.
        /// </summary>
        public Color Color
        {
            set 
            {
                Color bckGroundColor = value;

                if (checkBox != null)
                {
                    checkBox.BackColor = bckGroundColor;
                }
                else if (comboBox != null)
                {
                    comboBox.BackColor = bckGroundColor;
                }
                else if (upDown != null)
                {
                    upDown.BackColor = bckGroundColor;
                }
            }
        }

        /// <summary>
        /// Builds a description label at x 0, only when the description is non-empty, plus one
        /// input at x 154 chosen by ControlType; an unmatched type leaves only the label.
        /// </summary>
        public ArgumentControl(WorldGenFileManager fileManager, int tagIndex, int argIndex, ToolTip toolTip)
        {
            this.fileManager = fileManager;
            this.tagIndex = tagIndex;
            this.argIndex = argIndex;
            this.type = fileManager.Tags[tagIndex].ArgumentList[argIndex].ControlType;

            this.SuspendLayout();
            this.Size = new Size(300, 24);

            //set up the description label
            if (fileManager.Tags[tagIndex].ArgumentList[argIndex].Description != "")
            {
                label = new Label();
                label.Location = new System.Drawing.Point(0, 0);
                label.Size = new System.Drawing.Size(150, 22);
                label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                label.Text = fileManager.Tags[tagIndex].ArgumentList[argIndex].Description;
                this.Controls.Add(label);
            }
 
            //set up controls accordingly.
            switch (type)
            {
                // Each handler is attached after the initial settings (Minimum, Maximum,
                // SelectedIndex), so building the control writes nothing into the parameter set.
                case ControlType.checkBoxControl:
                    checkBox = new CheckBox();
                    checkBox.Location = new System.Drawing.Point(154, 0);
                    checkBox.Visible = true;
                    this.Controls.Add(checkBox);
                    toolTip.SetToolTip(checkBox, fileManager.Tags[tagIndex].ArgumentList[argIndex].ToolTipText);
                    checkBox.CheckedChanged += new EventHandler(checkBox_CheckedChanged); 
                    break;
                case ControlType.listBoxControl:
                    comboBox = new ComboBox();
                    comboBox.Location = new System.Drawing.Point(154, 0);
                    comboBox.Size = new System.Drawing.Size(125,24);
                    comboBox.Visible = true;
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    // The list shows each item's Text, but the stored value is the item's Value,
                    // mapped through the selected index.
                    foreach (ListBoxItem item in fileManager.Tags[tagIndex].ArgumentList[argIndex].ItemList)
                    {
                        comboBox.Items.Add(item.Text);
                    }
                    this.Controls.Add(comboBox);
                    toolTip.SetToolTip(comboBox, fileManager.Tags[tagIndex].ArgumentList[argIndex].ToolTipText);
                    // DropDownList plus an initial index of 0 means the list always has a
                    // selection, which UpdateValue and the handler index into; ItemList must
                    // therefore be non-empty.
                    comboBox.SelectedIndex = 0;
                    comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
                    break;
                case ControlType.numericControl:
                    upDown = new NumericUpDown();
                    upDown.Location = new System.Drawing.Point(154, 0);
                    upDown.Size = new System.Drawing.Size(125, 24);
                    upDown.Visible = true;
                    // Limits come from the definition; a stored NumericValue outside them makes
                    // the Value assignment in UpdateValue throw.
                    upDown.Minimum = fileManager.Tags[tagIndex].ArgumentList[argIndex].Min;
                    upDown.Maximum = fileManager.Tags[tagIndex].ArgumentList[argIndex].Max;
                    this.Controls.Add(upDown);
                    toolTip.SetToolTip(upDown, fileManager.Tags[tagIndex].ArgumentList[argIndex].ToolTipText);
                    upDown.ValueChanged += new EventHandler(upDown_ValueChanged);
                    break;
                case ControlType.textBoxControl:
                    textBox = new TextBox();
                    textBox.Location = new Point(154, 0);
                    textBox.Size = new System.Drawing.Size(125, 24);
                    textBox.Visible = true;
                    this.Controls.Add(textBox);
                    toolTip.SetToolTip(textBox, fileManager.Tags[tagIndex].ArgumentList[argIndex].ToolTipText);
                    textBox.TextChanged += new EventHandler(textBox_TextChanged);
                    break;
                default:
                    break;
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// When the tag is Used, each input is enabled and set only if it differs from the stored
        /// value; otherwise it is disabled and left unsynced. Every assignment fires the matching
        /// handler, which writes the same value back.
        /// </summary>
        public void UpdateValue()
        {
            switch (fileManager.Tags[tagIndex].ArgumentList[argIndex].ControlType)
            {
                case ControlType.checkBoxControl:
                    if (fileManager.CurrentParamSet.Tags[tagIndex].Used == true)
                    {
                        // Checked stands for NumericValue 1 and unchecked for any other value; the
                        // box is changed only when the two disagree.
                        if ((fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].NumericValue != 1 && checkBox.Checked == true) || (fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].NumericValue == 1 && checkBox.Checked == false))
                        {
                            if (fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].NumericValue == 1)
                            {
                                checkBox.Checked = true;
                            }
                            else
                                checkBox.Checked = false;
                        }
                        checkBox.Enabled = true;
                    }
                    else
                    {
                        checkBox.Enabled = false;
                    }
                    break;
                case ControlType.listBoxControl:
                    if(fileManager.CurrentParamSet.Tags[tagIndex].Used == true)
                    {
                        comboBox.Enabled = true;
                        // Compares the stored string with the Value of the current selection. On
                        // mismatch it selects the item whose Value matches, the last one if
                        // several do, and keeps the old selection if none does.
                        if(fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].StringValue != fileManager.Tags[tagIndex].ArgumentList[argIndex].ItemList[comboBox.SelectedIndex].Value)
                        {
                            for(int i = 0; i < fileManager.Tags[tagIndex].ArgumentList[argIndex].ItemList.Count; i ++)
                            {
                                if(fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].StringValue == fileManager.Tags[tagIndex].ArgumentList[argIndex].ItemList[i].Value)
                                {
                                    comboBox.SelectedIndex = i;
                                }
                            }
                        }
                    }
                    else
                    {
                        comboBox.Enabled = false;
                    }
                    break;
                case ControlType.numericControl:
                    if (fileManager.CurrentParamSet.Tags[tagIndex].Used == true)
                    {
                        upDown.Enabled = true;
                        if (fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].NumericValue != upDown.Value)
                        {
                            upDown.Value = fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].NumericValue;
                        }
                    }
                    else
                    {
                        upDown.Enabled = false;
                    }
                    break;
                case ControlType.textBoxControl:
                    if (fileManager.CurrentParamSet.Tags[tagIndex].Used == true)
                    {
                        textBox.Enabled = true;
                        if (fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].StringValue != textBox.Text)
                        {
                            textBox.Text = fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].StringValue;
                        }
                    }
                    else
                    {
                        textBox.Enabled = false;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Copies the new value into NumericValue; Minimum and Maximum have already bounded it.
        /// </summary>
        private void upDown_ValueChanged(Object sender, EventArgs e)
        {
            fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].NumericValue = upDown.Value;
        }

        /// <summary>
        /// Stores the item's Value rather than its displayed Text, looked up by the selected index
        /// in the definition's ItemList.
        /// </summary>
        private void comboBox_SelectedIndexChanged(Object sender, EventArgs e)
        {    
            fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].StringValue = fileManager.Tags[tagIndex].ArgumentList[argIndex].ItemList[comboBox.SelectedIndex].Value;
        }

        /// <summary>
        /// Check state is stored numerically: 1 when checked, 0 when not, matching what UpdateValue
        /// reads.
        /// </summary>
        private void checkBox_CheckedChanged(Object sender, EventArgs e)
        {
            if(checkBox.Checked == true)
            {
                  fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].NumericValue = 1;
            }
            else
            {
                fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].NumericValue = 0;
            }
        }

        /// <summary>
        /// Every edit is written straight to StringValue as it happens, keystroke by keystroke.
        /// </summary>
        private void textBox_TextChanged(Object sender, EventArgs e)
        {
            fileManager.CurrentParamSet.Tags[tagIndex].ArgumentList[argIndex].StringValue = textBox.Text; 
        }
    }
}
