using System;
using System.Drawing;
using System.Windows.Forms;

namespace X12GraphBatch
{
    /// <summary>
    /// Shows each line type offered on the Colors_Lines tab, in the order frmTabbedOptions_Load
    /// puts them in the line type lists, beside a sample line drawn in that pattern.
    /// </summary>
    public class frmLineTypeKey : Form
    {
        internal ListBox lstLineTypes;
        private string[] lineTypeNames = { "Solid", "Dash and 2 Dots", "Short Dashes", "Medium Dashes",
            "Short and Long Dashes", "Dotted", "Dash and Dot" };
        // Dash and gap lengths, in line widths, parallel to lineTypeNames (SAS line types 1, 14,
        // 20, 21, 26, 35 and 41); null is a solid line.
        private float[][] dashPatterns = { null, new float[] { 6, 2, 1, 2, 1, 2 }, new float[] { 3, 3 },
            new float[] { 6, 3 }, new float[] { 8, 3, 3, 3 }, new float[] { 1, 2 }, new float[] { 6, 2, 1, 2 } };

        public frmLineTypeKey()
        {
            InitializeComponent();
            lstLineTypes.Items.AddRange(lineTypeNames);
        }

        private void lstLineTypes_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            int y = e.Bounds.Y + e.Bounds.Height / 2;
            using (Pen pen = new Pen(Color.Black, 2))
            {
                if (dashPatterns[e.Index] != null)
                {
                    pen.DashPattern = dashPatterns[e.Index];
                }
                e.Graphics.DrawLine(pen, e.Bounds.X + 4, y, e.Bounds.X + 124, y);
            }
            TextRenderer.DrawText(e.Graphics, lineTypeNames[e.Index], e.Font, new Point(e.Bounds.X + 134, e.Bounds.Y + 5), e.ForeColor);
        }

        private void InitializeComponent()
        {
            this.lstLineTypes = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstLineTypes
            // 
            this.lstLineTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLineTypes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstLineTypes.ItemHeight = 24;
            this.lstLineTypes.Name = "lstLineTypes";
            this.lstLineTypes.TabIndex = 0;
            this.lstLineTypes.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstLineTypes_DrawItem);
            // 
            // frmLineTypeKey
            // 
            this.ClientSize = new System.Drawing.Size(290, 172);
            this.Controls.Add(this.lstLineTypes);
            this.Name = "frmLineTypeKey";
            this.Text = "Available Line Types";
            this.ResumeLayout(false);
        }
    }
}
