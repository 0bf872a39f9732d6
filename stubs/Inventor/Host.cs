// Stand-in host for Autodesk Inventor (see Model.cs). `InventorStandIn.exe MODEL` opens MODEL as the
// active assembly, activates the add-in and shows one plain window: a button for each button
// definition the add-in added, and a text view of the model state. Closing it deactivates the add-in.
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Inventor;

namespace InventorStandIn
{
    public static class Host
    {
        [STAThread]
        public static void Main(string[] args)
        {
            App app = new App { document = Model.Load(args[0]) };
            NorreVex.StandardAddInServer addIn = new NorreVex.StandardAddInServer();
            // FirstTime is always passed as true here, whereas Inventor passes true only the first
            // time it loads the add-in.
            addIn.Activate(app, true);
            System.Windows.Forms.Application.Run(Window(app, addIn));
        }

        public static Form Window(App app, ApplicationAddInServer addIn)
        {
            Form form = new Form { Text = "Inventor stand-in", ClientSize = new Size(640, 480) };
            TextBox state = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Font = new Font(FontFamily.GenericMonospace, 9) };
            FlowLayoutPanel commands = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            // Every button definition gets a button here, whereas Inventor shows a button only
            // where the add-in places its definition on a ribbon panel or command bar.
            foreach (ButtonDef buttonDef in app.buttons)
            {
                Button button = new Button { Text = buttonDef.displayName, AutoSize = true };
                button.Click += (s, e) => buttonDef.Execute();
                commands.Controls.Add(button);
            }
            form.Controls.Add(state);
            form.Controls.Add(commands);
            // The view is redrawn whenever the state it shows has changed.
            Timer refresh = new Timer { Interval = 250, Enabled = true };
            refresh.Tick += (s, e) => { string text = Describe(app); if (state.Text != text) state.Text = text; };
            form.FormClosed += (s, e) => { refresh.Dispose(); addIn.Deactivate(); };
            return form;
        }

        public static string Describe(App app)
        {
            StringBuilder text = new StringBuilder("Version " + app.DisplayVersion + ", active assembly " + app.document.fullFileName + "\r\n\r\nOccurrences:\r\n");
            DescribeOccurrences(text, app.document.occurrences, "  ");
            text.Append("\r\nHighlighted: " + string.Join(", ", app.document.highlightSets.SelectMany(set => set)));
            text.Append("\r\nSelected: " + string.Join(", ", app.document.selectSet));
            text.Append("\r\nLast zoom command: " + app.lastZoom + "\r\n");
            return text.ToString();
        }

        private static void DescribeOccurrences(StringBuilder text, IEnumerable occurrences, string indent)
        {
            foreach (ModelOcc occurrence in occurrences)
            {
                text.Append(indent + occurrence.Name + ": " + (occurrence.Suppressed ? "suppressed" : occurrence.Visible ? "visible" : "hidden") + "\r\n");
                if (occurrence.document is AsmDoc) DescribeOccurrences(text, occurrence.SubOccurrences, indent + "  ");
            }
        }
    }
}
