using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace sm64pcBuilder2.Forms
{
	[DesignerGenerated]
	internal partial class Console : Form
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
			TbInput = new TextBox();
			TbInput.KeyDown += new KeyEventHandler(TbInput_KeyDown);
			LblOutput = new Label();
			SuspendLayout();
			TbInput.BackColor = System.Drawing.Color.FromArgb(32, 34, 37);
			TbInput.BorderStyle = BorderStyle.FixedSingle;
			TbInput.Dock = DockStyle.Top;
			TbInput.Font = new System.Drawing.Font("Lucida Console", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TbInput.ForeColor = System.Drawing.Color.White;
			TbInput.Name = "TbInput";
			TbInput.TabIndex = 0;
			LblOutput.BackColor = System.Drawing.Color.FromArgb(54, 57, 63);
			LblOutput.Dock = DockStyle.Fill;
			LblOutput.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			LblOutput.ForeColor = System.Drawing.Color.White;
			LblOutput.Name = "LblOutput";
			LblOutput.Padding = new Padding(4);
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(384, 91);
			Controls.Add(LblOutput);
			Controls.Add(TbInput);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Console";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			TopMost = true;
			ResumeLayout(false);
			PerformLayout();
		}

		internal TextBox TbInput;
		internal Label LblOutput;
	}
}
