using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace sm64pcBuilder2.Forms
{
	[DesignerGenerated]
	internal partial class CompileMsgBox : Form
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
			TableLayoutPanel1 = new TableLayoutPanel();
			TbMain = new TextBox();
			BtnClearRepo = new Button();
			BtnClearRepo.Click += new EventHandler(BtnClearRepo_Click);
			BtnRedownload = new Button();
			BtnRedownload.Click += new EventHandler(BtnRedownload_Click);
			BtnDoNothing = new Button();
			BtnDoNothing.Click += new EventHandler(BtnDoNothing_Click);
			BtnCancel = new Button();
			TbClearRepo = new TextBox();
			TbRedownload = new TextBox();
			TbDoNothing = new TextBox();
			TableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			TableLayoutPanel1.ColumnCount = 2;
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30.0f));
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70.0f));
			TableLayoutPanel1.Controls.Add(TbMain, 0, 0);
			TableLayoutPanel1.SetColumnSpan(TbMain, 2);
			TableLayoutPanel1.Controls.Add(BtnClearRepo, 0, 1);
			TableLayoutPanel1.Controls.Add(TbClearRepo, 1, 1);
			TableLayoutPanel1.Controls.Add(BtnRedownload, 0, 2);
			TableLayoutPanel1.Controls.Add(TbRedownload, 1, 2);
			TableLayoutPanel1.Controls.Add(BtnDoNothing, 0, 3);
			TableLayoutPanel1.Controls.Add(TbDoNothing, 1, 3);
			TableLayoutPanel1.Controls.Add(BtnCancel, 0, 4);
			TableLayoutPanel1.Dock = DockStyle.Fill;
			TableLayoutPanel1.Padding = new Padding(10);
			TableLayoutPanel1.Name = "TableLayoutPanel1";
			TableLayoutPanel1.RowCount = 5;
			for (int i = 0; i < 5; i++)
				TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20.0f));
			foreach (var tb in new[] { TbMain, TbClearRepo, TbRedownload, TbDoNothing })
			{
				tb.BackColor = System.Drawing.SystemColors.Window;
				tb.BorderStyle = BorderStyle.None;
				tb.Dock = DockStyle.Fill;
				tb.Multiline = true;
				tb.ReadOnly = true;
				tb.TabStop = false;
			}
			TbMain.Name = "TbMain";
			TbClearRepo.Name = "TbClearRepo";
			TbClearRepo.Text = "Reset the repo to its last commit and remove the build, keeping texture packs, DynOS packs and save data";
			TbRedownload.Name = "TbRedownload";
			TbRedownload.Text = "Delete the repo and download it again";
			TbDoNothing.Name = "TbDoNothing";
			TbDoNothing.Text = "Build over the existing build";
			foreach (var btn in new[] { BtnClearRepo, BtnRedownload, BtnDoNothing, BtnCancel })
			{
				btn.Dock = DockStyle.Fill;
				btn.UseVisualStyleBackColor = true;
			}
			BtnClearRepo.Name = "BtnClearRepo";
			BtnClearRepo.Text = "Clear Repo";
			BtnRedownload.Name = "BtnRedownload";
			BtnRedownload.Text = "Re-download";
			BtnDoNothing.Name = "BtnDoNothing";
			BtnDoNothing.Text = "Do Nothing";
			BtnCancel.Name = "BtnCancel";
			BtnCancel.Text = "Cancel";
			BtnCancel.DialogResult = DialogResult.Cancel;
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.SystemColors.Window;
			CancelButton = BtnCancel;
			ClientSize = new System.Drawing.Size(484, 261);
			Controls.Add(TableLayoutPanel1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "CompileMsgBox";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			TopMost = true;
			TableLayoutPanel1.ResumeLayout(false);
			TableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}

		internal TableLayoutPanel TableLayoutPanel1;
		internal TextBox TbMain;
		internal Button BtnClearRepo;
		internal Button BtnRedownload;
		internal Button BtnDoNothing;
		internal Button BtnCancel;
		internal TextBox TbClearRepo;
		internal TextBox TbRedownload;
		internal TextBox TbDoNothing;
	}
}
