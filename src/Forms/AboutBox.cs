/*
 * Shows a modal About dialog: Open loads resource text into the read-only box, sizes the window by
 * the main form's DPI factors and blocks until the Thanks button closes it.
 */
using System;

namespace sm64pcBuilder2.Forms
{
    internal partial class AboutBox
    {
        public AboutBox()
        {
            InitializeComponent();
            // Runs after InitializeComponent so this icon replaces the one the designer loads.
            Icon = Modules.Utils.LoadAppIcon(0);
        }

        private void AboutBox_Load(object sender, EventArgs e)
        {
            TtAboutBox.SetToolTip(BtnThanks, "Click to close the About Box");
        }

        private void BtnThanks_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void Open(string fileName, string caption, int baseWidth = 650, int baseHeight = 600)
        {
            string text = Modules.Utils.GetResourceText(fileName);

            // When the ratio's magnitude exceeds 64, a second resource is appended to the text.
            if (Math.Abs(Properties.Settings.Default.secret / Properties.Settings.Default.installDate.Ticks - 0d) > 64d)
            {
                text += Modules.Utils.GetResourceText("append.txt");
            }

            // The base size is scaled by the DPI factors; a factor of 1.5 turns 650 into 975.
            Width = (int)Math.Round(baseWidth * My.MyProject.Forms.Sm64pcBuilder2.systemDPIX);
            Height = (int)Math.Round(baseHeight * My.MyProject.Forms.Sm64pcBuilder2.systemDPIY);
            Text = caption;
            RtbAboutBox.Text = text;
            // Blocks the caller until the dialog closes.
            ShowDialog();
        }
    }
}
