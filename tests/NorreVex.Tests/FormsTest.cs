using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InventorStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorreVex.Tests
{
    /// <summary>
    /// Opens a model behind the licence checks, as the start does once they pass, and closes every
    /// form after each test.
    /// </summary>
    public abstract class FormsTest : IDisposable
    {
        protected App app;

        /// <summary>
        /// The model lines given, or else the stand-in's sample model.
        /// </summary>
        protected void Open(params string[] lines)
        {
            app = new App { document = lines.Length > 0 ? Model.Parse(lines, "test.iam") : Model.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.model")) };
            new StandardAddInServer().Activate(app, true);
            HoleAnalysisMain.assemblyDocument = app.document;
        }

        /// <summary>
        /// Enters the distance in mm and clicks Do Analysis; returns the report form, if one opened.
        /// </summary>
        protected static ReportUI Analyse(string millimetres)
        {
            InputUI input = new InputUI();
            input.Show();
            Field<TextBox>(input, "textBoxHoleDistance").Text = millimetres;
            Field<Button>(input, "buttonDoAnalysis").PerformClick();
            return OpenForms().OfType<ReportUI>().LastOrDefault();
        }

        protected static void ClickRow(ReportUI report, int row)
        {
            ListView list = Field<ListView>(report, "listViewReport");
            list.Items[row].Selected = true;
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static List<Form> OpenForms()
        {
            return System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
        }

        /// <summary>
        /// Runs action, closing each message box it shows, and returns their texts.
        /// </summary>
        protected static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in OpenForms().Where(form => form.GetType().Name == "MessageBoxForm"))
                    {
                        texts.Add(Field<string>(box, "msgbox_text"));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public void Dispose()
        {
            OpenForms().ForEach(form => form.Close());
            Log.Close();
        }
    }
}
