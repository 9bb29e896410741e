using System;
using System.Drawing;
using System.Windows.Forms;

namespace X12GraphBatch
{
    /// <summary>
    /// Shows each colour offered on the Colors_Lines tab, in the order frmTabbedOptions_Load puts
    /// them in the colour lists, beside a swatch close to the SAS colour of its code.
    /// </summary>
    public class frmColorKey : Form
    {
        internal ListBox lstColors;
        private string[] colorNames = { "Black", "Blue", "Brown", "Cream", "Cyan", "Dark Blue", "Dark Brown",
            "Dark Gray", "Dark Green", "Dark Pink", "Dark Purple", "Dark Red", "Gold", "Gray", "Green",
            "Light Blue", "Light Gray", "Light Green", "Light Purple", "Lime", "Magenta", "Olive", "Orange",
            "Pink", "Purple", "Red", "Salmon", "Steel", "Tan", "Violet", "White", "Yellow" };
        // Parallel to colorNames: black, blue, brown, cream, cyan, bib, morbr, charcoal, stg, stpk,
        // stp, str, gold, gray, green, vlib, ligr, liyg, vpap, lime, magenta, olive, orange, pink,
        // purple, red, salmon, steel, tan, violet, white, yellow.
        private Color[] swatchColors = { Color.Black, Color.Blue, Color.FromArgb(128, 64, 0), Color.FromArgb(255, 253, 208),
            Color.Cyan, Color.FromArgb(0, 51, 153), Color.FromArgb(102, 51, 34), Color.FromArgb(67, 70, 75),
            Color.FromArgb(0, 102, 0), Color.FromArgb(204, 51, 102), Color.FromArgb(102, 0, 153), Color.FromArgb(178, 0, 0),
            Color.Gold, Color.Gray, Color.FromArgb(0, 128, 0), Color.FromArgb(173, 216, 230), Color.LightGray,
            Color.FromArgb(170, 221, 119), Color.FromArgb(221, 204, 238), Color.Lime, Color.Magenta, Color.Olive,
            Color.Orange, Color.Pink, Color.Purple, Color.Red, Color.Salmon, Color.SteelBlue, Color.Tan,
            Color.Violet, Color.White, Color.Yellow };

        public frmColorKey()
        {
            InitializeComponent();
            lstColors.Items.AddRange(colorNames);
        }

        private void lstColors_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Rectangle swatch = new Rectangle(e.Bounds.X + 4, e.Bounds.Y + 2, 40, e.Bounds.Height - 4);
            using (SolidBrush brush = new SolidBrush(swatchColors[e.Index]))
            {
                e.Graphics.FillRectangle(brush, swatch);
            }
            e.Graphics.DrawRectangle(Pens.Black, swatch);
            TextRenderer.DrawText(e.Graphics, colorNames[e.Index], e.Font, new Point(e.Bounds.X + 52, e.Bounds.Y + 2), e.ForeColor);
        }

        private void InitializeComponent()
        {
            this.lstColors = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstColors
            // 
            this.lstColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstColors.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstColors.ItemHeight = 18;
            this.lstColors.Name = "lstColors";
            this.lstColors.TabIndex = 0;
            this.lstColors.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstColors_DrawItem);
            // 
            // frmColorKey
            // 
            this.ClientSize = new System.Drawing.Size(200, 580);
            this.Controls.Add(this.lstColors);
            this.Name = "frmColorKey";
            this.Text = "Available Colors";
            this.ResumeLayout(false);
        }
    }
}
