/*
 * Event handlers and helpers for the main builder window: left-panel buttons switch the tab
 * control between pages, and the Overview page gets a summary of every current selection. Other
 * handlers launch the compiled game, create or update its desktop shortcut, pick the make job
 * count and settle clashes between patches. Most of them read shared repo state from G (name,
 * branch, dir, version) and the form-level selectedColor/unselectedColor and systemDPIX/systemDPIY
 * values. Several click handlers only forward to an ...Action method, so other code can run the
 * same step without a click. Page handlers refresh that page's lists and visibility around their
 * Tc.SelectTab call.
 */
using System;
using System.Linq;
using sm64pcBuilder2.Forms;
using sm64pcBuilder2.Globals;
using sm64pcBuilder2.Modules;
using sm64pcBuilder2.Properties;
using static sm64pcBuilder2.Globals.Enums;
using static sm64pcBuilder2.Globals.Enums.N;
using G = sm64pcBuilder2.Globals.Main.G;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using static System.Math;
using static System.IO.Compression.ZipFile;
using System.Runtime.InteropServices;
using OpenTK;
using Utils = sm64pcBuilder2.Modules.Utils;

namespace sm64pcBuilder2
{
    public partial class Sm64pcBuilder2 : Form
    {
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the designer components
            // throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Asks the user to choose between two incompatible patches. The arrays passed for the
        /// chosen side are handed to LV.Uncheck.
        /// </summary>
        private void PatchSelection(string patchYesArg, string patchYesName, string[][] patchesYesClear, string patchNoArg, string patchNoName, string[][] patchesNoClear, string supportedRepo = "")
        {
            // Nothing is asked unless both patch arguments are in G.Patch.List. It is also skipped
            // when the current repo is the supportedRepo. Both sides are null-coalesced to "", so
            // with the default supportedRepo a null or empty repo name also returns here.
            if (!G.Patch.List.Contains(patchYesArg) || !G.Patch.List.Contains(patchNoArg) || (G.Repo.Name ?? "") == (supportedRepo ?? ""))
            {
                return;
            }

            // Yes keeps patchYesName and passes patchesYesClear. No (or any other result) passes
            // patchesNoClear.
            LV.Uncheck(LvPatches, Interaction.MsgBox($"{patchYesName} and {patchNoName} are incompatible with each other.{Environment.NewLine}Do you want to keep {patchYesName}?{Environment.NewLine}{Environment.NewLine}(Clicking No will keep {patchNoName} instead.)", MsgBoxStyle.YesNo | MsgBoxStyle.Question | MsgBoxStyle.SystemModal, $"{patchYesName}/{patchNoName}") == MsgBoxResult.Yes ? patchesYesClear : patchesNoClear);
        }

        private void BtnShortcut_Click(object sender, EventArgs e)
        {
            BtnShortcutAction();
        }

        /// <summary>
        /// Shortcut creation is silent by default. sm64plus always reports, and the listed
        /// repo/branch combinations report only when MSYS2.IsSymLinked() is false.
        /// </summary>
        void BtnShortcutAction()
        {
            var silent = true;
            switch (G.Repo.Name ?? "")
            {
                case "sm64plus":
                    silent = false;
                    break;

                // Each case guard builds "<repo>-<branch>" from the current G.Repo.Branch, so a
                // repo name only matches for the branch that is currently selected.
                case var @case when @case == BuildBases.B.Saturn.legacy().Repo + "-" + G.Repo.Branch:
                case var @case1 when @case1 == "sm64ex-alo-" + G.Repo.Branch:
                case var case2 when case2 == BuildBases.B.sm64ex_coop.coop().Repo + "-" + G.Repo.Branch:
                case var case3 when case3 == BuildBases.B.sm64ex_coop_dev.coop().Repo + "-" + G.Repo.Branch:
                    {
                        if (!MSYS2.IsSymLinked())
                        {
                            silent = false;
                        }

                        break;
                    }
            }

            // The button is hidden only when CreateNewShortcut returns true. After a failure it
            // stays visible so the user can retry.
            if (Utils.CreateNewShortcut(G.Path.Desktop, Utils.GetShortcutTarget(), Utils.GetShortcutWorkingDir(), silent))
            {
                BtnShortcut.Visible = false;
            }
        }

        /// <summary>
        /// Sets up the Manage page shortcut button from the current repo state.
        /// </summary>
        void SetupButtonShortcut()
        {
            // The button shows only with a real repo dir and version (not the sentinel strings), a
            // selected branch and an existing executable.
            BtnShortcut.Visible = G.Repo.Dir != "NOREPODIR" && G.Repo.Version != "NOVERSION" && LbBranch.SelectedItems.Count > 0 && FS.File.Exists(Utils.GetExePath(false));
            BtnShortcut.Text = FS.File.Exists(FS.CombinePath(G.Path.Desktop, "Super Mario 64 (" + G.Repo.Dir + ").lnk")) ? "Update Shortcut" : "Create Shortcut";
            // Split with an empty separator array splits on whitespace, so the first word is
            // "Update" or "Create". The tooltip then reads, for example, "Update Super Mario 64
            // (<dir>) desktop shortcut."
            TtSm64pcBuilder2.SetToolTip(BtnShortcut, BtnShortcut.Text.Split(Array.Empty<char>())[0] + " Super Mario 64 (" + G.Repo.Dir + ") desktop shortcut.");
        }

        void BtnLaunch_Click(object sender, EventArgs e)
        {
            LaunchAction();
        }

        /// <summary>
        /// Launches the built game, or the sm64plus launcher for that repo. If the file is locked,
        /// the user is asked what to do first.
        /// </summary>
        void LaunchAction()
        {
            string strFileName = Utils.GetExePath();

            if (G.Repo.Name == "sm64plus")
            {
                strFileName = Utils.GetSM64PlusLauncherExe();
                Utils.Sm64PlusLauncherSetup();
            }

            // Process name used for killing instances: the file name with ".exe" removed, e.g.
            // "sm64.us.f3dex2e.exe" becomes "sm64.us.f3dex2e".
            var _Replace = FS.Path.GetFileName(strFileName).Replace(".exe", "");
            var _State = MsgBoxResult.Ok;

            // Loops until the file is free or the user chooses Yes or Cancel. After No, the
            // processes are killed and the lock is checked again.
            while (FS.File.IsInUse(strFileName))
            {
                // OkCancel (1) OR AbortRetryIgnore (2) gives 3, which is YesNoCancel. The dialog
                // therefore shows the Yes/No/Cancel buttons the message text describes.
                _State = Interaction.MsgBox($"\"Super Mario 64 ({G.Repo.Dir})\" probably shouldn't be launched right now because it's currently in use.{Environment.NewLine}{Environment.NewLine}Click 'Yes' to launch another instance (might throw an exception).{Environment.NewLine}Click 'No' to let Builder2 close all instances of \"{_Replace}\" and then try to launch it again.{Environment.NewLine}Click 'Cancel' to do nothing.", MsgBoxStyle.OkCancel | MsgBoxStyle.AbortRetryIgnore | MsgBoxStyle.Question | MsgBoxStyle.SystemModal, $"\"{_Replace}\" Is In Use");

                bool breakTime = false;

                switch (_State)
                {
                    case MsgBoxResult.Yes:
                        breakTime = true;
                        break;

                    case MsgBoxResult.No:
                        Utils.KillProcesses(KillProcessMode.Game, new[] { _Replace },  $"Super Mario 64 ({G.Repo.Dir})");
                        break;

                    // Cancel returns before the working directory is changed, so nothing needs
                    // restoring.
                    case MsgBoxResult.Cancel:
                        return;
                }

                if (breakTime)
                {
                    break;
                }
            }

            // The process-wide current directory is pointed at the build folder, so the started
            // process inherits it. It is restored to the app folder once launching is done.
            Environment.CurrentDirectory = Utils.GetBuildPath();

            if (FS.File.Exists(strFileName))
            {
                try
                {
                    Process.Start(strFileName);
                    // The tutorial flag is set only after Process.Start returns without an
                    // exception.
                    ranTutorial = true;
                }
                catch (Exception ex)
                {
                    // On a failed start, the launch button is hidden and an exception log is
                    // written. The log path is then handed to OpenLogsFolderAction.
                    BtnLaunch.Visible = false;
                    string logPath = Utils.WriteExceptionLog(ex.GetType().Name, ex.Message, ex.StackTrace);
                    _ = Interaction.MsgBox(
                            "Failed to launch " + G.Repo.Name + ", something terrible must have happened!" + Environment.NewLine +
                            Environment.NewLine + "Try the Super Mario 64 (" + G.Repo.Dir + ") shortcut on your Desktop. If it's not there, go to the Manage page and click 'Create Shortcut'." +
                            Environment.NewLine + Environment.NewLine + "If the shortcut fails to launch the game, click 'Compile' again and then click 'Clear Repo'." +
                            Environment.NewLine + Environment.NewLine + "Exception: " + ex.GetType().Name + Environment.NewLine + Environment.NewLine + G.ExceptionPostMessage, MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "Exception"
                          );

                    OpenLogsFolderAction(logPath);
                }
            }
            else
            {
                BtnLaunch.Visible = false;
                Interaction.MsgBox("The " + G.Repo.Name + " executable appears to be missing." + Environment.NewLine + Environment.NewLine + "Please click 'Compile' again and then click 'Clear Repo'.", MsgBoxStyle.Critical | MsgBoxStyle.Question | MsgBoxStyle.SystemModal, "Warning");
            }

            // Restores the current directory in both the launched and missing-file paths, then
            // advances the tutorial state.
            Environment.CurrentDirectory = G.Path.AppFull;
            SetCurrTutorialStep();
        }

        /// <summary>
        /// Deselects only the named items that exist in the list box. Items that are missing are
        /// skipped rather than raising an error.
        /// </summary>
        private static void UnselectItems(ListBox lb, params string[] itemsToUnselect)
        {
            foreach (var itemToUnselect in itemsToUnselect)
            {
                if (lb.Items.Contains(itemToUnselect))
                {
                    lb.SetSelected(lb.Items.IndexOf(itemToUnselect), false);
                }
            }
        }

        /// <summary>
        /// Maps the build speed combo choice to a make -j argument stored in G.Build.Speed, and
        /// saves the choice in settings.
        /// </summary>
        private void CboBuildSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            string jValue;
            string sBuildSpeed = CboBuildSpeed.SelectedItem as string ?? "";

            switch (sBuildSpeed ?? "")
            {
                case "Slow":
                    jValue = "-j1"; // Very Slow
                    break;
                case "Normal":
                    // Convert.ToInt32 rounds half to even: 8 cores gives 4.0, so -j4. 5 cores
                    // gives 2.5, so -j2. 3 cores gives 1.5, so -j2.
                    jValue = "-j" + Convert.ToInt32(Environment.ProcessorCount / 2.0).ToString(); // Normal
                    break;
                case "Fast":
                    jValue = "-j" + Environment.ProcessorCount.ToString(); // Fast
                    break;
                case "Ultra":
                    // Twice the core count, e.g. 8 cores gives -j16.
                    jValue = "-j" + Convert.ToInt32(Environment.ProcessorCount * 2).ToString(); // Fast++
                    break;
                default:
                    // Any other or empty selection keeps the previous job argument unchanged.
                    jValue = G.Build.Speed;
                    break;
            }

            G.Build.Speed = jValue;
            Settings.Default.buildSpeed = CboBuildSpeed.SelectedItem.ToString();
        }

        private void Tc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The page-toggle button appears only on the two options pages, and only once a branch
            // is selected.
            BtnOptionsPages.Visible = LbBranch.SelectedItems.Count > 0 && (Tc.SelectedTab == PgOptions || Tc.SelectedTab == PgSavableOptions);
            if (Tc.SelectedTab == PgOptions)
            {
                // The toggle's caption names the other options page. BtnOptions_Click relies on
                // this pairing to switch between them.
                BtnOptionsPages.Text = "Savable Options";
                TtSm64pcBuilder2.SetToolTip(BtnOptionsPages, "Options within get saved between Builder2 runs");
            }
            else if (Tc.SelectedTab == PgSavableOptions)
            {
                BtnOptionsPages.Text = "Options";
                TtSm64pcBuilder2.SetToolTip(BtnOptionsPages, "Set build options, download ReShade" + Environment.NewLine + "and the Complete Save");
            }

            SetCurrTutorialStep();
        }

        /// <summary>
        /// Shared handler for the left-panel page buttons. It highlights the sender and sets every
        /// other panel button, except the custom textures/sounds install button, to the unselected
        /// color.
        /// </summary>
        void SetupButtonsPageBackColor(object sender, EventArgs e)
        {
            var pageButtons = PnlLeft.Controls.OfType<Button>().Where(x => !x.Equals(BtnInstallCustomTexturesSounds));

            foreach (var pageButton in pageButtons)
            {
                pageButton.BackColor = pageButton == sender ? selectedColor : unselectedColor;
            }
        }

        private void BtnSource_Click(object sender, EventArgs e)
        {
            PgSourceAction();
        }

        void PgSourceAction()
        {
            Tc.SelectTab(PgSource);

            // The color is set directly because this path can run without a click reaching
            // SetupButtonsPageBackColor.
            if (BtnSource.BackColor != selectedColor)
            {
                BtnSource.BackColor = selectedColor;
            }

            BtnSource.Select();
        }

        private void BtnManage_Click(object sender, EventArgs e)
        {
            // Refreshes the Manage page buttons before the page is shown, so they reflect the
            // current repo and files.
            SetupButtonClearRepo();
            ClearBuildVisibilityAndToolTip();
            SetupButtonShortcut();
            SetupLogsButtonsVisibility();
            Tc.SelectTab(PgManage);
            BtnManage.Select();
        }

        private void BtnOptions_Click(object sender, EventArgs e)
        {
            // && binds tighter than ||. PgOptions opens when the toggle is pressed from the
            // savable page, or when BtnOptions is pressed while its text is exactly "options".
            // Every other case opens PgSavableOptions.
            if (sender == BtnOptionsPages && Tc.SelectedTab == PgSavableOptions || sender == BtnOptions && BtnOptions.Text == "options")
            {
                // These tooltips embed the current repo dir and version, so they are rebuilt on
                // each visit rather than set once.
                TtSm64pcBuilder2.SetToolTip(LblMisc, "Here you may choose to download ReShade to the" + Environment.NewLine + "Desktop as well as download the Complete Save" + Environment.NewLine + Environment.NewLine + "When Builder2 opens the ReShade exe point it to" + Environment.NewLine + "the exe file in \"" + G.Repo.Dir + "\\build\\" + G.Repo.Version + "_pc\"" + Environment.NewLine + "in order to setup ReShade");
                TtSm64pcBuilder2.SetToolTip(BtnReShade, "Download ReShade to the Desktop" + Environment.NewLine + Environment.NewLine + "When Builder2 opens the ReShade exe point it to" + Environment.NewLine + "the exe file in \"" + G.Repo.Dir + "\\build\\" + G.Repo.Version + "_pc\"" + Environment.NewLine + "in order to setup ReShade");
                TtSm64pcBuilder2.SetToolTip(BtnCompleteSave, "Download the Complete Save" + Environment.NewLine + Environment.NewLine + "Selecting/installing Render96, Text Saves, repo/branch" + Environment.NewLine + "changes the type of the save that will be downloaded" + Environment.NewLine + Environment.NewLine + "No recompile needed to take effect" + Environment.NewLine + Environment.NewLine + "Won't take effect if Odyssey Mario's Moveset" + Environment.NewLine + "(latest version, Render96ex-master version is fine)" + Environment.NewLine + "is installed");
                Tc.SelectTab(PgOptions);
            }
            else
            {
                SetToolTipsStoreGHCreds();
                Tc.SelectTab(PgSavableOptions);
            }

            if (sender == BtnOptions)
            {
                BtnOptions.Select();
            }
            else
            {
                BtnOptionsPages.Select();
            }
        }

        private void BtnConversions_Click(object sender, EventArgs e)
        {
            Tc.SelectTab(PgConversions);
            BtnConversions.Select();
            SetupInstallDynOSPacksVisibility();
        }

        private void BtnModels_Click(object sender, EventArgs e)
        {
            // Luigi and Peach content is detected by marker files inside the repo dir.
            var luigiDetected = Utils.RepoDirContains(@"\actors\capswitch\fly.rgba32.png");
            var peachDetected = Utils.RepoDirContains(@"\actors\bubbly_tree\grass.rgba32.png");

            Tc.SelectTab(PgModels);
            BtnModels.Select();
            SetupInstallDynOSPacksVisibility();

            var pageListViews = PgModels.Controls.OfType<ListView>();

            // The Mario list opens first when conversions or packs are checked, for sm64plus or
            // sm64-port of the current branch, or when either marker file exists. Otherwise the
            // Pack list opens.
            if ((LvConversions.CheckedItems.Count + LvPack.CheckedItems.Count > 0 || G.Repo.Name == "sm64plus" || (G.Repo.Name ?? "") == "sm64-port-" + G.Repo.Branch) || luigiDetected || peachDetected)
            {
                BtnMarioAction();
                foreach (var listView in pageListViews)
                {
                    listView.Visible = listView == LvMario;
                }
            }
            else
            {
                BtnPackAction();
                foreach (var listView in pageListViews)
                {
                    listView.Visible = listView == LvPack;
                }
            }
        }

        /// <summary>
        /// Shared handler for the model category buttons. Exactly the list view paired with the
        /// sender is shown; a sender outside the six buttons hides them all.
        /// </summary>
        void SetupListViewsModelsCategoriesVisibility(object sender, EventArgs e)
        {
            var pageListViews = PgModels.Controls.OfType<ListView>();

            foreach (var pageListView in pageListViews)
            {
                var LoopVariable = pageListView;
                LoopVariable.Visible = sender == BtnPack && pageListView == LvPack || sender == BtnMario && pageListView == LvMario || sender == BtnPeach && pageListView == LvPeach || sender == BtnLuigi && pageListView == LvLuigi || sender == BtnWario && pageListView == LvWario || sender == BtnOther && pageListView == LvOther;
            }
        }

        private void BtnPack_Click(object sender, EventArgs e)
        {
            BtnPackAction();
        }

        void BtnPackAction()
        {
            BtnPack.Select();
            // Positions are in 96-DPI units scaled by the system DPI. At 1.25 scale, 182 becomes
            // 227.5, which Math.Round (half to even) turns into 228.
            BtnInstallDynOSPacksPageModels.Location = new Point((int)Round(182 * systemDPIX), (int)Round(155 * systemDPIY));
        }

        private void BtnMario_Click(object sender, EventArgs e)
        {
            BtnMarioAction();
        }

        void BtnMarioAction()
        {
            BtnMario.Select();
            // The Mario category puts the install button at a different spot (6, 407) than every
            // other category (182, 155).
            BtnInstallDynOSPacksPageModels.Location = new Point((int)Round(6 * systemDPIX), (int)Round(407 * systemDPIY));
        }

        private void BtnPeach_Click(object sender, EventArgs e)
        {
            BtnPeach.Select();
            BtnInstallDynOSPacksPageModels.Location = new Point((int)Round(182 * systemDPIX), (int)Round(155 * systemDPIY));
        }

        private void BtnLuigi_Click(object sender, EventArgs e)
        {
            BtnLuigiAction();
        }

        void BtnLuigiAction()
        {
            BtnLuigi.Select();
            BtnInstallDynOSPacksPageModels.Location = new Point((int)Round(182 * systemDPIX), (int)Round(155 * systemDPIY));
        }

        private void BtnWario_Click(object sender, EventArgs e)
        {
            BtnWarioAction();
        }

        void BtnWarioAction()
        {
            BtnWario.Select();
            BtnInstallDynOSPacksPageModels.Location = new Point((int)Round(182 * systemDPIX), (int)Round(155 * systemDPIY));
        }

        private void BtnOther_Click(object sender, EventArgs e)
        {
            BtnOtherAction();
        }

        void BtnOtherAction()
        {
            BtnOther.Select();
            BtnInstallDynOSPacksPageModels.Location = new Point((int)Round(182 * systemDPIX), (int)Round(155 * systemDPIY));
        }

        private void BtnDynOS_Click(object sender, EventArgs e)
        {
            // The DynOS pack list is refreshed before visibility is worked out, since visibility
            // may depend on what the list holds.
            LbDynOSPacksRefresh();
            SetupDynOSVisibility();
            Tc.SelectTab(PgDynOS);
            BtnDynOS.Select();
        }

        private void BtnLevels_Click(object sender, EventArgs e)
        {
            Tc.SelectTab(PgLevels);
            BtnLevels.Select();
        }

        void BtnPatches_Click(object sender, EventArgs e)
        {
            // The installed-patch list is refreshed first so visibility reflects the current
            // files.
            LbPatchesInstalledRefresh();
            SetupPatchesVisibility();

            // The tooltip names the current repo, so it is rebuilt on each visit.
            var strPatches = "Select what custom patches to install/uninstall/delete" + Environment.NewLine + Environment.NewLine + "You can select as many as you want at a time" + Environment.NewLine + Environment.NewLine + "¡¡¡ENSURE THAT YOU ONLY SELECT CUSTOM PATCHES" + Environment.NewLine + "COMPATIBLE WITH " + G.Repo.Name + "!!!";
            TtSm64pcBuilder2.SetToolTip(LblCustomPatches, strPatches);
            TtSm64pcBuilder2.SetToolTip(LbCustomPatches, strPatches);
            TtSm64pcBuilder2.SetToolTip(BtnCustomPatchesAdd, "Lets you select custom patches to be added to the list" + Environment.NewLine + "('.patch' files)" + Environment.NewLine + Environment.NewLine + "¡¡¡ENSURE THAT YOU ONLY SELECT CUSTOM PATCHES" + Environment.NewLine + "COMPATIBLE WITH " + G.Repo.Name + "!!!");

            Tc.SelectTab(PgPatches);

            BtnPatches.Select();

            // For the coop repos, whose names again include the current branch, users are warned
            // that all players need the same patch set.
            if ((G.Repo.Name ?? "") == "sm64ex-coop-" + G.Repo.Branch || (G.Repo.Name ?? "") == BuildBases.B.sm64ex_coop_dev.coop().Repo + "-" + G.Repo.Branch)
            {
                Interaction.MsgBox("Make sure that all players apply the same set of patches." + Environment.NewLine + Environment.NewLine + "Does not matter for Pitch Shifting Removal.", MsgBoxStyle.Critical | MsgBoxStyle.Question | MsgBoxStyle.SystemModal, "Warning");
            }
        }

        private void BtnTextures_Click(object sender, EventArgs e)
        {
            Tc.SelectTab(PgTextures);
            BtnTextures.Select();
            // The installed list is refreshed before any existing texture selection is re-applied
            // through LbTexturesAction. Visibility is set last.
            LbTexturesInstalledRefresh();
            if (LbTextures.SelectedItems.Count > 0)
            {
                LbTexturesAction();
            }

            SetupTexturesVisibility();
        }

        private void BtnOverview_Click(object sender, EventArgs e)
        {
            PgOverviewAction();
        }

        /// <summary>
        /// Shows the Overview page with a read-only summary of every selection, putting the section
        /// headers in bold.
        /// </summary>
        internal void PgOverviewAction()
        {
            // The other buttons are reset only when Overview is not already highlighted, which
            // saves redundant color updates.
            if (BtnOverview.BackColor == unselectedColor)
            {
                var pageButtons = PnlLeft.Controls.OfType<Button>().Where(x => !x.Equals(BtnInstallCustomTexturesSounds));

                foreach (var pageButton in pageButtons)
                {
                    pageButton.BackColor = unselectedColor;
                }

                BtnOverview.BackColor = selectedColor;
            }

            Tc.SelectTab(PgOverview);
            BtnOverview.Select();

            RtbLeft.Text = "";
            RtbRight.Text = "";
            string strBuildOptions = "";
            string strVersion = "";
            string strRenderAPI = "";
            string strConversions = "";
            string strPack = "";
            string strMario = "";
            string strPeach = "";
            string strLuigi = "";
            string strWario = "";
            string strOther = "";
            string strActorsRestore = "";
            string strLevels = "";
            string strPatches = "";
            string strTextures = "";

            // Each item is prefixed with a newline, so it sits on its own line under its header.
            // An empty section leaves the header alone on its line.
            foreach (string item in LbBuild.SelectedItems)
            {
                strBuildOptions = strBuildOptions + Environment.NewLine + item;
            }

            foreach (string item in LbVersion.SelectedItems)
            {
                strVersion = strVersion + Environment.NewLine + item;
            }

            foreach (string item in LbRenderAPI.SelectedItems)
            {
                strRenderAPI = strRenderAPI + Environment.NewLine + item;
            }

            foreach (var item in LvConversions.CheckedItems.OfType<ListViewItem>())
            {
                strConversions = strConversions + Environment.NewLine + item.Text;
            }

            foreach (var item in LvPack.CheckedItems.OfType<ListViewItem>())
            {
                strPack = strPack + Environment.NewLine + item.Text;
            }

            foreach (var item in LvMario.CheckedItems.OfType<ListViewItem>())
            {
                strMario = strMario + Environment.NewLine + item.Text;
            }

            foreach (var item in LvPeach.CheckedItems.OfType<ListViewItem>())
            {
                strPeach = strPeach + Environment.NewLine + item.Text;
            }

            foreach (var item in LvLuigi.CheckedItems.OfType<ListViewItem>())
            {
                strLuigi = strLuigi + Environment.NewLine + item.Text;
            }

            foreach (var item in LvWario.CheckedItems.OfType<ListViewItem>())
            {
                strWario = strWario + Environment.NewLine + item.Text;
            }

            foreach (var item in LvOther.CheckedItems.OfType<ListViewItem>())
            {
                strOther = strOther + Environment.NewLine + item.Text;
            }

            // The restore-actors choice is a flag rather than a list, so it is shown as the
            // button's caption under Models.
            if (actorsRestore)
            {
                strActorsRestore = strActorsRestore + Environment.NewLine + BtnRestoreActors.Text;
            }

            foreach (var item in LvLevels.CheckedItems.OfType<ListViewItem>())
            {
                strLevels = strLevels + Environment.NewLine + item.Text;
            }

            foreach (var item in LvPatches.CheckedItems.OfType<ListViewItem>())
            {
                strPatches = strPatches + Environment.NewLine + item.Text;
            }

            foreach (string item in LbTextures.SelectedItems)
            {
                strTextures = strTextures + Environment.NewLine + item;
            }

            // The Models section joins the pack, the four character lists, Other and the
            // restore-actors entry under a single header.
            RtbLeft.Text = "Build Options:" + strBuildOptions + Environment.NewLine + Environment.NewLine + "Version:" + strVersion + Environment.NewLine + Environment.NewLine + "Render API:" + strRenderAPI + Environment.NewLine + Environment.NewLine + "Conversion:" + strConversions + Environment.NewLine + Environment.NewLine + "Models:" + strPack + strMario + strPeach + strLuigi + strWario + strOther + strActorsRestore + Environment.NewLine + Environment.NewLine + "Levels:" + strLevels;
            // "es" is added only for more than one selected patch, so zero or one selection shows
            // "Custom Patch:".
            RtbRight.AppendText("Custom Patch" + (LbCustomPatches.SelectedItems.Count > 1 ? "es" : string.Empty) + ":\n");
            foreach (string item in LbCustomPatches.SelectedItems)
            {
                RtbRight.AppendText(item + Environment.NewLine);
            }

            RtbRight.AppendText(Environment.NewLine + "Patches:" + strPatches);

            // The Textures section is listed only when the texture archive is beta_hud.
            if (G.Resource.TextureArchive == "beta_hud")
            {
                RtbRight.AppendText(Environment.NewLine + Environment.NewLine + "Textures:" + strTextures + Environment.NewLine);
            }

            string[] boldTextsLeft = new string[] { "Build Options:", "Version:", "Render API:", "Conversion:", "Models:", "Levels:" };
            foreach (string boldText in boldTextsLeft)
            {
                // Find selects the first match, and the bold font is applied to that selection.
                _ = RtbLeft.Find(boldText);
                RtbLeft.SelectionFont = boldFontStyle;
            }

            // Only one of "Custom Patch:" and "Custom Patches:" is present, since "Custom
            // Patches:" does not contain "Custom Patch:". The search for the other one finds
            // nothing.
            string[] boldTextsRight = new string[] { "Custom Patch:", "Custom Patches:", "Patches:", "Textures:" };
            foreach (string boldText in boldTextsRight)
            {
                // "Patches:" also appears inside "Custom Patches:", which comes earlier. Searching
                // in reverse lands on the later standalone Patches header instead.
                _ = RtbRight.Find(boldText, boldText == "Patches:" ? RichTextBoxFinds.Reverse : RichTextBoxFinds.None);
                RtbRight.SelectionFont = boldFontStyle;
            }
        }

        /// <summary>
        /// Moves focus to the Overview button so the summary text boxes do not keep focus or a
        /// caret.
        /// </summary>
        void DisableRtbSelection(object sender, EventArgs e)
        {
            _ = BtnOverview.Focus();
        }

        /// <summary>
        /// Recursively collects descendants of type T. For each child, its own descendants come
        /// first, and the direct children are appended at the end. The starting control itself is
        /// never included.
        /// </summary>
        private static IEnumerable<T> FindControls<T>(Control ctl) where T : Control
        {
            var ctlChildren = ctl.Controls.Cast<Control>();
            return ctlChildren.SelectMany(e => FindControls<T>(e)).Concat(ctlChildren).OfType<T>();
        }

        private void LnkEasterEgg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _ = Interaction.MsgBox("                    CUMVEST MODE                    ", MsgBoxStyle.SystemModal, "Achievement: Easter Egg Found!");
            MSYS2.SetupAction(13, false);
        }

        private void LblBuilder2Version_Click(object sender, EventArgs e)
        {
            // Opens the change log window, passing changes.txt and a title built from the current
            // builder version.
            AboutBox frmChangeLog = new AboutBox();

            frmChangeLog.Open("changes.txt", "sm64pcBuilder2 - " + G.Builder2Version + " - ChangeLog", 650, 600);
        }
    }
}
