using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ALMERO;
using CYData;

namespace DralaTix.Tests
{
    /// <summary>
    /// The analysis window as Main opens it, and a user's mouse on its controls.
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly CYCLE Form;
        /// <summary>
        /// An exception thrown in a handler or a paint, which Mono would turn into closing the
        /// window.
        /// </summary>
        private Exception thrown;

        /// <summary>
        /// Loads a store of the rides, opens the window and registers it, as Main does.
        /// </summary>
        public Window(params CYFile[] rides)
        {
            string path = Rides.Store(rides);
            MainForm.OpenCyFile(path);
            File.Delete(path);
            Application.ThreadException += OnThreadException;
            Form = new CYCLE();
            MainForm.CyFile.AddObserver(Form);
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public Graph Graph
        {
            get { return Get<Graph>("graph1"); }
        }

        public Calendar Calendar
        {
            get { return Get<Calendar>("calendar"); }
        }

        /// <summary>
        /// Raises a protected On… event method of a control, as the mouse would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        public static MouseEventArgs At(Point p)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
        }

        /// <summary>
        /// A click at p: down, click, mouse click, up.
        /// </summary>
        public static void Click(Control control, Point p)
        {
            Raise(control, "OnMouseDown", At(p));
            Raise(control, "OnClick", At(p));
            Raise(control, "OnMouseClick", At(p));
            Raise(control, "OnMouseUp", At(p));
        }

        public void Click(string name)
        {
            Click(Get<Control>(name), Point.Empty);
        }

        /// <summary>
        /// Paints the window now.
        /// </summary>
        public void Paint()
        {
            Form.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// A private field of the chart, read to check what it worked out.
        /// </summary>
        public object Field(string name)
        {
            return typeof(Graph).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Graph);
        }

        /// <summary>
        /// The text the chart's tooltip last showed, which Mono keeps on its tooltip window.
        /// </summary>
        public string Tip
        {
            get
            {
                object tip = Field("toolTip1");
                return ((Control)typeof(ToolTip).GetField("tooltip_window", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tip)).Text;
            }
        }

        private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            thrown = thrown ?? e.Exception;
        }

        public void Dispose()
        {
            MainForm.CyFile.RemoveObserver(Form);
            Form.Close();
            Form.Dispose();
            Application.ThreadException -= OnThreadException;
            if (thrown != null)
                throw new InvalidOperationException("The window threw", thrown);
        }
    }
}
