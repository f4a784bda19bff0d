using static sm64pcBuilder2.Globals.Main;
using System;
using System.Windows.Forms;
using Utils = sm64pcBuilder2.Modules.Utils;

namespace sm64pcBuilder2.Forms
{
	/// <summary>
	/// Asks what to do with the existing build before compiling. The choice reaches the build
	/// through G.Other.Clear; Cancel stops the compile.
	/// </summary>
	internal partial class CompileMsgBox
	{
		public CompileMsgBox()
		{
			InitializeComponent();
			Icon = Utils.LoadAppIcon(0);
		}

		private void Choose(string clear)
		{
			G.Other.Clear = clear;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void BtnClearRepo_Click(object sender, EventArgs e) => Choose("RESETANDCLEAN");

		private void BtnRedownload_Click(object sender, EventArgs e) => Choose("RMANDCLONE");

		private void BtnDoNothing_Click(object sender, EventArgs e) => Choose("");

		public void Open()
		{
			Text = $"{G.Repo.Name} Build Exists";
			TbMain.Text = $"{G.Repo.Dir} has already been built. Please select what to do before compiling:";
			ShowDialog();
		}
	}
}
