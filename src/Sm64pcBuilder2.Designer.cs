using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using sm64pcBuilder2.Forms;
using sm64pcBuilder2.Globals;
using static sm64pcBuilder2.Globals.BuildBases;
using static sm64pcBuilder2.Globals.Enums;
using FS = sm64pcBuilder2.Modules.FS;
using UT = sm64pcBuilder2.Modules.Utils;
using PC = sm64pcBuilder2.Modules.Populate;
using P = sm64pcBuilder2.Properties;

namespace sm64pcBuilder2
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class Sm64pcBuilder2 : Form
    {
        private readonly Color bgColor = System.Drawing.Color.FromArgb(54, 57, 63);
        private readonly Color selectedColor = System.Drawing.Color.FromArgb(57, 60, 67);
        private readonly Color highlightColor = System.Drawing.Color.FromArgb(32, 34, 37);
        private readonly Color unselectedColor = System.Drawing.Color.FromArgb(47, 49, 54);
        private readonly Color textColor = System.Drawing.Color.FromKnownColor(KnownColor.White);
        private readonly SolidBrush fgBrush = new SolidBrush(System.Drawing.Color.White);
        private readonly Font boldFontStyle = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
        private N.TutorialStep currTutorialStep;
        internal readonly double systemDPIX;
        internal readonly double systemDPIY;
        private int colorVersion;
        private int colorTutorial;
        private bool ranTutorial;
        private bool actorsRestore;
        private readonly SolidBrush bgBrush;
        private readonly SolidBrush hlBrush;

        #region "   Windows Form Designer generated code   "

        public Sm64pcBuilder2()
        {
            using (var graphics = CreateGraphics())
            {
                systemDPIX = graphics.DpiX / 96f;
                systemDPIY = graphics.DpiY / 96f;
            }
            bgBrush = new SolidBrush(bgColor);
            hlBrush = new SolidBrush(highlightColor);

            InitializeComponent();
            UT.CheckStartup();
            // The update check reads a setting: a broken settings file is reset before it.
            TestSettings();
            var updateCheckResult = MsgBoxResult.Yes;
            if (UT.IsWindows7Minus())
            {
                updateCheckResult = Interaction.MsgBox("Would you like to check for an update to Builder2?" + Environment.NewLine + Environment.NewLine + "Note: You may experience a longer than normal Builder2 load time during this update check." + "", MsgBoxStyle.YesNo | MsgBoxStyle.Information | MsgBoxStyle.SystemModal, UT.GetWindowsVersion() + " Update Check");
            }

            if (updateCheckResult == MsgBoxResult.Yes)
                CheckForUpdate(P.Settings.Default.updateXml, 800, 600);
            Icon = UT.LoadAppIcon(0);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label LblInstructions;
        internal System.Windows.Forms.LinkLabel LnkInfoCredits;
        internal System.Windows.Forms.ListBox LbTextures;
        internal System.Windows.Forms.ListBox LbRepo;
        internal System.Windows.Forms.Panel PnlLeft;

        internal System.Windows.Forms.Button BtnSource;

        internal System.Windows.Forms.TabControl Tc;
        internal System.Windows.Forms.TabPage PgSource;
        internal System.Windows.Forms.TabPage PgOptions;
        internal System.Windows.Forms.TabPage PgPatches;
        internal System.Windows.Forms.TabPage PgModels;
        internal System.Windows.Forms.Button BtnOptions;
        internal System.Windows.Forms.Panel PnlBottom;
        internal System.Windows.Forms.Button BtnTextures;
        internal System.Windows.Forms.Button BtnModels;
        internal System.Windows.Forms.Button BtnPatches;
        internal System.Windows.Forms.TabPage PgTextures;
        internal System.Windows.Forms.TabPage PgOverview;
        internal System.Windows.Forms.Button BtnOverview;
        internal System.Windows.Forms.Label LblBranch;
        internal System.Windows.Forms.Label LblRepo;
        internal System.Windows.Forms.LinkLabel LnkEasterEgg;
        internal System.Windows.Forms.ComboBox CboBuildSpeed;
        internal System.Windows.Forms.Label LblBuildSpeed;
        internal System.Windows.Forms.Label LblBuild;
        internal System.Windows.Forms.Label LblMisc;
        internal System.Windows.Forms.Label LblBuilder2Version;
        internal System.Windows.Forms.Timer TmrBuilder2Version;
        internal System.Windows.Forms.PictureBox PbSm64pcPortCentralInvitePageSource;
        internal System.Windows.Forms.Button BtnTexturesUninstall;
        internal System.Windows.Forms.Button BtnTexturesInstallUpdate;
        internal System.Windows.Forms.Button BtnCompile;
        internal System.Windows.Forms.Label LblTexturesInstalled;
        internal System.Windows.Forms.ListBox LbTexturesInstalled;

        internal System.Windows.Forms.Button BtnPatchesUninstall;
        internal System.Windows.Forms.Button BtnCustomPatchesDelete;

        internal System.Windows.Forms.Button BtnOptionsPages;
        internal System.Windows.Forms.TabPage PgSavableOptions;
        internal System.Windows.Forms.Label LblVersion;
        internal System.Windows.Forms.ListBox LbVersion;
        internal System.Windows.Forms.Label LblRenderAPI;
        internal System.Windows.Forms.ListBox LbRenderAPI;
        internal System.Windows.Forms.CheckBox ChkAutoLaunch;
        internal System.Windows.Forms.Label LblCustomPatches;
        internal System.Windows.Forms.ListBox LbCustomPatches;
        internal System.Windows.Forms.Button BtnCustomPatchesAdd;
        internal System.Windows.Forms.Button BtnConversions;
        internal System.Windows.Forms.TabPage PgConversions;
        internal System.Windows.Forms.ColumnHeader ClmConversionsName;
        internal System.Windows.Forms.ColumnHeader ClmConversionsAuthor;
        internal System.Windows.Forms.ColumnHeader ClmConversionsPreview;
        internal System.Windows.Forms.ListView LvPack;
        internal System.Windows.Forms.ColumnHeader ClmPackName;
        internal System.Windows.Forms.ColumnHeader ClmPackAuthor;
        internal System.Windows.Forms.ColumnHeader ClmPackPreview;
        internal System.Windows.Forms.ListView LvMario;
        internal System.Windows.Forms.ColumnHeader ClmMarioName;
        internal System.Windows.Forms.ColumnHeader ClmMarioAuthor;
        internal System.Windows.Forms.ColumnHeader ClmMarioPreview;
        internal System.Windows.Forms.ListView LvOther;
        internal System.Windows.Forms.ColumnHeader ClmOtherName;
        internal System.Windows.Forms.ColumnHeader ClmOtherAuthor;
        internal System.Windows.Forms.ColumnHeader ClmOtherPreview;
        internal System.Windows.Forms.ListView LvLuigi;
        internal System.Windows.Forms.ColumnHeader ClmLuigiName;
        internal System.Windows.Forms.ColumnHeader ClmLuigiAuthor;
        internal System.Windows.Forms.ColumnHeader ClmLuigiPreview;
        internal System.Windows.Forms.Button BtnInstallCustomTexturesSounds;
        internal System.Windows.Forms.Label LblSelectRepo;
        internal System.Windows.Forms.Label LblSelectedRepo;
        internal System.Windows.Forms.LinkLabel LnkMoreMods;
        internal System.Windows.Forms.LinkLabel LnkInfo;
        internal System.Windows.Forms.PictureBox PbSm64pcPortCentralInvitePanelTop;
        internal System.Windows.Forms.Panel PnlTop;
        internal System.Windows.Forms.Panel PnlRight;
        internal System.Windows.Forms.ListView LvConversions;
        internal System.Windows.Forms.Button BtnRestoreActors;
        internal System.Windows.Forms.Button BtnLaunch;
        internal System.Windows.Forms.CheckBox ChkShallowTextures;
        internal System.Windows.Forms.CheckBox ChkShallowRepo;
        internal System.Windows.Forms.Label LblShallow;
        internal System.Windows.Forms.Button BtnDownload;
        internal System.Windows.Forms.CheckBox ChkShortcut;
        internal System.Windows.Forms.CheckBox ChkUpdateRepo;
        internal System.Windows.Forms.ToolTip TtSm64pcBuilder2;
        internal System.Windows.Forms.Button BtnCustomPatchesDeleteSelected;
        internal System.Windows.Forms.Button BtnLuigi;
        internal System.Windows.Forms.Button BtnPack;
        internal System.Windows.Forms.Button BtnMario;
        internal System.Windows.Forms.Button BtnOther;
        internal System.Windows.Forms.RichTextBox RtbLeft;
        internal System.Windows.Forms.RichTextBox RtbRight;
        internal System.Windows.Forms.Timer TmrTutorial;
        internal System.Windows.Forms.TabPage PgManage;
        internal System.Windows.Forms.Button BtnManage;
        internal System.Windows.Forms.Button BtnMSYSUpdate;
        internal System.Windows.Forms.Button BtnReinstallDepends;
        internal System.Windows.Forms.Button BtnClearRepo;
        internal System.Windows.Forms.Button BtnClearBuild;
        internal System.Windows.Forms.CheckBox ChkNoPride;
        internal System.Windows.Forms.Button BtnCompleteSave;
        internal System.Windows.Forms.Button BtnReShade;
        internal System.Windows.Forms.Button BtnInstallDynOSPacksPageConversions;
        internal System.Windows.Forms.Button BtnInstallDynOSPacksPageModels;
        internal System.Windows.Forms.Button BtnRepoDirAdd;
        internal System.Windows.Forms.Label LblRepoDir;
        internal System.Windows.Forms.Button BtnRepoDirDefault;
        internal System.Windows.Forms.ComboBox CboRepoDir;
        internal System.Windows.Forms.Button BtnShortcut;
        internal System.Windows.Forms.Button BtnWario;
        internal System.Windows.Forms.ListView LvWario;
        internal System.Windows.Forms.ColumnHeader ClmWarioName;
        internal System.Windows.Forms.ColumnHeader ClmWarioAuthor;
        internal System.Windows.Forms.ColumnHeader ClmWarioPreview;
        internal System.Windows.Forms.CheckBox ChkOpenFolder;
        internal System.Windows.Forms.Button BtnMSYSChange;
        internal System.Windows.Forms.CheckBox ChkTutorial;
        internal System.Windows.Forms.ListBox LbBranch;
        internal System.Windows.Forms.ListBox LbBuild;
        internal System.Windows.Forms.LinkLabel LnkAbout;
        internal System.Windows.Forms.Button BtnDynOS;
        internal System.Windows.Forms.TabPage PgDynOS;
        internal System.Windows.Forms.Button BtnDynOSPacksDeleteSelected;
        internal System.Windows.Forms.Button BtnDynOSPacksDelete;
        internal System.Windows.Forms.Button BtnDynOSPacksAdd;
        internal System.Windows.Forms.Label LblDynOSPacks;
        internal System.Windows.Forms.ListBox LbDynOSPacks;
        internal System.Windows.Forms.Label LblPatchesInstalled;
        internal System.Windows.Forms.ListBox LbPatchesInstalled;
        internal System.Windows.Forms.CheckBox ChkShortcutIcon;
        internal System.Windows.Forms.Button BtnOpenLogsFolder;
        internal System.Windows.Forms.Button BtnClearLogsFolder;
        internal System.Windows.Forms.Button BtnPeach;
        internal System.Windows.Forms.ListView LvPeach;
        internal System.Windows.Forms.ColumnHeader ClmPeachName;
        internal System.Windows.Forms.ColumnHeader ClmPeachAuthor;
        internal System.Windows.Forms.ColumnHeader ClmPeachPreview;
        internal System.Windows.Forms.ListView LvPatches;
        internal System.Windows.Forms.ColumnHeader ClmPatchesName;
        internal System.Windows.Forms.ColumnHeader ClmPatchesVersion;
        internal System.Windows.Forms.ColumnHeader ClmPatchesAuthor;
        internal System.Windows.Forms.Button BtnLevels;
        internal System.Windows.Forms.TabPage PgLevels;
        internal System.Windows.Forms.ListView LvLevels;
        internal System.Windows.Forms.ColumnHeader ClmLevelsName;
        internal System.Windows.Forms.ColumnHeader ClmLevelsAuthor;
        internal System.Windows.Forms.ColumnHeader ClmLevelsPreview;
        internal System.Windows.Forms.CheckBox ChkStoreGHCredsPerRepo;
        internal System.Windows.Forms.CheckBox ChkStoreGHCredsAllUsers;
        internal System.Windows.Forms.CheckBox ChkStoreGHCredsUser;
        internal System.Windows.Forms.GroupBox GpbStoreGHCreds;

        private void Sm64pcBuilder2_Load(object sender, EventArgs e)
        {
            CenterToScreen();

            TestSettings();

            UT.CheckDirs();
            UT.CleanupDirs();
            UT.CleanupFiles();

            PC.BuildBases_Startup();

            SetupInitialItems();
            LoadSettings();

            PgSourceAction();
            SetupControlVisibility();
            LbCustomPatchesRefresh();
            SetToolTips();
            SetupListViewDimensions();
            SetupListBoxDrawModes();

            MSYSUpdateAction(false);

            LblBuilder2Version.Text = Main.G.Builder2Version;

            TmrBuilder2Version.Enabled = true;
        }

        private void Sm64pcBuilder2_Shown(object sender, EventArgs e)
        {
            UT.CheckSpace();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Oemtilde /* ` */)
            {
                var console = new Forms.Console();
                console.Open("sm64pcBuilder2 - " + Main.G.Builder2Version + " - Console", 400, 130);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Sm64pcBuilder2_FormClosing(object sender, FormClosingEventArgs e)
        {
            P.Settings.Default.Save();
        }

        private void CheckForUpdate(string url, int baseWidth = 660, int baseHeight = 650)
        {
            try
            {
                var curAssembly = GetType().Assembly;
                var updaterAssembly = Assembly.Load(UT.GetResourceData("AutoUpdater.NET.dll"));
                object autoUpdaterObj = null;
                var autoUpdaterType = updaterAssembly.GetType("AutoUpdaterDotNET.AutoUpdater");

                var updateFormSize = new Size(
                    (int)Math.Round((double)baseWidth * systemDPIX),
                    (int)Math.Round((double)baseHeight * systemDPIY)
                );
                FieldInfo fieldInfo = autoUpdaterType.GetField("UpdateFormSize");
                fieldInfo.SetValue(autoUpdaterObj, updateFormSize);

                string rndPath = FS.CombinePath(Environment.GetEnvironmentVariable("TEMP"), Path.GetRandomFileName());
                fieldInfo = autoUpdaterType.GetField("DownloadPath");
                fieldInfo.SetValue(autoUpdaterObj, rndPath);

                fieldInfo = autoUpdaterType.GetField("Synchronous");
                fieldInfo.SetValue(autoUpdaterObj, true);

                MethodInfo startMethodInfo = autoUpdaterType.GetMethod("Start", new Type[] { typeof(string), typeof(Assembly) });
                startMethodInfo.Invoke(autoUpdaterObj, new object[] { url, curAssembly });
            }
            catch
            {
            }
        }

        private static void TestSettings()
        {
            try
            {
                string.IsNullOrEmpty(P.Settings.Default.msys2ActualDir);
            }
            catch (Exception ex)
            {
                SettingsCatch(ex);
            }
        }

        private void SetupInitialItems()
        {
            CboBuildSpeed.Items.AddRange(new[] { "Slow", "Normal", "Fast", "Ultra" });
            string normalSpeed = "Normal - number of processors divided by two" + Environment.NewLine;
            string fastSpeed = "Fast - number of processors" + Environment.NewLine;
            switch (Environment.ProcessorCount)
            {
                case 1:
                    {
                        CboBuildSpeed.Items.Remove("Normal");
                        CboBuildSpeed.Items.Remove("Fast");
                        normalSpeed = string.Empty;
                        fastSpeed = string.Empty;
                        break;
                    }
                case 2:
                    {
                        CboBuildSpeed.Items.Remove("Normal");
                        normalSpeed = string.Empty;
                        break;
                    }
            }

            string strToolTip = "Determine how long it takes for the game to compile" + Environment.NewLine + Environment.NewLine + "A higher speed will generally result in faster builds, but" + Environment.NewLine + "will also take more system resources" + Environment.NewLine + Environment.NewLine + "You may need to change the build speed if your build fails" + Environment.NewLine + Environment.NewLine + "Slow - minimum speed" + Environment.NewLine + normalSpeed + fastSpeed + "Ultra - number of processors multiplied by two";
            TtSm64pcBuilder2.SetToolTip(LblBuildSpeed, strToolTip);
            TtSm64pcBuilder2.SetToolTip(CboBuildSpeed, strToolTip);
        }

        private void LoadSettings()
        {
            try
            {
                if (!P.Settings.Default.installedVersion.Equals(Main.G.Builder2Version))
                {
                    P.Settings.Default.Upgrade();
                    P.Settings.Default.installedVersion = Main.G.Builder2Version;
                    Main.G.MSYSExpireDays = -1;
                    P.Settings.Default.Save();
                }

                if (P.Settings.Default.installDate.Year.Equals(2020) && P.Settings.Default.installDate.Month.Equals(6) && P.Settings.Default.installDate.Day.Equals(25))
                {
                    P.Settings.Default.installDate = DateTime.Now;
                    P.Settings.Default.Save();
                }
                else if (Math.Abs(P.Settings.Default.secret / P.Settings.Default.installDate.Ticks - 0d) > 64d)
                {
                    LnkMoreMods.Location = new Point((int)Math.Round(352d * systemDPIX), (int)Math.Round(12d * systemDPIY));
                    LnkInfo.Location = new Point((int)Math.Round(433d * systemDPIX), (int)Math.Round(12d * systemDPIY));
                    LnkAbout.Location = new Point((int)Math.Round(466d * systemDPIX), (int)Math.Round(12d * systemDPIY));
                    var builder64Link = new LinkLabel()
                    {
                        Anchor = AnchorStyles.Top | AnchorStyles.Right,
                        AutoSize = true,
                        Font = new Font("Segoe UI", 10f, FontStyle.Regular, GraphicsUnit.Point, 0),
                        LinkColor = Color.White,
                        Location = new Point((int)Math.Round(513d * systemDPIX), (int)Math.Round(12d * systemDPIY)),
                        Margin = new Padding(2, 0, 2, 0),
                        Name = "LnkBuilder64",
                        Size = new Size((int)Math.Round(67d * systemDPIX), (int)Math.Round(19d * systemDPIY)),
                        TabIndex = 14,
                        TabStop = true,
                        Text = "Builder64",
                        VisitedLinkColor = Color.White,
                    };
                    builder64Link.LinkClicked += LnkBuilder64_LinkClicked;
                    PnlTop.Controls.Add(builder64Link);
                }

                if (P.Settings.Default.branchSaturn.Equals("machinima"))
                {
                    P.Settings.Default.branchSaturn = "legacy";
                }

                LbRepo.SelectedItem = P.Settings.Default.repo;

                if (P.Settings.Default.msys2LastUpdate.Year.Equals(2015))
                {
                    if (P.Settings.Default.msys2LastUpdate.Month.Equals(9))
                    {
                        if (P.Settings.Default.msys2LastUpdate.Day.Equals(16))
                        {
                            Main.G.MSYSExpireDays = -1;
                        }
                    }
                }

                ChkShallowRepo.Checked = P.Settings.Default.shallowRepo;
                ChkShallowTextures.Checked = P.Settings.Default.shallowTextures;
                ChkAutoLaunch.Checked = P.Settings.Default.autoLaunch;
                ChkShortcut.Checked = P.Settings.Default.shortcut;
                ChkShortcutIcon.Checked = P.Settings.Default.shortcutIcon;
                ChkUpdateRepo.Checked = P.Settings.Default.updateRepo;
                ChkNoPride.Checked = P.Settings.Default.noPride;

                ChkTutorial.Checked = P.Settings.Default.tutorial;
                TmrTutorial.Enabled = P.Settings.Default.tutorial;

                ChkOpenFolder.Checked = P.Settings.Default.openFolder;

                ChkStoreGHCredsUser.Checked = P.Settings.Default.storeGitHubCredentialsUser;
                ChkStoreGHCredsAllUsers.Checked = P.Settings.Default.storeGitHubCredentialsAllUsers;
                ChkStoreGHCredsPerRepo.Checked = P.Settings.Default.storeGitHubCredentialsPerRepo;

                CboBuildSpeed.SelectedItem = CboBuildSpeed.Items.Contains(P.Settings.Default.buildSpeed) ? P.Settings.Default.buildSpeed : "Slow";
            }
            catch (Exception ex)
            {
                SettingsCatch(ex);
            }
        }

        private static void SettingsCatch(Exception ex)
        {
            bool restart = true;
            string message = "Builder2's configuration will be reset and then the app will be restarted." + Environment.NewLine + Environment.NewLine + "Click OK to restart";
            try
            {
                // The broken file names itself; Mono's OpenExeConfiguration names another one.
                string config = (ex as System.Configuration.ConfigurationErrorsException)?.Filename ?? System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
                if (!FS.File.Delete(config, N.ExceptionMode.Silent))
                {
                    message = "- Click OK to exit" + Environment.NewLine + Environment.NewLine + "- Delete the following file:" + Environment.NewLine + "\"" + config.Replace(Environment.UserName, Main.G.Path.UserNameCensored) + "\"" + Environment.NewLine + Environment.NewLine + "- Launch Builder2 again:" + Environment.NewLine + "\"" + Main.G.Path.AppShort + FS.Path.DirectorySeparatorChar() + Main.G.Path.AppExe + "\"";
                    restart = false;
                }
            }
            catch
            {
                if (!FS.Directory.Delete(FS.CombinePath(Environment.GetEnvironmentVariable("LOCALAPPDATA"), Application.CompanyName), N.ExceptionMode.Silent))
                {
                    message = "- Click OK to exit" + Environment.NewLine + Environment.NewLine + "- Delete the following folder:" + Environment.NewLine + "\"" + FS.CombinePath(Environment.GetEnvironmentVariable("LOCALAPPDATA"), Application.CompanyName).Replace(Environment.UserName, Main.G.Path.UserNameCensored) + "\"" + Environment.NewLine + Environment.NewLine + "- Launch Builder2 again:" + Environment.NewLine + "\"" + Main.G.Path.AppShort + FS.Path.DirectorySeparatorChar() + Main.G.Path.AppExe + "\"";
                    restart = false;
                }
            }

            string fs = UT.WriteExceptionLog(ex.GetType().Name, ex.Message, ex.StackTrace);

            Interaction.MsgBox("A configuration error has occurred." + Environment.NewLine + Environment.NewLine + message + Environment.NewLine + Environment.NewLine + Environment.NewLine + "Exception: " + ex.GetType().Name + Environment.NewLine + Environment.NewLine + Main.G.ExceptionPostMessage, MsgBoxStyle.SystemModal | MsgBoxStyle.Critical, "Configuration Error");

            OpenLogsFolderAction(fs);

            if (restart)
            {
                Application.Restart();
            }

            Environment.Exit(0);
        }

        private void LbRepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string repo = LbRepo.SelectedItem as string ?? "";
            switch (repo)
            {
                case "Saturn":
                    {
                        Main.G.Repo.Dir = P.Settings.Default.repoDirSaturnLegacy;
                        break;
                    }
                case "sm64rt":
                    {
                        if (!UT.IsOSRT64Ready())
                        {
                            UT.NoRT64ForYou();
                            if (!string.IsNullOrEmpty(P.Settings.Default.repo) && (P.Settings.Default.repo ?? "") != (LbRepo.SelectedItem.ToString() ?? ""))
                            {
                                LbRepo.SelectedItem = P.Settings.Default.repo;
                            }
                            else
                            {
                                LbRepo.ClearSelected();
                                SetupControlVisibility();
                            }
                        }
                        else
                        {
                            if ((LblBuilder2Version.Text ?? "") == (Main.G.Builder2Version ?? "") && string.IsNullOrEmpty(Main.G.RT64Checked))
                            {
                                string rt64Mode = UT.ShouldEnableRT64("repo") ?? "";
                                switch (rt64Mode)
                                {
                                    case "Disabled":
                                        {
                                            if (!string.IsNullOrEmpty(P.Settings.Default.repo) && (P.Settings.Default.repo ?? "") != (LbRepo.SelectedItem.ToString() ?? ""))
                                            {
                                                LbRepo.SelectedItem = P.Settings.Default.repo;
                                            }
                                            else
                                            {
                                                LbRepo.ClearSelected();
                                                SetupControlVisibility();
                                            }

                                            return;
                                        }
                                    case "Hardware":
                                        {
                                            P.Settings.Default.repo = LbRepo.SelectedItem.ToString();
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }
                                }
                            }

                            Main.G.Repo.Dir = P.Settings.Default.repoDirSm64rtMaster;
                        }

                        break;
                    }
                case "sm64plus":
                    {
                        Main.G.Repo.Dir = LbRepo.SelectedItem.ToString();
                        break;
                    }
                case "sm64ex-alo":
                    {
                        Main.G.Repo.Dir = P.Settings.Default.repoDirSm64exAloMaster;
                        break;
                    }
                default:
                    {
                        if (repo == (B.sm64ex_coop.coop().Repo ?? ""))
                        {
                            Main.G.Repo.Dir = P.Settings.Default.repoDirSm64exCoopCoop;
                        }
                        else if (repo == (B.sm64ex_coop_dev.coop().Repo ?? ""))
                        {
                            Main.G.Repo.Dir = P.Settings.Default.repoDirSm64exCoopDevCoop;
                        }
                        else if (repo == "sm64-port")
                        {
                            Main.G.Repo.Dir = P.Settings.Default.repoDirSm64PortMaster;
                        }

                        break;
                    }
            }

            if (LbRepo.SelectedItems.Count > 0 && LbRepo.SelectedItem.ToString() != "sm64rt")
            {
                P.Settings.Default.repo = LbRepo.SelectedItem.ToString();
            }

            PC.BuildBases_RepoChange();
        }

        #endregion
    }
}
