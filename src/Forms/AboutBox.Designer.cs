using System;
using Microsoft.VisualBasic.CompilerServices;

namespace sm64pcBuilder2.Forms
{
    [DesignerGenerated()]
    partial class AboutBox : System.Windows.Forms.Form
    {

        // This form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new(typeof(AboutBox));
            RtbAboutBox = new System.Windows.Forms.RichTextBox();
            PnlBottom = new System.Windows.Forms.Panel();
            BtnThanks = new System.Windows.Forms.Button();
            BtnThanks.Click += new EventHandler(BtnThanks_Click);
            TtAboutBox = new System.Windows.Forms.ToolTip(components);
            PnlBottom.SuspendLayout();
            SuspendLayout();
            // 
            // RtbAboutBox
            // 
            RtbAboutBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            RtbAboutBox.BackColor = System.Drawing.Color.FromArgb(54, 57, 63);
            RtbAboutBox.Cursor = System.Windows.Forms.Cursors.Default;
            RtbAboutBox.Font = new System.Drawing.Font("Lucida Console", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            RtbAboutBox.ForeColor = System.Drawing.Color.White;
            RtbAboutBox.Location = new System.Drawing.Point(0, 0);
            RtbAboutBox.Name = "RtbAboutBox";
            RtbAboutBox.ReadOnly = true;
            RtbAboutBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            RtbAboutBox.Size = new System.Drawing.Size(634, 514);
            RtbAboutBox.TabIndex = 0;
            RtbAboutBox.Text = "";
            // 
            // PnlBottom
            // 
            PnlBottom.AutoSize = true;
            PnlBottom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            PnlBottom.BackColor = System.Drawing.Color.FromArgb(39, 41, 44);
            PnlBottom.Controls.Add(BtnThanks);
            PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            PnlBottom.Location = new System.Drawing.Point(0, 517);
            PnlBottom.Margin = new System.Windows.Forms.Padding(0);
            PnlBottom.MinimumSize = new System.Drawing.Size(634, 44);
            PnlBottom.Name = "PnlBottom";
            PnlBottom.Size = new System.Drawing.Size(634, 44);
            PnlBottom.TabIndex = 44;
            // 
            // BtnThanks
            // 
            BtnThanks.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            BtnThanks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnThanks.Font = new System.Drawing.Font("Segoe UI", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BtnThanks.ForeColor = System.Drawing.Color.White;
            BtnThanks.Location = new System.Drawing.Point(242, 6);
            BtnThanks.Margin = new System.Windows.Forms.Padding(1);
            BtnThanks.Name = "BtnThanks";
            BtnThanks.Size = new System.Drawing.Size(150, 35);
            BtnThanks.TabIndex = 54;
            BtnThanks.Text = "Thanks!";
            BtnThanks.UseVisualStyleBackColor = true;
            // 
            // AboutBox
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(634, 561);
            Controls.Add(PnlBottom);
            Controls.Add(RtbAboutBox);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "AboutBox";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "sm64pcBuilder2 - About";
            TopMost = true;
            PnlBottom.ResumeLayout(false);
            Load += new EventHandler(AboutBox_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        internal System.Windows.Forms.RichTextBox RtbAboutBox;
        internal System.Windows.Forms.Panel PnlBottom;
        internal System.Windows.Forms.Button BtnThanks;
        internal System.Windows.Forms.ToolTip TtAboutBox;
    }
}
