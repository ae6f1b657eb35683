/*
 * Records brush strokes as MapEdit objects and keeps them on undo and redo stacks. BeginEdit
 * starts a stroke, Edit stamps the brush into it at most once per 50 ms timer tick, and EndEdit
 * commits it to the undo stack. Committed edits are replayed oldest first, onto maps by
 * AppendAllEdits or onto one value by GetAllEditsForTile, each step blending value × (1 − weight)
 * + altitude × weight.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace ObviLio
{
    class EditManager
    {
        private Timer timer;
        private Stack<MapEdit> undoStack;
        private Stack<MapEdit> redoStack;
        private int width;
        private int height;
        private bool editing;
        private BrushSettings brush;
        /// <summary>
        /// Set by each timer tick and cleared by each stamp, so mouse moves between ticks add
        /// nothing to the stroke.
        /// </summary>
        private bool timerElapsed;
        private MapEdit currentEdit;

        public MapEdit CurrentEdit { get { return currentEdit; } set { currentEdit = value; } }

        public BrushSettings BrushSettings { get { return brush; } }
        public bool Editing { get { return editing; } }
        public bool HasUndoItems
        {
            get
            {
                if (undoStack.Count > 0)
                    return true;
                return false;
            }
        }
        public bool HasRedoItems
        {
            get
            {
                if (redoStack.Count > 0)
                    return true;
                return false;
            }
        }

        public EditManager(int width, int height)
        {
            this.width = width;
            this.height = height;
            this.editing = false;
            this.undoStack = new Stack<MapEdit>();
            this.redoStack = new Stack<MapEdit>();
            this.brush = new BrushSettings();
            // This is a Windows Forms timer, so its ticks arrive through the message loop of the
            // thread that created it.
            this.timer = new Timer();
            this.timer.Interval = 50;
            this.timer.Tick += new EventHandler(timer_Tick);
            this.timer.Start();
        }

        ~EditManager()
        {
            timer.Dispose();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timerElapsed = true;
        }

        public void BeginEdit(BrushSettings brush)
        {
            this.editing = true;
            this.brush = brush;
            currentEdit = new MapEdit(brush.Altitude, brush.SmoothingBrush);
            // Redo history is dropped once a new stroke starts; only edits on the undo stack feed
            // AppendAllEdits.
            redoStack.Clear();
        }

        public void EndEdit()
        {
            this.editing = false;
            undoStack.Push(currentEdit);
        }

        /// <summary>
        /// Returns false without stamping until the next timer tick, and while no stroke is in
        /// progress. The maps argument is not used here.
        /// </summary>
        public bool Edit(int x, int y, Map[] maps)
        {
            if (!timerElapsed || !editing)
                return false;

            // Scans the (2r + 1)-square around the cursor and keeps tiles whose CalculateDistance
            // from it is at most r.
            for (int _y = y - brush.Radius; _y < y + brush.Radius + 1; _y++)
            {
                for (int _x = x - brush.Radius; _x < x + brush.Radius + 1; _x++)
                {
                    if (_x < 0 || _x >= width || _y < 0 || _y >= height)
                        continue;

                    double dist = Map.CalculateDistance(x, y, _x, _y);
                    if (dist <= brush.Radius)
                    {
                        double weight;
                        // A radius of 0 would make π / r infinite and the cosine term NaN, so it
                        // takes full weight. Otherwise the weight falls from 1 at the centre to
                        // 0.5 at half the radius and to 0 at the rim, since cos(π) = −1.
                        if (brush.Radius == 0 || !brush.SmoothingBrush)
                        {
                            weight = 1;
                        }
                        else
                        {
                            weight = 0.5 + (Math.Cos(dist * (Math.PI / brush.Radius)) * 0.5);
                        }
                        // Add keeps the larger weight when a tile is stamped again, so overlapping
                        // stamps in one stroke do not build up.
                        currentEdit.Add(_x, _y, weight);
                    }
                }
            }

            timerElapsed = false;
            return true;
        }

        public bool Edit(int x, int y, Map map)
        {
            Map[] maps = { map };
            return Edit(x, y, maps);
        }

        public void Undo(Map map)
        {
            Map[] maps = { map };
            Undo(maps);
        }

        /// <summary>
        /// Moves the newest edit to the redo stack and replays the rest onto maps. AppendAllEdits
        /// blends into whatever the maps hold, so the undone edit vanishes from the result only if
        /// the maps hold unedited data at the call. An empty undo stack makes Stack.Pop throw
        /// InvalidOperationException.
        /// </summary>
        public void Undo(Map[] maps)
        {
            MapEdit edit = undoStack.Pop();

            redoStack.Push(edit);

            this.AppendAllEdits(maps);
        }

        public void Redo(Map map)
        {
            Map[] maps = { map };
            Redo(maps);
        }

        public void Redo(Map[] maps)
        {
            if (redoStack.Count == 0)
            {
                throw new Exception("Calling Redo on empty redo stack");
            }

            MapEdit edit = redoStack.Pop();

            undoStack.Push(edit);

            AppendAllEdits(maps);
        }

        public double GetAllEditsForTile(int x, int y, double input)
        {
            // ElementAt(0) is the top of the stack, so counting down from Count − 1 blends the
            // oldest edit first and the newest last. An untouched tile has weight 0 and passes
            // through; input 0.2 with an edit at altitude 0.8 and weight 0.5 gives 0.5.
            for (int i = undoStack.Count - 1; i >= 0; i--)
            {
                MapEdit edit = undoStack.ElementAt(i);

                double weight = edit.GetWeight(x, y);
                input = (input * (1 - weight)) + (edit.Altitude * weight);
            }
            return input;
        }

        public void AppendAllEdits(Map map)
        {
            Map[] maps = { map };
            AppendAllEdits(maps);
        }

        public void AppendAllEdits(Map map1, Map map2)
        {
            Map[] maps = { map1, map2 };
            AppendAllEdits(maps);
        }

        public void AppendAllEdits(Map[] maps)
        {
            for (int i = undoStack.Count - 1; i >= 0; i--)
            {
                MapEdit edit = undoStack.ElementAt(i);
                AddMapEdit(edit, maps);
            }
        }

        private void AddMapEdit(MapEdit edit, Map[] maps)
        {
            // Only the tiles the edit recorded change, and every map in the array gets the same
            // blend.
            foreach (Point p in edit.Tiles.Keys)
            {
                double weight = edit.Tiles[p];

                for (int i = 0; i < maps.Length; i++)
                {
                    double val = (maps[i].GetMapData(p.X, p.Y) * (1 - weight)) + (edit.Altitude * weight);
                    maps[i].SetMapData(p.X, p.Y, val);
                }
            }
        }

        /// <summary>
        /// Pushing in stream order restores the original stacking, because ToStream writes the
        /// oldest entry first.
        /// </summary>
        public static EditManager FromStream(Stream stream)
        {
            BinaryReader binReader = new BinaryReader(stream);
            int width = binReader.ReadInt32();
            int height = binReader.ReadInt32();

            EditManager manager = new EditManager(width, height);

            int numUndos = binReader.ReadInt32();
            for (int i = 0; i < numUndos; i++)
            {
                MapEdit edit = MapEdit.FromStream(stream);
                manager.undoStack.Push(edit);
            }

            int numRedos = binReader.ReadInt32();
            for (int i = 0; i < numRedos; i++)
            {
                MapEdit edit = MapEdit.FromStream(stream);
                manager.redoStack.Push(edit);
            }

            return manager;
        }

        public void ToStream(Stream stream)
        {
            BinaryWriter binWriter = new BinaryWriter(stream);
            binWriter.Write(this.width);
            binWriter.Write(this.height);

            int count;

            count = this.undoStack.Count;
            binWriter.Write(count);
            MapEdit[] undosArray = this.undoStack.ToArray();
            // Stack.ToArray lists the top first, so walking it backwards writes the oldest first
            // for FromStream to push back in order.
            for (int i = undosArray.Length - 1; i >= 0; i--)
            {
                undosArray[i].ToStream(stream);
            }

            count = this.redoStack.Count;
            binWriter.Write(count);
            MapEdit[] redosArray = this.redoStack.ToArray();
            for (int i = redosArray.Length - 1; i >= 0; i--)
            {
                redosArray[i].ToStream(stream);
            }
        }
    }
}
