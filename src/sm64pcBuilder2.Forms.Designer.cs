namespace sm64pcBuilder2
{
    using Microsoft.VisualBasic;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Sm64pcBuilder2 : Form
    {
        private void LbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            LblSelectedRepo.Font = new Font("Segoe UI", 10.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            if (LbBranch.SelectedItems.Count > 0)
            {
                _ = Globals.Main.G.Repo.Branch = LbBranch.SelectedItem.ToString();
            }

            switch (LbRepo.SelectedItem as string ?? "")
            {
                case "Saturn":
                    Properties.Settings.Default.branchSaturn = Globals.Main.G.Repo.Branch;
                    break;

                case "Moon64":
                    Globals.Main.G.Repo.Dir = (LbBranch.SelectedItem as string ?? "") switch
                    {
                        "main" => Properties.Settings.Default.repoDirMoon64Main,
                        "dev" => Properties.Settings.Default.repoDirMoon64Dev,
                        _ => Globals.Main.G.Repo.Dir,
                    };
                    Properties.Settings.Default.branchMoon64 = Globals.Main.G.Repo.Branch;
                    break;

                case "sm64rt":
                    Properties.Settings.Default.branchSm64rt = Globals.Main.G.Repo.Branch;
                    break;

                case "sm64plus":
                    Properties.Settings.Default.branchSm64plus = Globals.Main.G.Repo.Branch;
                    break;

                case "sm64ex-alo":
                    Properties.Settings.Default.branchSm64exAlo = Globals.Main.G.Repo.Branch;
                    break;

                case "Render96ex":
                    switch (LbBranch.SelectedItem as string ?? "")
                    {
                        case "master":
                            if (!Properties.Settings.Default.enableRender96exMaster && Interaction.MsgBox("This is an outdated snapshot of Render96ex.\r\n" + "All the latest fixes and optimizations are found in tester_rt64alpha and tester.\r\n" + "The Render96 pack Render96ex-master offers is also out of date.\r\n\r\n" + "Are you sure you want to select Render96ex-master?", MsgBoxStyle.Question | MsgBoxStyle.YesNo | MsgBoxStyle.DefaultButton2 | MsgBoxStyle.SystemModal, "Warning") == MsgBoxResult.No)
                            {
                                LbBranch.SelectedItem = Properties.Settings.Default.branchRender96ex;
                                break;
                            }

                            Properties.Settings.Default.enableRender96exMaster = true;
                            Globals.Main.G.Repo.Dir = Properties.Settings.Default.repoDirRender96exMaster;
                            break;
                        case "tester":
                            Globals.Main.G.Repo.Dir = Properties.Settings.Default.repoDirRender96exTester;
                            if (!Properties.Settings.Default.warningShownRender96exTester)
                            {
                                _ = Interaction.MsgBox("Ray tracing is optional. To activate it and the RTX Render96 DynOS pack download, go to Savable Options and select RT64 as your render API.", MsgBoxStyle.Question | MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "Warning");
                                Properties.Settings.Default.warningShownRender96exTester = true;
                            }

                            break;
                        case "tester_rt64alpha":
                            Globals.Main.G.Repo.Dir = Properties.Settings.Default.repoDirRender96exTesterRt64alpha;
                            if (!Properties.Settings.Default.warningShownRender96exTester)
                            {
                                _ = Interaction.MsgBox("Ray tracing is optional. To activate it and the RTX Render96 DynOS pack download, go to Savable Options and select RT64 as your render API.", MsgBoxStyle.Question | MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "Warning");
                                Properties.Settings.Default.warningShownRender96exTester = true;
                            }

                            LblSelectedRepo.Font = boldFontStyle;
                            break;
                    }

                    Properties.Settings.Default.branchRender96ex = Globals.Main.G.Repo.Branch;
                    break;

                case "sm64ex-coop":
                    Properties.Settings.Default.branchSm64exCoop = Globals.Main.G.Repo.Branch;
                    break;

                case var coopDevRepo when coopDevRepo == (Globals.BuildBases.B.sm64ex_coop_dev.coop().Repo ?? ""):
                    LblSelectedRepo.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                    Properties.Settings.Default.branchSm64exCoopDev = Globals.Main.G.Repo.Branch;
                    break;

                case "sm64ex":
                case "sm64-port":
                    switch (LbRepo.SelectedItem?.ToString() ?? "")
                    {
                        case "sm64ex":
                            switch (LbBranch.SelectedItem as string ?? "")
                            {
                                case "master":
                                    if (!Properties.Settings.Default.enableSm64exMaster && Interaction.MsgBox("This is an outdated snapshot of sm64ex.\r\n" + "All the latest fixes and optimizations are found in nightly.\r\n" + "sm64ex-nightly also has way better mod support.\r\n\r\n" + "Are you sure you want to select sm64ex-master?", MsgBoxStyle.Question | MsgBoxStyle.YesNo | MsgBoxStyle.DefaultButton2 | MsgBoxStyle.SystemModal, "Warning") == MsgBoxResult.No)
                                    {
                                        LbBranch.SelectedItem = Properties.Settings.Default.branchSm64ex;
                                        break;
                                    }

                                    Properties.Settings.Default.enableSm64exMaster = true;
                                    Globals.Main.G.Repo.Dir = Properties.Settings.Default.repoDirSm64exMaster;
                                    break;
                                case "nightly":
                                    Globals.Main.G.Repo.Dir = Properties.Settings.Default.repoDirSm64exNightly;
                                    break;
                            }

                            Properties.Settings.Default.branchSm64ex = Globals.Main.G.Repo.Branch;
                            break;
                        case "sm64-port":
                            Properties.Settings.Default.branchSm64Port = Globals.Main.G.Repo.Branch;
                            break;
                    }

                    break;
            }

            LblSelectedRepo.Text = LbRepo.SelectedItem + "\r\n" + Globals.Main.G.Repo.Branch;
            Globals.Main.G.Repo.Name = LbRepo.SelectedItem + (LbRepo.SelectedItem.ToString() == "sm64plus" ? string.Empty : "-" + Globals.Main.G.Repo.Branch);

            Modules.Populate.BuildBases_BranchChange();

            PopulateComboBoxRepoDir();

            SetupControlVisibility();

            SetupTexturesVisibility();
            SetToolTipInstallCustomTexturesSounds();
            SetToolTipDownload();
            SetToolTipRepoDir();
            SetToolTipRenderAPI();
        }

        private void ChkShallowRepo_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.shallowRepo = ChkShallowRepo.Checked;
            Globals.Main.G.Other.ShallowRepo = ChkShallowRepo.Checked ? "SHALLOWREPO" : "";
        }

        private void ChkShallowTextures_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.shallowTextures = ChkShallowTextures.Checked;
            Globals.Main.G.Other.ShallowTextures = ChkShallowTextures.Checked ? "SHALLOWTEXTURES" : "";
        }

        private void ChkAutoLaunch_CheckedChanged(object sender, EventArgs e) => Properties.Settings.Default.autoLaunch = ChkAutoLaunch.Checked;

        private void ChkOpenFolder_CheckedChanged(object sender, EventArgs e) => Properties.Settings.Default.openFolder = ChkOpenFolder.Checked;

        private void ChkShortcut_CheckedChanged(object sender, EventArgs e) => Properties.Settings.Default.shortcut = ChkShortcut.Checked;

        private void ChkShortcutIcon_CheckedChanged(object sender, EventArgs e) => Properties.Settings.Default.shortcutIcon = ChkShortcutIcon.Checked;

        private void ChkUpdateRepo_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.updateRepo = ChkUpdateRepo.Checked;
            Globals.Main.G.Other.UpdateRepo = ChkUpdateRepo.Checked ? "UPDATEREPO" : "";
        }

        private void ChkNoPride_CheckedChanged(object sender, EventArgs e) => Properties.Settings.Default.noPride = ChkNoPride.Checked;

        private void ChkTutorial_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.tutorial = ChkTutorial.Checked;
            TmrTutorial.Enabled = ChkTutorial.Checked;

            if (!ChkTutorial.Checked)
            {
                TutorialColorsReset();
            }
        }

        private void ChkStoreGHCreds_CheckedChanged(object sender, EventArgs e)
        {
            // Deselect others in grouping when selecting a new option or if there are multiple selected (normally because one is selected in settings and hence can't be included with sender.Checked)
            IEnumerable<CheckBox> chks = GpbStoreGHCreds.Controls.OfType<CheckBox>();
            int chksCheckedCount = chks.Where(x => x.Checked).Count();
            CheckBox chkToUncheck = chks.Where(x => !(x.Equals(sender) && x.CheckState.Equals(CheckState.Checked)) && x.Checked && chksCheckedCount > 1).SingleOrDefault();
            if (chkToUncheck != null)
            {
                chkToUncheck.Checked = false;
            }

            Properties.Settings.Default.storeGitHubCredentialsUser = ChkStoreGHCredsUser.Checked;
            Properties.Settings.Default.storeGitHubCredentialsAllUsers = ChkStoreGHCredsAllUsers.Checked;
            Properties.Settings.Default.storeGitHubCredentialsPerRepo = ChkStoreGHCredsPerRepo.Checked;

            Globals.Main.G.Other.StoreGHCreds = string.Empty;
            if (chksCheckedCount.Equals(0))
            {
                return;
            }

            Globals.Main.G.Other.StoreGHCreds = chks.Where(x => x.Checked).Single().Text switch
            {
                var currentMode when currentMode == (ChkStoreGHCredsUser.Text ?? "") => "STOREGHCREDSUSER",
                var currentMode when currentMode == (ChkStoreGHCredsAllUsers.Text ?? "") => "STOREGHCREDSALLUSERS",
                var currentMode when currentMode == (ChkStoreGHCredsPerRepo.Text ?? "") => "STOREGHCREDSPERREPO",
                _ => Globals.Main.G.Other.StoreGHCreds,
            };
        }

        private void BtnMSYSUpdate_Click(object sender, EventArgs e) => MSYSUpdateAction(true);

        private static void MSYSUpdateAction(bool msysForceUpdate = false)
        {
            if (msysForceUpdate || (DateTime.Today - Properties.Settings.Default.msys2LastUpdate).TotalDays >= Globals.Main.G.MSYSExpireDays)
            {
                _ = Modules.MSYS2.SetupAction(5, msysForceUpdate);
            }
        }

        private void BtnMSYSChange_Click(object sender, EventArgs e) => MSYSChangeAction(Globals.Enums.N.MSYSChangeMode.Forced);

        internal bool MSYSChangeAction(Globals.Enums.N.MSYSChangeMode mode = Globals.Enums.N.MSYSChangeMode.Prompt)
        {
            string tempMSYS2DirectoryDir = Properties.Settings.Default.msys2Dir, tempMSYS2DirectoryDirActual = Properties.Settings.Default.msys2ActualDir;
            bool pathValid = true;

            if (mode.Equals(Globals.Enums.N.MSYSChangeMode.Forced))
            {
                Properties.Settings.Default.msys2Custom = true;
                Properties.Settings.Default.msys2Dir = "";
                Properties.Settings.Default.msys2ActualDir = "";
                if (!Modules.MSYS2.CheckDir(Reselect: false))
                {
                    Properties.Settings.Default.msys2Dir = tempMSYS2DirectoryDir;
                    Properties.Settings.Default.msys2ActualDir = tempMSYS2DirectoryDirActual;
                    Properties.Settings.Default.msys2Custom = !string.IsNullOrEmpty(tempMSYS2DirectoryDirActual) && !Modules.MSYS2.IsDefault(tempMSYS2DirectoryDirActual);
                    pathValid = false;
                }
            }
            else if (mode.Equals(Globals.Enums.N.MSYSChangeMode.Prompt) || mode.Equals(Globals.Enums.N.MSYSChangeMode.Startup))
            {
                if (!Modules.MSYS2.CheckDir(Reselect: mode.Equals(Globals.Enums.N.MSYSChangeMode.Prompt)))
                {
                    Properties.Settings.Default.msys2Custom = false;
                    Properties.Settings.Default.msys2Dir = "";
                    Properties.Settings.Default.msys2ActualDir = "";
                    pathValid = false;
                }
            }

            TtSm64pcBuilder2.SetToolTip(BtnMSYSChange, "Reselect MSYS2 folder" + Environment.NewLine + $"Default name: msys{Globals.Main.G.Machine.Bits}" + (string.IsNullOrEmpty(Properties.Settings.Default.msys2ActualDir) ? string.Empty : Environment.NewLine + Environment.NewLine + $"Current MSYS2 folder:" + Environment.NewLine + Properties.Settings.Default.msys2ActualDir));

            return pathValid;
        }

        private void BtnReinstallDepends_Click(object sender, EventArgs e)
        {
            Globals.Main.G.Other.ReinstallDepends = "REINSTALLDEPENDS";
            _ = Modules.MSYS2.SetupAction(4);
            Globals.Main.G.Other.ReinstallDepends = "";
        }

        private void BtnClearRepo_Click(object sender, EventArgs e) => ClearRepoAction();

        private static void ClearRepoAction() => _ = Modules.MSYS2.SetupAction(Modules.Utils.RepoDirExists() ? (byte)1 : (byte)0);

        private void SetupButtonClearRepo()
        {
            BtnClearRepo.Visible = Globals.Main.G.Repo.Dir != "NOREPODIR" && LbBranch.SelectedItems.Count > 0 && Modules.Utils.RepoDirExists();

            string whatAboutSaves = string.Empty;
            if (Globals.Main.G.Repo.Name == $"Saturn-{Globals.Main.G.Repo.Branch}" || Globals.Main.G.Repo.Name == $"Render96ex-{Globals.Main.G.Repo.Branch}" || Globals.Main.G.Repo.Name == "sm64ex-nightly")
            {
                whatAboutSaves = $"DynOS models, texture packs, and ";
            }
            else if (Globals.Main.G.Repo.Name == $"{Globals.BuildBases.B.sm64ex_coop.coop().Repo}-{Globals.BuildBases.B.sm64ex_coop.coop().Branch}" || Globals.Main.G.Repo.Name == $"{Globals.BuildBases.B.sm64ex_coop_dev.coop().Repo}-{Globals.Main.G.Repo.Branch}")
            {
                whatAboutSaves = $"lua mods, DynOS models and textures, texture packs, and ";
            }
            else if (Globals.Main.G.Repo.Name != $"sm64-port-{Globals.Main.G.Repo.Branch}")
            {
                whatAboutSaves = $"texture packs and ";
            }
            TtSm64pcBuilder2.SetToolTip(BtnClearRepo, $"Clear everything in {Globals.Main.G.Repo.Dir} except:{Environment.NewLine}{Environment.NewLine}{whatAboutSaves}save data{Environment.NewLine}{Environment.NewLine}This is often required when changing models/patches.");
        }

        private void BtnClearBuild_Click(object sender, EventArgs e) => ClearBuildAction();

        private static void ClearBuildAction()
        {
            if (Modules.FS.Directory.Exists(Modules.Utils.GetBuildPath(false)))
            {
                _ = Modules.MSYS2.SetupAction(2);
            }
        }

        private void BtnOpenLogsFolder_Click(object sender, EventArgs e)
        {
            if (Modules.FS.Directory.Exists(Globals.Main.G.Dir.Logs) && Modules.FS.Directory.EnumerateFiles(Globals.Main.G.Dir.Logs, "BuilderLog_*_*.txt").Any())
            {
                var d = new DirectoryInfo(Globals.Main.G.Dir.Logs);
                FileInfo[] Files = d.GetFiles("BuilderLog_*_*.txt");
                FileInfo[] f = Files.OrderByDescending(file => file.LastWriteTime).ToArray();
                OpenLogsFolderAction(Modules.FS.CombinePath(Globals.Main.G.Dir.Logs, f.First().ToString()));
            }
            else
            {
                SetupLogsButtonsVisibility();
            }
        }

        internal static void OpenLogsFolderAction(string logToSelect) => _ = Process.Start("explorer.exe", $"/select, \"{logToSelect}\"");

        private void BtnClearLogsFolder_Click(object sender, EventArgs e)
        {
            Modules.FS.Directory.Delete(Globals.Main.G.Dir.Logs, Globals.Enums.N.ExceptionMode.NoExit);
            Modules.FS.Directory.Create(Globals.Main.G.Dir.Logs, Globals.Enums.N.ExceptionMode.ImmediateExit);
            SetupLogsButtonsVisibility();
        }

        private void SetupLogsButtonsVisibility()
        {
            IEnumerable<Button> logsFolderButtons = PgManage.Controls.OfType<Button>().Where(x => x.Name.Contains("Logs"));
            bool exists = Modules.FS.Directory.Exists(Globals.Main.G.Dir.Logs) && Modules.FS.Directory.EnumerateFiles(Globals.Main.G.Dir.Logs, "BuilderLog_*_*.txt").Any();
            foreach (Button i in logsFolderButtons)
            {
                i.Visible = exists;
            }
        }

        private void LbBuild_SelectedIndexChanged(object sender, EventArgs e)
        {
            Globals.Main.G.Build.Options.Clear();
            ListBox.SelectedObjectCollection selectOpts = LbBuild.SelectedItems;
            if (selectOpts.Count > 0)
            {
                if (selectOpts.Contains("Better Camera"))
                {
                    Globals.Main.G.Build.Options.Add("BETTERCAMERA=1");
                }
                if (selectOpts.Contains("High FPS PC"))
                {
                    Globals.Main.G.Build.Options.Add("HIGH_FPS_PC=1");
                }
                if (selectOpts.Contains("No Drawing Distance"))
                {
                    Globals.Main.G.Build.Options.Add("NODRAWINGDISTANCE=1");
                }
                if (selectOpts.Contains("Texture Fix"))
                {
                    Globals.Main.G.Build.Options.Add("TEXTURE_FIX=1");
                }
                if (selectOpts.Contains("External Data"))
                {
                    Globals.Main.G.Build.Options.Add("EXTERNAL_DATA=1");
                }
                if (selectOpts.Contains("Discord RPC"))
                {
                    Globals.Main.G.Build.Options.Add("DISCORDRPC=1");
                }
                if (selectOpts.Contains("Text Saves"))
                {
                    Globals.Main.G.Build.Options.Add("TEXTSAVES=1");
                }
                if (selectOpts.Contains("Buffed Enemies"))
                {
                    Globals.Main.G.Build.Options.Add("BUFFED_ENEMIES=1");
                }
                if (selectOpts.Contains("Coins No Heal"))
                {
                    Globals.Main.G.Build.Options.Add("COINS_NO_HEAL=1");
                }
                if (selectOpts.Contains("Drain HP Constant"))
                {
                    Globals.Main.G.Build.Options.Add("DRAIN_HP_CONSTANT=1");
                }
                if (selectOpts.Contains("Double Lava Dmg"))
                {
                    Globals.Main.G.Build.Options.Add("DOUBLE_LAVA_DMG=1");
                }
                if (selectOpts.Contains("Double Koopa Speed"))
                {
                    Globals.Main.G.Build.Options.Add("DOUBLE_KOOPA_SPEED=1");
                }
                if (selectOpts.Contains("Chaos Lite"))
                {
                    Globals.Main.G.Build.Options.Add("CHAOS_LITE=1");
                }
                if (selectOpts.Contains("A Btn Drain"))
                {
                    Globals.Main.G.Build.Options.Add("A_BTN_DRAIN=1");
                }
                if (selectOpts.Contains("B Btn Drain"))
                {
                    Globals.Main.G.Build.Options.Add("B_BTN_DRAIN=1");
                }
                if (selectOpts.Contains("Z Btn Drain"))
                {
                    Globals.Main.G.Build.Options.Add("Z_BTN_DRAIN=1");
                }
                if (selectOpts.Contains("Hardcore"))
                {
                    Globals.Main.G.Build.Options.Add("HARDCORE=1");
                }
                if (selectOpts.Contains("Daredevil"))
                {
                    Globals.Main.G.Build.Options.Add("DAREDEVIL=1");
                }
                if (selectOpts.Contains("Green Demon"))
                {
                    Globals.Main.G.Build.Options.Add("GREEN_DEMON=1");
                }
                if (selectOpts.Contains("Move Badge"))
                {
                    Globals.Main.G.Build.Options.Add("MOVE_BADGES=1");
                }
                if (selectOpts.Contains("Super Mode"))
                {
                    Globals.Main.G.Build.Options.Add("SUPER_MODE=1");
                }
                if (selectOpts.Contains("Level Select"))
                {
                    Globals.Main.G.Build.Options.Add("LEVEL_SELECT=1");
                }
                if (selectOpts.Contains("Tobin MOP Objects Port"))
                {
                    Globals.Main.G.Build.Options.Add("PORT_MOP_OBJS=1");
                }
                if (selectOpts.Contains("Windows Console"))
                {
                    Globals.Main.G.Build.Options.Add("WINDOWS_CONSOLE=1");
                }
                if (selectOpts.Contains("Debug"))
                {
                    Globals.Main.G.Build.Options.Add("DEBUG=1");
                }
                if (selectOpts.Contains("Transparency GL"))
                {
                    Globals.Main.G.Build.Options.Add("TRANSPARENCY_GL=1");
                }
            }
        }

        private void LbVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Save and change version
            Globals.Main.G.Repo.Version = (LbVersion.SelectedItem as string ?? "") switch
            {
                "American" => "us",
                "Japanese" => "jp",
                "European" => "eu",
                "Shindou" => "sh",
                _ => Globals.Main.G.Repo.Version,
            };
            if (LbVersion.SelectedItems.Count > 0)
            {
                switch (Globals.Main.G.Repo.Name ?? "")
                {
                    case "sm64plus"
                    or "Render96ex-tester"
                    or "Render96ex-tester_rt64alpha":
                    case var saturnName when saturnName == $"Saturn-{Globals.Main.G.Repo.Branch}":
                    case var moon64Name when moon64Name == $"Moon64-{Globals.Main.G.Repo.Branch}":
                        break;
                    default:
                        switch (Globals.Main.G.Repo.Name ?? "")
                        {
                            case var coopName when coopName == $"sm64ex-coop-{Globals.Main.G.Repo.Branch}":
                            case var coopDevName when coopDevName == $"{Globals.BuildBases.B.sm64ex_coop_dev.coop().Repo}-{Globals.Main.G.Repo.Branch}":
                                break;
                            case var aloName when aloName == $"sm64ex-alo-{Globals.Main.G.Repo.Branch}":
                                Properties.Settings.Default.versionShindou = LbVersion.SelectedItem.ToString();
                                break;
                            default:
                                Properties.Settings.Default.version = LbVersion.SelectedItem.ToString();
                                break;
                        }

                        break;
                }

                Globals.Main.G.Build.Version = "VERSION=" + Globals.Main.G.Repo.Version;
            }

            SetupControlVisibility();

            // Update texture names so build doesn't have to rename them
            SetupTexturesVisibility();
            Modules.Utils.RenameZips();
            Modules.Utils.RenameRender96Characters();
            Modules.FS.Directory.Delete(Modules.FS.CombinePath(Modules.Utils.GetExtDir(), "NOTEXTUREARCHIVE"), Globals.Enums.N.ExceptionMode.NoExit);
        }
    }
}
