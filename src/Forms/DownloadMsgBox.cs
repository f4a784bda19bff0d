/*
 * Fills the dialog's placeholders with the current repo name and the requested action, then shows
 * it modally. Download or Compile hides it, runs the action for the stored mode, waits two
 * seconds, starts the download or compile on the main form, then closes; Do Nothing only closes.
 */
using static sm64pcBuilder2.Globals.Enums;
using static sm64pcBuilder2.Globals.Main;
using sm64pcBuilder2.My;
using System;
using System.Threading;
using sm64pcBuilder2.Modules;
using Utils = sm64pcBuilder2.Modules.Utils;

namespace sm64pcBuilder2.Forms
{
	internal partial class DownloadMsgBox
	{
		/// <summary>
		/// Set by Open and read by PerformAction to pick which action runs.
		/// </summary>
		private N.DownloadMode modeG;

		public DownloadMsgBox()
		{
			InitializeComponent();
			Icon = Utils.LoadAppIcon(0);
		}

		private void PerformAction()
		{
			// Any other mode runs no action but still reaches the two-second sleep.
			switch (modeG)
			{
				case N.DownloadMode.CompleteSave:
					Sm64pcBuilder2.BtnCompleteSaveAction();
					break;

				case N.DownloadMode.DynOS:
					MyProject.Forms.Sm64pcBuilder2.BtnInstallDynOSPacksAction();
					break;

				case N.DownloadMode.Textures:
					MyProject.Forms.Sm64pcBuilder2.BtnTexturesInstallUpdateAction();
					break;
			}
			// Blocks the UI thread for two seconds before the caller starts the download or
			// compile.
			Thread.Sleep(2000);
		}

		private void BtnDownload_Click(object sender, EventArgs e)
		{
			// Hides the dialog while the actions run; Close follows once they return.
			Hide();
			PerformAction();
			MyProject.Forms.Sm64pcBuilder2.BtnDownloadAction();
			Close();
		}

		private void BtnCompile_Click(object sender, EventArgs e)
		{
			Hide();
			PerformAction();
			MyProject.Forms.Sm64pcBuilder2.BtnCompileAction();
			Close();
		}

		private void BtnDoNothing_Click(object sender, EventArgs e)
		{
			Close();
		}

		public void Open(N.DownloadMode mode, string action)
		{
			modeG = mode;
			Text = $"{G.Repo.Name} Download Required";
			TbMain.Text = $"In order to {action} {G.Repo.Name} download must first happen. Please select from the following options:";
			TbDownload.Text = $"Download {G.Repo.Name}";
			TbCompile.Text = $"Download and compile {G.Repo.Name}";
			TbProceed.Text = $"Builder2 will proceed to {action} as soon as the download starts";
			ShowDialog();
		}
	}
}
