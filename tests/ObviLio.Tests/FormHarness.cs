using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObviLio.Tests
{
    /// <summary>
    /// Starts Form1 as Program does and reaches its private members by name, so tests run the
    /// program's own handlers.
    /// </summary>
    internal static class FormHarness
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static Form1 Start()
        {
            // WorldGen.xml and ParamSchema.xsd are opened from the working folder, as beside the exe.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, Members);
            if (field != null)
            {
                return (T)field.GetValue(target);
            }
            return (T)type.GetProperty(name, Members).GetValue(target, null);
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, Members);
            if (field != null)
            {
                field.SetValue(target, value);
                return;
            }
            type.GetProperty(name, Members).SetValue(target, value, null);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, Members).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs an EventHandler-shaped handler of the form, as a click or value change would.
        /// </summary>
        public static void Raise(Form1 form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static void Mouse(Form1 form, string handler, MouseButtons button, int x, int y)
        {
            Call(form, handler, form, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>
        /// A message box is modal and would block the test. While the answerer lives, a timer
        /// ticking inside the box's own message loop answers each box with result and counts it.
        /// A file dialog is given fileName as the user gives it, in the box on the row of its
        /// "File name:" label, and then its Open or Save button is clicked.
        /// </summary>
        public static BoxAnswerer AnswerBoxes(DialogResult result, string fileName = null)
        {
            return new BoxAnswerer(result, fileName);
        }
    }

    internal sealed class BoxAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer();

        public int Count { get; private set; }

        public BoxAnswerer(DialogResult result, string fileName)
        {
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in new ArrayList(Application.OpenForms))
                {
                    if (box.Modal && !GiveFileName(box, fileName))
                    {
                        Count++;
                        box.DialogResult = result;
                    }
                }
            };
            timer.Start();
        }

        private static bool GiveFileName(Form box, string fileName)
        {
            Control label = null;
            foreach (Control control in box.Controls)
            {
                if (control is Label && control.Text == "File name:")
                {
                    label = control;
                }
            }
            if (fileName == null || label == null)
            {
                return false;
            }
            foreach (Control control in box.Controls)
            {
                if (control is ComboBox && Math.Abs(control.Top - label.Top) < control.Height)
                {
                    control.Text = fileName;
                }
            }
            box.AcceptButton.PerformClick();
            return true;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
