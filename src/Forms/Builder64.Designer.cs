using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace sm64pcBuilder2.Forms
{
	[DesignerGenerated]
	internal partial class Builder64 : Form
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
			LblBuilder64 = new Label();
			BtnClose = new Button();
			SuspendLayout();
			LblBuilder64.Dock = DockStyle.Fill;
			LblBuilder64.Font = new System.Drawing.Font("Segoe UI", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			LblBuilder64.ForeColor = System.Drawing.Color.White;
			LblBuilder64.BackColor = System.Drawing.Color.FromArgb(54, 57, 63);
			LblBuilder64.Name = "LblBuilder64";
			LblBuilder64.Padding = new Padding(10);
			LblBuilder64.Text = "Builder64" + Environment.NewLine + Environment.NewLine + "You have built more than 64 games with Builder2. Thanks for building!";
			BtnClose.DialogResult = DialogResult.OK;
			BtnClose.Dock = DockStyle.Bottom;
			BtnClose.Height = 35;
			BtnClose.Name = "BtnClose";
			BtnClose.Text = "Close";
			AcceptButton = BtnClose;
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(634, 561);
			Controls.Add(LblBuilder64);
			Controls.Add(BtnClose);
			MinimizeBox = false;
			Name = "Builder64";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ResumeLayout(false);
		}

		internal Label LblBuilder64;
		internal Button BtnClose;
	}
}
