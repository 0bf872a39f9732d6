/*
 * Collects a hole-to-hole distance in a MaterialSkin-styled dialog and rejects empty, non-numeric
 * or zero entries. A valid value is divided by 25.4, stored in the static alignmentTolerance, and
 * then HoleAnalysisMain.DoAnalysis runs.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorreVex
{
    public class InputUI : MaterialForm
    {
        private IContainer components;
        private TextBox textBoxHoleDistance;
        private Label label1;
        private Button buttonExit;
        private Button buttonDoAnalysis;

        public InputUI()
        {
            InitializeComponent();
            MaterialSkinManager materialSkinManager = MaterialSkinManager.Instance;
            materialSkinManager.AddFormToManage(this);
            materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            materialSkinManager.ColorScheme = new ColorScheme(Primary.Cyan900, Primary.Cyan800, Primary.Cyan700, Accent.Cyan700, TextShade.WHITE);
        }

        /// <summary>
        /// Static, so it is read outside this form; it stays 3 until a valid entry replaces it. For
        /// example, entering 76.2 stores 3.
        /// </summary>
        public static double alignmentTolerance = 3;
        private void buttonDoAnalysis_Click(object sender, EventArgs e)
        {
            // TryParse guards the Parse calls below, which would otherwise throw on text such as a
            // lone ".".
            if (string.IsNullOrEmpty(textBoxHoleDistance.Text) || !double.TryParse(textBoxHoleDistance.Text, out _)) { MessageBox.Show("Please enter hole to hole distance"); return; }
            if (double.Parse(textBoxHoleDistance.Text) == 0) { MessageBox.Show("Enter hole to hole distance greater than zero"); return; }
            alignmentTolerance = double.Parse(textBoxHoleDistance.Text);
            alignmentTolerance = alignmentTolerance / 25.4;
            // The form is hidden while DoAnalysis runs and closes only after DoAnalysis returns.
            this.Hide();
            HoleAnalysisMain.DoAnalysis();
            this.Close();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBoxHoleDistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only allow numeric input
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                // Marking the key handled drops it. Backspace passes as a control character, and
                // '-' is dropped, so negatives cannot be typed.
                e.Handled = true;
            }

            // Only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                // Checks the whole text, so typing a dot over a selected existing dot is refused
                // too.
                e.Handled = true;
            }
        }

        private void InputUI_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is off, so Exit or Do Analysis are the only ways to close the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxHoleDistance = new TextBox();
            this.label1 = new Label();
            this.buttonExit = new Button();
            this.buttonDoAnalysis = new Button();
            this.SuspendLayout();
            // 
            // textBoxHoleDistance
            // 
            this.textBoxHoleDistance.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxHoleDistance.Location = new Point(165, 85);
            this.textBoxHoleDistance.Name = "textBoxHoleDistance";
            this.textBoxHoleDistance.Size = new Size(100, 26);
            this.textBoxHoleDistance.TabIndex = 0;
            this.textBoxHoleDistance.KeyPress += new KeyPressEventHandler(this.textBoxHoleDistance_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 87);
            this.label1.Name = "label1";
            this.label1.Size = new Size(147, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "Hole to Hole Distance";
            // 
            // buttonExit
            // 
            this.buttonExit.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonExit.Location = new Point(173, 127);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new Size(92, 37);
            this.buttonExit.TabIndex = 12;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new EventHandler(this.buttonExit_Click);
            // 
            // buttonDoAnalysis
            // 
            this.buttonDoAnalysis.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonDoAnalysis.Location = new Point(56, 127);
            this.buttonDoAnalysis.Name = "buttonDoAnalysis";
            this.buttonDoAnalysis.Size = new Size(103, 37);
            this.buttonDoAnalysis.TabIndex = 11;
            this.buttonDoAnalysis.Text = "Do Analysis";
            this.buttonDoAnalysis.UseVisualStyleBackColor = true;
            this.buttonDoAnalysis.Click += new EventHandler(this.buttonDoAnalysis_Click);
            // 
            // InputUI
            // 
            this.AutoScaleDimensions = new SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(271, 176);
            this.ControlBox = false;
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonDoAnalysis);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxHoleDistance);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InputUI";
            this.Text = "Hole Analysis Inputs";
            this.TopMost = true;
            this.Load += new EventHandler(this.InputUI_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
