/*
 * Shows a fixed thank-you dialog modally, sized from base dimensions scaled by the main form's DPI
 * factors.
 */
using System;
using sm64pcBuilder2.My;
using Utils = sm64pcBuilder2.Modules.Utils;

namespace sm64pcBuilder2.Forms
{
	internal partial class Builder64
	{
		public Builder64()
		{
			InitializeComponent();
			Icon = Utils.LoadAppIcon(0);
		}

		public void Open(bool topMost, string caption, int baseWidth, int baseHeight)
		{
			TopMost = topMost;
			// With a factor of 1.25, a base width of 500 gives 625.
			Width = (int)Math.Round(baseWidth * MyProject.Forms.Sm64pcBuilder2.systemDPIX);
			Height = (int)Math.Round(baseHeight * MyProject.Forms.Sm64pcBuilder2.systemDPIY);
			Text = caption;
			ShowDialog();
		}
	}
}
