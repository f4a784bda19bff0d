using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using sm64pcBuilder2.Globals;
using sm64pcBuilder2.Modules;
using sm64pcBuilder2.Properties;
using static sm64pcBuilder2.Globals.Main;

namespace sm64pcBuilder2
{
    public partial class Sm64pcBuilder2 : Form
    {
        private void SetToolTips()
        {
            string toolTip1 = "SM64 PC Port Central Discord server invite";
            TtSm64pcBuilder2.SetToolTip(PbSm64pcPortCentralInvitePageSource, toolTip1);
            TtSm64pcBuilder2.SetToolTip(PbSm64pcPortCentralInvitePanelTop, toolTip1);
            toolTip1 = "Select what DynOS packs to delete" + Constants.vbCrLf + Constants.vbCrLf + "You can select as many as you want at a time";
            TtSm64pcBuilder2.SetToolTip(LblDynOSPacks, toolTip1);
            TtSm64pcBuilder2.SetToolTip(LbDynOSPacks, toolTip1);
            toolTip1 = "A list of patches currently installed" + Constants.vbCrLf + "Select to uninstall" + Constants.vbCrLf + Constants.vbCrLf + "Multiple selections are allowed";
            TtSm64pcBuilder2.SetToolTip(LblPatchesInstalled, toolTip1);
            TtSm64pcBuilder2.SetToolTip(LbPatchesInstalled, toolTip1);
            toolTip1 = "Select what texture/sound packs to uninstall" + Constants.vbCrLf + Constants.vbCrLf + "You can select as many as you want at a time";
            TtSm64pcBuilder2.SetToolTip(LblTexturesInstalled, toolTip1);
            TtSm64pcBuilder2.SetToolTip(LbTexturesInstalled, toolTip1);
            toolTip1 = "Sets build options. These do not persist between builds," + Constants.vbCrLf + "so you need to select them each time you compile";
            TtSm64pcBuilder2.SetToolTip(LblBuild, toolTip1);
            TtSm64pcBuilder2.SetToolTip(LbBuild, toolTip1);
            toolTip1 = "Sets the preferred version for the current repo" + Constants.vbCrLf + "(some audio problems may occur in 'European')";
            TtSm64pcBuilder2.SetToolTip(LblVersion, toolTip1);
            TtSm64pcBuilder2.SetToolTip(LbVersion, toolTip1);
            toolTip1 = "Makes use of 'shallow' git repos to save space" + Constants.vbCrLf + "(pruning may take a bit more time however)";
            TtSm64pcBuilder2.SetToolTip(LblShallow, toolTip1);
            TtSm64pcBuilder2.SetToolTip(ChkShallowRepo, toolTip1);
            TtSm64pcBuilder2.SetToolTip(ChkShallowTextures, toolTip1);
            toolTip1 = "Once installed, use the desktop shortcut" + Constants.vbCrLf + "or click the Launch button, pause, press Z," + Constants.vbCrLf + "select Model Packs, and enable the pack" + Constants.vbCrLf + "(compile the game to run it)" + Constants.vbCrLf + Constants.vbCrLf + "Doesn't require recompiling";
            TtSm64pcBuilder2.SetToolTip(BtnInstallDynOSPacksPageConversions, toolTip1);
            TtSm64pcBuilder2.SetToolTip(BtnInstallDynOSPacksPageModels, toolTip1);
            TtSm64pcBuilder2.SetToolTip(LblBuilder2Version, "Click to open the ChangeLog");
            TtSm64pcBuilder2.SetToolTip(BtnSource, "Select/change and download a source repository");
            TtSm64pcBuilder2.SetToolTip(BtnManage, "Manage repository, shortcut," + Constants.vbCrLf + "and solve dependencies problems");
            TtSm64pcBuilder2.SetToolTip(BtnConversions, "Choose from mods that change the game drastically" + Constants.vbCrLf + Constants.vbCrLf + "If an item that you want to install appears crossed" + Constants.vbCrLf + "out, you may either need to change repo/branch or" + Constants.vbCrLf + "click Clear Repo on the Manage page");
            TtSm64pcBuilder2.SetToolTip(BtnModels, "Choose from models that replace various characters/objects" + Constants.vbCrLf + Constants.vbCrLf + "If an item that you want to install appears crossed" + Constants.vbCrLf + "out, you may either need to change repo/branch or" + Constants.vbCrLf + "click Clear Repo on the Manage page");
            TtSm64pcBuilder2.SetToolTip(BtnDynOS, "Add/delete DynOS packs");
            TtSm64pcBuilder2.SetToolTip(BtnDynOSPacksAdd, "Lets you select DynOS packs to be added to the list" + Constants.vbCrLf + Constants.vbCrLf + "Ensure that the folder contains '.bin' file/s");
            TtSm64pcBuilder2.SetToolTip(BtnDynOSPacksDelete, "Delete all stored DynOS packs" + Constants.vbCrLf + Constants.vbCrLf + "You may also delete only individual packs" + Constants.vbCrLf + "by selecting them in the ListBox and clicking" + Constants.vbCrLf + "'Delete Selected DynOS Pack/s'");
            TtSm64pcBuilder2.SetToolTip(BtnDynOSPacksDeleteSelected, "Only delete the DynOS packs that are selected");
            TtSm64pcBuilder2.SetToolTip(BtnLevels, "Level replacements");
            TtSm64pcBuilder2.SetToolTip(BtnPatches, "Game-changing modifications" + Constants.vbCrLf + "(physics, enhancements, etc.)");
            TtSm64pcBuilder2.SetToolTip(BtnTextures, "Install/uninstall texture packs and" + Constants.vbCrLf + "uninstall custom textures/sounds" + Constants.vbCrLf + Constants.vbCrLf + "Most of the texture packs support updates" + Constants.vbCrLf + "To check for an update, select a texture pack" + Constants.vbCrLf + "again and click Update");
            TtSm64pcBuilder2.SetToolTip(LbTextures, "Install/uninstall texture packs" + Constants.vbCrLf + Constants.vbCrLf + "Most of the texture packs support updates" + Constants.vbCrLf + "To check for an update, select a texture pack" + Constants.vbCrLf + "again and click Update");
            TtSm64pcBuilder2.SetToolTip(BtnOverview, "Check what options/mods, etc. are chosen" + Constants.vbCrLf + Constants.vbCrLf + "Useful for telling what went wrong when" + Constants.vbCrLf + "the game fails to build");
            TtSm64pcBuilder2.SetToolTip(BtnLaunch, "Launch the game" + Constants.vbCrLf + Constants.vbCrLf + "If the game appears blurry open the shortcut's" + Constants.vbCrLf + "'Properties' > 'Compatibility' > 'Change high DPI settings,'" + Constants.vbCrLf + "checkmark 'Override high DPI scaling behavior,' and set" + Constants.vbCrLf + "scaling to Application");
            TtSm64pcBuilder2.SetToolTip(BtnCompile, "Build an exe to play the game");
            TtSm64pcBuilder2.SetToolTip(BtnRepoDirAdd, "Add a new repository name");
            TtSm64pcBuilder2.SetToolTip(BtnRepoDirDefault, "Restore default repository name");
            TtSm64pcBuilder2.SetToolTip(BtnReinstallDepends, "Forcibly reinstall all required" + Constants.vbCrLf + "build dependencies");
            TtSm64pcBuilder2.SetToolTip(BtnMSYSUpdate, "Update all required build dependencies" + Constants.vbCrLf + "to their latest versions");
            TtSm64pcBuilder2.SetToolTip(BtnClearLogsFolder, "Clear all logs from the logs folder");
            TtSm64pcBuilder2.SetToolTip(BtnOpenLogsFolder, "Open the logs folder with the" + Constants.vbCrLf + "latest log selected");
            TtSm64pcBuilder2.SetToolTip(BtnMSYSChange, "Reselect MSYS2 folder" + Constants.vbCrLf + "Default name: msys" + G.Machine.Bits + (string.IsNullOrEmpty(Settings.Default.msys2ActualDir) ? string.Empty : Constants.vbCrLf + Constants.vbCrLf + "Current MSYS2 folder:" + Constants.vbCrLf + Settings.Default.msys2ActualDir));
            TtSm64pcBuilder2.SetToolTip(ChkAutoLaunch, "Whether or not to launch the game upon successful build");
            TtSm64pcBuilder2.SetToolTip(ChkShortcut, "Whether or not to create a shortcut on your Desktop");
            TtSm64pcBuilder2.SetToolTip(ChkShortcutIcon, "Whether or not to set shortcut icon when repo doesn't specify its own" + Constants.vbCrLf + Constants.vbCrLf + "(icon embedding fails when building from a unicode and/or spaced" + Constants.vbCrLf + "path, in which case default icon will be used instead of repo icon)");
            TtSm64pcBuilder2.SetToolTip(ChkUpdateRepo, "Whether or not to update a repo every time you start a build");
            TtSm64pcBuilder2.SetToolTip(ChkNoPride, "Turns off rainbow output in the terminal");
            TtSm64pcBuilder2.SetToolTip(ChkTutorial, "Turns off flashing tutorial text");
            TtSm64pcBuilder2.SetToolTip(ChkOpenFolder, "Whether or not to open the folder upon successful build");
            TtSm64pcBuilder2.SetToolTip(BtnRestoreActors, "Use this if you want to uninstall all models" + Constants.vbCrLf + "You can for example install other models" + Constants.vbCrLf + "with this option selected or compile with" + Constants.vbCrLf + "no custom models at all. Useful since it" + Constants.vbCrLf + "allows to uninstall models without having" + Constants.vbCrLf + "to click 'Clear Repo' when recompiling");
            TtSm64pcBuilder2.SetToolTip(BtnCustomPatchesDelete, "Delete all stored custom patches" + Constants.vbCrLf + Constants.vbCrLf + "You may also delete only individual patches" + Constants.vbCrLf + "by selecting them in the ListBox and clicking" + Constants.vbCrLf + "'Delete Selected Custom Patch/es'");
            TtSm64pcBuilder2.SetToolTip(BtnCustomPatchesDeleteSelected, "Only delete the custom patches that are selected");
            TtSm64pcBuilder2.SetToolTip(BtnPatchesUninstall, "Uninstall all patches that are selected" + Constants.vbCrLf + Constants.vbCrLf + "This doesn't delete the copies of" + Constants.vbCrLf + "patches stored in your \"mods/patches\"" + Constants.vbCrLf + "folder, nor does it delete custom patches." + Constants.vbCrLf + "To delete custom patches, select them and" + Constants.vbCrLf + "click the buttons starting with \"Delete\" on" + Constants.vbCrLf + "this page");
        }

        private void SetToolTipInstallCustomTexturesSounds()
        {
            string files = "'.zip'";
            string zip = "A gfx folder and in it at least one of the following folders (+ at least one '.png' file):" + Constants.vbCrLf + "actors, levels, textures" + Constants.vbCrLf + Constants.vbCrLf + "And/or a sound folder that includes at least one of these files:" + Constants.vbCrLf + "bank_sets, sequences.bin, sound_data.ctl, sound_data.tbl";
            if ((G.Repo.Name ?? "") == "Moon64-" + G.Repo.Branch)
            {
                files = "'.bit'/'.zip'";
                zip = zip.Replace("A gfx", "An assets\\graphics").Replace("a sound", "an assets\\sound") + Constants.vbCrLf + Constants.vbCrLf + "A properties.json file is also required.";
            }

            string toolTip1 = "Lets you install custom texture packs and sound packs (" + files + " files)" + Constants.vbCrLf + "(a " + files + " can contain both textures and sounds)" + Constants.vbCrLf + Constants.vbCrLf + "The " + files + " should only contain:" + Constants.vbCrLf + Constants.vbCrLf + zip;
            string repoName = G.Repo.Name ?? "";
            if (repoName == "sm64plus"
                || repoName == "sm64ex-alo-" + G.Repo.Branch
                || repoName == "Render96ex-master"
                || repoName == "sm64ex-coop-" + G.Repo.Branch
                || repoName == BuildBases.B.sm64ex_coop_dev.coop().Repo + "-" + G.Repo.Branch
                || repoName == "sm64ex-master"
                || repoName == "sm64ex-nightly")
            {
                string toolTip = "External Data";
                if (G.Repo.Name.Equals("sm64plus"))
                    toolTip = "Custom Textures";
                toolTip1 = toolTip1 + Constants.vbCrLf + Constants.vbCrLf + "This requires '" + toolTip + ".' If you have already compiled" + Constants.vbCrLf + "without '" + toolTip + "' recompile the game after installing zip/s" + Constants.vbCrLf + "using this button (the option will be forced on 'Compile' when" + Constants.vbCrLf + "Builder2 detects any custom zip in the res folder, so you don't need to" + Constants.vbCrLf + "select it after installing custom textures/sounds).";
            }

            TtSm64pcBuilder2.SetToolTip(BtnInstallCustomTexturesSounds, toolTip1);
        }

        private void SetToolTipDownload()
        {
            TtSm64pcBuilder2.SetToolTip(BtnDownload, "Download " + G.Repo.Name + Constants.vbCrLf + Constants.vbCrLf + "This is the first step towards getting your build ready");
        }

        private void SetToolTipRepoDir()
        {
            string toolTip1 = "Type new text and press Enter" + Constants.vbCrLf + "or click the 'Add' button" + Constants.vbCrLf + "to add a new repository name" + Constants.vbCrLf + Constants.vbCrLf + "Click the arrow to select one of" + Constants.vbCrLf + "the added/detected folders" + Constants.vbCrLf + Constants.vbCrLf + "Useful trick:" + Constants.vbCrLf + "If the custom name contains" + Constants.vbCrLf + G.Repo.Name + " it will only show" + Constants.vbCrLf + "up when " + G.Repo.Name + " is selected" + Constants.vbCrLf + Constants.vbCrLf + "Example:" + Constants.vbCrLf + G.Repo.Name + "-whatever";
            TtSm64pcBuilder2.SetToolTip(LblRepoDir, toolTip1);
            TtSm64pcBuilder2.SetToolTip(CboRepoDir, toolTip1);
        }

        private void SetToolTipRenderAPI()
        {
            string toolTip1 = "Sets the preferred render API for the current repo";
            if (G.Repo.Name != "sm64plus" && (G.Repo.Name ?? "") != "sm64-port-" + G.Repo.Branch)
            {
                toolTip1 = toolTip1 + Constants.vbCrLf + "(mouse control and Discord RPC don't work in" + Constants.vbCrLf + "DirectX 11/12 yet)";
            }

            TtSm64pcBuilder2.SetToolTip(LblRenderAPI, toolTip1);
            TtSm64pcBuilder2.SetToolTip(LbRenderAPI, toolTip1);
        }

        private void SetToolTipsStoreGHCreds()
        {
            string toolTip1 = "Stores GitHub username and token in the .git-credentials file in" + Constants.vbCrLf + Settings.Default.msys2ActualDir + "\\home\\" + G.Path.UserNameCensored + " the moment you input them when" + Constants.vbCrLf + "downloading/updating a private repo" + Constants.vbCrLf + "With this option enabled you only have to type your credentials one time" + Constants.vbCrLf + "until your token expires" + Constants.vbCrLf + "Useful if you work with private repos" + Constants.vbCrLf + "Keep it checked if all/most of your work takes place on one GitHub" + Constants.vbCrLf + "account; otherwise, uncheck" + Constants.vbCrLf + "This option does not override/disable the credential helper setting if" + Constants.vbCrLf + "it's already set, e.g. 'cache'" + Constants.vbCrLf + "If you're planning to send someone your MSYS2 folder be sure to first" + Constants.vbCrLf + "disable this, press Compile or Install/Update in Textures, and (if" + Constants.vbCrLf + "credentials file exists) press Y to let Builder2 delete your credentials" + Constants.vbCrLf + "file" + Constants.vbCrLf + Constants.vbCrLf;
            TtSm64pcBuilder2.SetToolTip(GpbStoreGHCreds, toolTip1 + ChkStoreGHCredsAllUsers.Text + " saves the setting (not the credentials file) to all MSYS2" + Constants.vbCrLf + "users; " + ChkStoreGHCredsUser.Text + " saves the setting to the currently logged in MSYS2 user" + Constants.vbCrLf + "Choose " + ChkStoreGHCredsUser.Text + "/" + ChkStoreGHCredsAllUsers.Text + " if you want your credentials to be remembered on" + Constants.vbCrLf + "all repos; otherwise, " + ChkStoreGHCredsPerRepo.Text);
            TtSm64pcBuilder2.SetToolTip(ChkStoreGHCredsUser, toolTip1 + "Choose " + ChkStoreGHCredsUser.Text + " if you want the setting to be saved to the currently logged" + Constants.vbCrLf + "in MSYS2 user and want your credentials to be remembered on all repos" + Constants.vbCrLf + Constants.vbCrLf + "Config file location:" + Constants.vbCrLf + Settings.Default.msys2ActualDir + "\\home\\" + G.Path.UserNameCensored + "\\.gitconfig");
            TtSm64pcBuilder2.SetToolTip(ChkStoreGHCredsAllUsers, toolTip1 + "Choose " + ChkStoreGHCredsAllUsers.Text + " if you want the setting (not the credentials file) to" + Constants.vbCrLf + "be saved to all MSYS2 users and want your credentials to be remembered" + Constants.vbCrLf + "on all repos" + Constants.vbCrLf + Constants.vbCrLf + "Config file location:" + Constants.vbCrLf + Settings.Default.msys2ActualDir + "\\etc\\gitconfig");
            TtSm64pcBuilder2.SetToolTip(ChkStoreGHCredsPerRepo, toolTip1 + "Choose " + ChkStoreGHCredsPerRepo.Text + " if you want the setting (not the credentials file) to be" + Constants.vbCrLf + "saved to the " + (!G.Repo.Dir.Equals("NOREPODIR") ? G.Repo.Dir : "current repo") + " folder and want your credentials to be" + Constants.vbCrLf + "remembered only on specific repo folders" + Constants.vbCrLf + Constants.vbCrLf + "Config file location:" + Constants.vbCrLf + (!G.Repo.Dir.Equals("NOREPODIR") ? G.Repo.Dir : "<repo folder>") + "\\.git\\config");
        }

        private void SetupListBoxDrawModes()
        {
            IEnumerable<ListBox> listBoxes = FindControls<ListBox>(this);
            foreach (var lb in listBoxes)
                lb.DrawMode = DrawMode.OwnerDrawVariable;
        }

        private void CustomListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            var lb = (ListBox)sender;
            if (e.Index < 0)
                return;
            e.Graphics.FillRectangle(((e.State & DrawItemState.Selected) == DrawItemState.Selected) && lb.SelectionMode != SelectionMode.None ? hlBrush : bgBrush, e.Bounds);
            e.Graphics.DrawString(lb.Items[e.Index].ToString(), e.Font, fgBrush, e.Bounds);
        }

        private void CustomListBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            var lb = (ListBox)sender;
            var sf = e.Graphics.MeasureString(lb.Items[e.Index].ToString(), lb.Font);
            e.ItemHeight = (int)Math.Round(sf.Height);
            e.ItemWidth = (int)Math.Round(sf.Width);
        }

        private void SetupListViewDimensions()
        {
            IEnumerable<ListView> listViews = FindControls<ListView>(this);
            foreach (var lv in listViews)
            {
                foreach (ColumnHeader ch in lv.Columns)
                {
                    ch.AutoResize(ColumnHeaderAutoResizeStyle.None);
                    ch.Width = (int)Math.Round(ch.Width * systemDPIX);
                }
            }

            listViews = listViews.Where((lv) => lv.Dock.Equals(DockStyle.None));
            foreach (var x in listViews)
            {
                ListView listView = x;
                double fraction = systemDPIX % 1d;
                int step = fraction == 0d ? 5 : fraction == 0.5 ? 10 : fraction == 0.25 || fraction == 0.75 ? 15 : 0;
                listView.Width = step == 0 ? x.Width : Math.Abs((int)Math.Round(((listView.Width / systemDPIX) - (5 * (systemDPIX + systemDPIX))) * systemDPIX / step) * step);
            }
        }

        private void ListView_Selection_MouseUp(object sender, MouseEventArgs e)
        {
            var lv = (ListView)sender;
            foreach (ListViewItem lvi in lv.Items)
            {
                lvi.Focused = false;
                lvi.Selected = false;
                var rect = lvi.GetBounds(ItemBoundsPortion.Label);
                var rect2 = lvi.GetBounds(ItemBoundsPortion.Label);
                rect.Width += (int)Math.Round((lv.FindItemWithText("Preview", true, 0, false) is null ? 270d : 200d) * systemDPIX);
                rect2.Width += (int)Math.Round(270d * systemDPIX);
                if (rect.Contains(e.Location))
                {
                    lvi.Checked = !lvi.Checked;
                }
                else if (!lv.MultiSelect && !rect2.Contains(e.Location))
                {
                    lvi.Checked = false;
                }
            }
        }

        private void ListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            var lv = (ListView)sender;
            foreach (ListViewItem lvi in lv.Items)
            {
                lvi.Focused = false;
                lvi.Selected = false;
            }
        }

        private void Conversions_Models_MouseMove(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo hit = ((ListView)sender).HitTest(e.Location);
            Cursor = hit.Item is not null && e.Location.X > 410d * systemDPIX ? Cursors.Hand : Cursors.Default;
        }

        private void LvConversions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            G.Other.Conversion = "";
            if (LvConversions.CheckedItems.Count > 0)
            {
                foreach (ListViewItem lvi in LvConversions.CheckedItems)
                {
                    switch (lvi.Text ?? "")
                    {
                        case "Chao Bandstand":
                            {
                                G.Other.Conversion = "CHAOBANDSTAND";
                                break;
                            }

                        case "Render96":
                            {
                                G.Other.Conversion = "RENDER96P";
                                if (LvMario.CheckedItems.Count == 0)
                                {
                                    LV.Check(LvMario, BuildBases.C.Model.Mario.Render96_Mario);
                                }

                                if (LvPeach.CheckedItems.Count == 0)
                                {
                                    LV.Check(LvPeach, BuildBases.C.Model.Peach.Render96_Peach);
                                }

                                if (LvLuigi.CheckedItems.Count == 0)
                                {
                                    LV.Check(LvLuigi, BuildBases.C.Model.Luigi.Render96_Luigi);
                                }

                                if (LvWario.CheckedItems.Count == 0)
                                {
                                    LV.Check(LvWario, BuildBases.C.Model.Wario.Render96_Wario);
                                }

                                break;
                            }

                        case "SM64: Sonic Edition Plus!":
                            {
                                G.Other.Conversion = "SONICPLUS";
                                if (!(Utils.ShouldEnableSonicPlus() && Utils.ShouldEnableSonicPlusOMM(BuildBases.C.Conversion.SM64_Sonic_Edition_Plus[0])))
                                {
                                    LV.Uncheck(LvConversions, BuildBases.C.Conversion.SM64_Sonic_Edition_Plus);
                                }

                                break;
                            }

                        case "Super Mario MoonShine 64":
                            {
                                G.Other.Conversion = "MOONSHINE64";
                                break;
                            }

                        case "Super Oney 64":
                            {
                                G.Other.Conversion = "SUPERONEY64";
                                break;
                            }
                    }
                }
            }

            SetupInstallDynOSPacksVisibility();
        }

        private void LvConversions_MouseDown(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo hit = LvConversions.HitTest(e.Location);
            if (hit.Item is null || !(e.Location.X > 410d * systemDPIX) || e.Button != MouseButtons.Left)
            {
                return;
            }

            switch (hit.Item.Text ?? "")
            {
                case "Chao Bandstand":
                    {
                        Process.Start("https://youtu.be/oeAgAAtaBaU");
                        break;
                    }

                case "Render96":
                    {
                        Process.Start((G.Repo.Name == "Render96ex-master") ? "https://youtu.be/LojUTDalfUY" : "https://youtu.be/uJiKlXhPbRI");
                        break;
                    }

                case "SM64: Sonic Edition Plus!":
                    {
                        Process.Start("https://youtu.be/p29PgbayPYk");
                        break;
                    }

                case "Super Mario MoonShine 64":
                    {
                        Process.Start("https://youtu.be/x7DF-IiBvQY");
                        break;
                    }

                case "Super Oney 64":
                    {
                        Process.Start("https://youtu.be/iLRLGPnv3k8");
                        break;
                    }
            }
        }
    }
}
