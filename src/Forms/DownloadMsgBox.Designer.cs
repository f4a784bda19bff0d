using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace sm64pcBuilder2.Forms
{
	[DesignerGenerated]
	internal partial class DownloadMsgBox : Form
	{
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
					components.Dispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private IContainer components;

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DownloadMsgBox));
			TableLayoutPanel1 = new TableLayoutPanel();
			TbMain = new TextBox();
			TbProceed = new TextBox();
			BtnDownload = new Button();
			BtnDownload.Click += new EventHandler(BtnDownload_Click);
			BtnCompile = new Button();
			BtnCompile.Click += new EventHandler(BtnCompile_Click);
			BtnDoNothing = new Button();
			BtnDoNothing.Click += new EventHandler(BtnDoNothing_Click);
			TbDoNothing = new TextBox();
			TbCompile = new TextBox();
			TbDownload = new TextBox();
			TableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			TableLayoutPanel1.ColumnCount = 6;
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10.0f));
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.5f));
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.5f));
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.5f));
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.5f));
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24.0f));
			TableLayoutPanel1.Controls.Add(TbMain, 1, 1);
			TableLayoutPanel1.Controls.Add(TbProceed, 1, 5);
			TableLayoutPanel1.Controls.Add(BtnDownload, 2, 2);
			TableLayoutPanel1.Controls.Add(BtnCompile, 2, 3);
			TableLayoutPanel1.Controls.Add(BtnDoNothing, 2, 4);
			TableLayoutPanel1.Controls.Add(TbDoNothing, 3, 4);
			TableLayoutPanel1.Controls.Add(TbCompile, 3, 3);
			TableLayoutPanel1.Controls.Add(TbDownload, 3, 2);
			TableLayoutPanel1.Dock = DockStyle.Fill;
			TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			TableLayoutPanel1.Name = "TableLayoutPanel1";
			TableLayoutPanel1.RowCount = 9;
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10.0f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 18.0f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.0f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.0f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10.0f));
			TableLayoutPanel1.Size = new System.Drawing.Size(484, 311);
			TableLayoutPanel1.TabIndex = 12;
			TbMain.BackColor = System.Drawing.SystemColors.Window;
			TbMain.BorderStyle = BorderStyle.None;
			TableLayoutPanel1.SetColumnSpan(TbMain, 4);
			TbMain.Dock = DockStyle.Fill;
			TbMain.Location = new System.Drawing.Point(20, 20);
			TbMain.Margin = new Padding(10);
			TbMain.Multiline = true;
			TbMain.Name = "TbMain";
			TbMain.Size = new System.Drawing.Size(428, 32);
			TbMain.TabIndex = 0;
			TbMain.TabStop = false;
			TbMain.Text = "In order to <action> <the repo> download must first happen. Please select from the following options:";
			TbProceed.BackColor = System.Drawing.SystemColors.Window;
			TbProceed.BorderStyle = BorderStyle.None;
			TableLayoutPanel1.SetColumnSpan(TbProceed, 4);
			TbProceed.Dock = DockStyle.Fill;
			TbProceed.Location = new System.Drawing.Point(20, 180);
			TbProceed.Margin = new Padding(10);
			TbProceed.Multiline = true;
			TbProceed.Name = "TbProceed";
			TbProceed.Size = new System.Drawing.Size(428, 26);
			TbProceed.TabIndex = 7;
			TbProceed.TabStop = false;
			TbProceed.Text = "Builder2 will proceed to <action> as soon as the download starts";
			BtnDownload.BackColor = System.Drawing.Color.SpringGreen;
			BtnDownload.Dock = DockStyle.Fill;
			BtnDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			BtnDownload.Location = new System.Drawing.Point(24, 65);
			BtnDownload.Name = "BtnDownload";
			BtnDownload.Size = new System.Drawing.Size(95, 30);
			BtnDownload.TabIndex = 1;
			BtnDownload.Text = "Download";
			BtnDownload.UseVisualStyleBackColor = false;
			BtnCompile.BackColor = System.Drawing.Color.DeepSkyBlue;
			BtnCompile.Dock = DockStyle.Fill;
			BtnCompile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			BtnCompile.Location = new System.Drawing.Point(24, 101);
			BtnCompile.Name = "BtnCompile";
			BtnCompile.Size = new System.Drawing.Size(95, 30);
			BtnCompile.TabIndex = 3;
			BtnCompile.Text = "Compile";
			BtnCompile.UseVisualStyleBackColor = false;
			BtnDoNothing.BackColor = System.Drawing.Color.Linen;
			BtnDoNothing.DialogResult = DialogResult.Cancel;
			BtnDoNothing.Dock = DockStyle.Fill;
			BtnDoNothing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			BtnDoNothing.Location = new System.Drawing.Point(24, 137);
			BtnDoNothing.Name = "BtnDoNothing";
			BtnDoNothing.Size = new System.Drawing.Size(95, 30);
			BtnDoNothing.TabIndex = 5;
			BtnDoNothing.Text = "Do Nothing";
			BtnDoNothing.UseVisualStyleBackColor = false;
			TbDoNothing.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			TbDoNothing.BackColor = System.Drawing.SystemColors.Window;
			TbDoNothing.BorderStyle = BorderStyle.None;
			TableLayoutPanel1.SetColumnSpan(TbDoNothing, 2);
			TbDoNothing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			TbDoNothing.Location = new System.Drawing.Point(125, 145);
			TbDoNothing.Name = "TbDoNothing";
			TbDoNothing.Size = new System.Drawing.Size(330, 13);
			TbDoNothing.TabIndex = 6;
			TbDoNothing.TabStop = false;
			TbDoNothing.Text = "Close this dialog and don't do anything";
			TbCompile.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			TbCompile.BackColor = System.Drawing.SystemColors.Window;
			TbCompile.BorderStyle = BorderStyle.None;
			TableLayoutPanel1.SetColumnSpan(TbCompile, 2);
			TbCompile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			TbCompile.Location = new System.Drawing.Point(125, 109);
			TbCompile.Name = "TbCompile";
			TbCompile.Size = new System.Drawing.Size(330, 13);
			TbCompile.TabIndex = 4;
			TbCompile.TabStop = false;
			TbCompile.Text = "Download and compile <the repo>";
			TbDownload.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			TbDownload.BackColor = System.Drawing.SystemColors.Window;
			TbDownload.BorderStyle = BorderStyle.None;
			TableLayoutPanel1.SetColumnSpan(TbDownload, 2);
			TbDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			TbDownload.Location = new System.Drawing.Point(125, 73);
			TbDownload.Name = "TbDownload";
			TbDownload.Size = new System.Drawing.Size(330, 13);
			TbDownload.TabIndex = 2;
			TbDownload.TabStop = false;
			TbDownload.Text = "Download <the repo>";
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			BackColor = System.Drawing.SystemColors.Window;
			ClientSize = new System.Drawing.Size(484, 311);
			Controls.Add(TableLayoutPanel1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DownloadMsgBox";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "<The Repo> Download Required";
			TopMost = true;
			TableLayoutPanel1.ResumeLayout(false);
			TableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}

		internal TableLayoutPanel TableLayoutPanel1;
		internal TextBox TbMain;
		internal Button BtnCompile;
		internal TextBox TbCompile;
		internal Button BtnDoNothing;
		internal TextBox TbDoNothing;
		internal TextBox TbProceed;
		internal Button BtnDownload;
		internal TextBox TbDownload;
	}
}
