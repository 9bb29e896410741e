using System.Diagnostics;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace X12GraphBatch
{
	public partial class frmCreateMls	: Form 
	{
		//FormOverrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Label lblMLS;
		internal System.Windows.Forms.Button btnHelp;
		internal System.Windows.Forms.Button btnClose;
		internal System.Windows.Forms.Button btnCommIn;
		internal System.Windows.Forms.Button btnCommOut;
		internal System.Windows.Forms.Button btnAddTwo;
		internal System.Windows.Forms.Button btnMLSSelect;
		internal System.Windows.Forms.Button btnGMTSelect;
		internal System.Windows.Forms.Button btnWrite;
		internal System.Windows.Forms.Button btnRemove;
		internal System.Windows.Forms.Button btnAdd;
		internal System.Windows.Forms.ListBox lstGMT;
		internal System.Windows.Forms.Label lblGMT;
		internal System.Windows.Forms.ListBox lstMLS;
		
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateMls));
			this.lblMLS = new System.Windows.Forms.Label();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnCommIn = new System.Windows.Forms.Button();
			this.btnCommOut = new System.Windows.Forms.Button();
			this.btnAddTwo = new System.Windows.Forms.Button();
			this.btnMLSSelect = new System.Windows.Forms.Button();
			this.btnGMTSelect = new System.Windows.Forms.Button();
			this.btnWrite = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.lstGMT = new System.Windows.Forms.ListBox();
			this.lblGMT = new System.Windows.Forms.Label();
			this.lstMLS = new System.Windows.Forms.ListBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblMLS
			// 
			this.lblMLS.Location = new System.Drawing.Point(3, 2);
			this.lblMLS.Name = "lblMLS";
			this.lblMLS.Size = new System.Drawing.Size(144, 23);
			this.lblMLS.TabIndex = 0;
			this.lblMLS.Text = "List of series to be graphed";
			this.lblMLS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnHelp.Location = new System.Drawing.Point(135, 0);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(40, 24);
			this.btnHelp.TabIndex = 1;
			this.btnHelp.Text = "&Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnClose
			// 
			this.btnClose.AccessibleDescription = "Button to close the window without saving the changes.";
			this.btnClose.AccessibleName = "Close";
			this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnClose.Location = new System.Drawing.Point(214, 318);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(48, 24);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "&Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnCommIn
			// 
			this.btnCommIn.AccessibleDescription = "Button instructing the program that the selected commented out series can now be" +
				" graphed.";
			this.btnCommIn.AccessibleName = "Comment in";
			this.btnCommIn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCommIn.Enabled = false;
			this.btnCommIn.Location = new System.Drawing.Point(3, 183);
			this.btnCommIn.Name = "btnCommIn";
			this.btnCommIn.Size = new System.Drawing.Size(98, 24);
			this.btnCommIn.TabIndex = 4;
			this.btnCommIn.Text = "Comment &in";
			this.btnCommIn.Click += new System.EventHandler(this.btnCommIn_Click);
			// 
			// btnCommOut
			// 
			this.btnCommOut.AccessibleDescription = "Button instructing the program to not graph the selected items from the \"List of" +
				" series to be graphed\" list box.";
			this.btnCommOut.AccessibleName = "Comment out";
			this.btnCommOut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCommOut.Enabled = false;
			this.btnCommOut.Location = new System.Drawing.Point(3, 153);
			this.btnCommOut.Name = "btnCommOut";
			this.btnCommOut.Size = new System.Drawing.Size(98, 24);
			this.btnCommOut.TabIndex = 3;
			this.btnCommOut.Text = "Comment &out";
			this.btnCommOut.Click += new System.EventHandler(this.btnCommOut_Click);
			// 
			// btnAddTwo
			// 
			this.btnAddTwo.AccessibleDescription = "Button to add the two selected series to the project together, so comparison gra" +
				"phs can be created.";
			this.btnAddTwo.AccessibleName = "Compare Two Series";
			this.btnAddTwo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnAddTwo.Enabled = false;
			this.btnAddTwo.Location = new System.Drawing.Point(3, 47);
			this.btnAddTwo.Name = "btnAddTwo";
			this.btnAddTwo.Size = new System.Drawing.Size(98, 38);
			this.btnAddTwo.TabIndex = 1;
			this.btnAddTwo.Text = "Com&pare Two Series >>";
			this.btnAddTwo.Click += new System.EventHandler(this.btnAddTwo_Click);
			// 
			// btnMLSSelect
			// 
			this.btnMLSSelect.AccessibleDescription = "";
			this.btnMLSSelect.AccessibleName = "Select All";
			this.btnMLSSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnMLSSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.btnMLSSelect.Location = new System.Drawing.Point(296, 348);
			this.btnMLSSelect.Name = "btnMLSSelect";
			this.btnMLSSelect.Size = new System.Drawing.Size(178, 24);
			this.btnMLSSelect.TabIndex = 6;
			this.btnMLSSelect.Text = "Se&lect All";
			this.btnMLSSelect.Click += new System.EventHandler(this.btnMLSSelect_Click);
			// 
			// btnGMTSelect
			// 
			this.btnGMTSelect.AccessibleDescription = "";
			this.btnGMTSelect.AccessibleName = "Select All";
			this.btnGMTSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnGMTSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.btnGMTSelect.Location = new System.Drawing.Point(3, 348);
			this.btnGMTSelect.Name = "btnGMTSelect";
			this.btnGMTSelect.Size = new System.Drawing.Size(177, 24);
			this.btnGMTSelect.TabIndex = 2;
			this.btnGMTSelect.Text = "S&elect All";
			this.btnGMTSelect.Click += new System.EventHandler(this.btnGMTSelect_Click);
			// 
			// btnWrite
			// 
			this.btnWrite.AccessibleDescription = "Button to save changes and close the window.";
			this.btnWrite.AccessibleName = "Save and close";
			this.btnWrite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnWrite.Enabled = false;
			this.btnWrite.Location = new System.Drawing.Point(2, 250);
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.Size = new System.Drawing.Size(98, 24);
			this.btnWrite.TabIndex = 5;
			this.btnWrite.Text = "&Save and Close";
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.AccessibleDescription = "Removes selected items from the \"List of series to be graphed\" list box from the" +
				" project.";
			this.btnRemove.AccessibleName = "Remove";
			this.btnRemove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnRemove.Enabled = false;
			this.btnRemove.Location = new System.Drawing.Point(3, 91);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(98, 24);
			this.btnRemove.TabIndex = 2;
			this.btnRemove.Text = "<< &Remove";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.AccessibleDescription = "Button to add the selected series to the project";
			this.btnAdd.AccessibleName = "Add selected series";
			this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnAdd.Enabled = false;
			this.btnAdd.Location = new System.Drawing.Point(2, 3);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(98, 38);
			this.btnAdd.TabIndex = 0;
			this.btnAdd.Text = "&Add  Selected  Series >>";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// lstGMT
			// 
			this.lstGMT.AccessibleDescription = "Multiple-select list box for choosing series to graph.";
			this.lstGMT.AccessibleName = "Choose the series to graph list box. Use the up and down arrows and press space " +
				"bar to select an item in the list.";
			this.lstGMT.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.lstGMT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lstGMT.HorizontalScrollbar = true;
			this.lstGMT.Location = new System.Drawing.Point(3, 38);
			this.lstGMT.Name = "lstGMT";
			this.tableLayoutPanel1.SetRowSpan(this.lstGMT, 2);
			this.lstGMT.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lstGMT.Size = new System.Drawing.Size(177, 303);
			this.lstGMT.TabIndex = 1;
			this.lstGMT.SelectedIndexChanged += new System.EventHandler(this.lstGMT_SelectedIndexChanged);
			// 
			// lblGMT
			// 
			this.lblGMT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.lblGMT.Location = new System.Drawing.Point(3, 0);
			this.lblGMT.Name = "lblGMT";
			this.lblGMT.Size = new System.Drawing.Size(160, 35);
			this.lblGMT.TabIndex = 0;
			this.lblGMT.Text = "Choose series to &graph:";
			this.lblGMT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lstMLS
			// 
			this.lstMLS.AccessibleName = "List of series to be graphed list box. Use the up and down arrows and press space" +
				" bar to select an item in the list.";
			this.lstMLS.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.lstMLS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lstMLS.HorizontalScrollbar = true;
			this.lstMLS.Location = new System.Drawing.Point(296, 38);
			this.lstMLS.Name = "lstMLS";
			this.tableLayoutPanel1.SetRowSpan(this.lstMLS, 2);
			this.lstMLS.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lstMLS.Size = new System.Drawing.Size(178, 303);
			this.lstMLS.TabIndex = 5;
			this.lstMLS.SelectedIndexChanged += new System.EventHandler(this.lstMLS_SelectedIndexChanged);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.panel4, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnMLSSelect, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnGMTSelect, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.lstMLS, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnClose, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.lstGMT, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblGMT, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 5);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(477, 380);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// panel4
			// 
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panel4.Controls.Add(this.btnHelp);
			this.panel4.Controls.Add(this.lblMLS);
			this.panel4.Location = new System.Drawing.Point(296, 3);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(178, 29);
			this.panel4.TabIndex = 5;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.btnWrite);
			this.panel5.Controls.Add(this.btnCommIn);
			this.panel5.Controls.Add(this.btnCommOut);
			this.panel5.Controls.Add(this.btnAddTwo);
			this.panel5.Controls.Add(this.btnRemove);
			this.panel5.Controls.Add(this.btnAdd);
			this.panel5.Location = new System.Drawing.Point(186, 38);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(103, 274);
			this.panel5.TabIndex = 3;
			// 
			// frmCreateMls
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(499, 389);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(507, 423);
			this.Name = "frmCreateMls";
			this.Text = "Choose Series to Graph";
			this.Load += new System.EventHandler(this.frmCreateMls_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
