using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Resources;
using System.Text.RegularExpressions;
using System.IO.Compression;

using GL = OpenTK.Graphics.OpenGL.GL;
using System.IO;
using sm64pcBuilder2.Modules;
using sm64pcBuilder2.Globals;
using System.Collections.Concurrent;

namespace sm64pcBuilder2
{
    public partial class Sm64pcBuilder2 : Form
    {
        internal void ClearBuildVisibilityAndToolTip()
        {
            BtnClearBuild.Visible = LbRepo.SelectedItems.Count > 0 && Modules.Utils.IsVersionPCClearable();
            BtnClearBuild.Text = "Clear " + Main.G.Repo.Version + "_pc";

            var toolTip = "";
            if (Main.G.Repo.Name == "Saturn-" + Main.G.Repo.Branch ||
                Main.G.Repo.Name == "Render96ex-" + Main.G.Repo.Branch ||
                Main.G.Repo.Name == "sm64ex-nightly")
            {
                toolTip = "DynOS models, texture packs, and ";
            }
            else if (Main.G.Repo.Name == BuildBases.B.sm64ex_coop.coop().Repo + "-" + BuildBases.B.sm64ex_coop.coop().Branch ||
                     Main.G.Repo.Name == BuildBases.B.sm64ex_coop_dev.coop().Repo + "-" + Main.G.Repo.Branch)
            {
                toolTip = "lua mods, DynOS models and textures, texture packs, and ";
            }
            else if (Main.G.Repo.Name != "sm64-port-" + Main.G.Repo.Branch)
            {
                toolTip = "texture packs and ";
            }

            TtSm64pcBuilder2.SetToolTip(BtnClearBuild, "Clear \"" + Main.G.Repo.Dir + "\\build\\" + Main.G.Repo.Version + "_pc\"" +
                                                                             " excluding:" + Environment.NewLine + Environment.NewLine +
                                                                             toolTip + "save data");
        }

        internal void ForceUS()
        {
            LbVersion.ClearSelected();
            LbVersion.SelectedItem = "American";
        }

        private void LbRenderAPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedItem = LbRenderAPI.SelectedItem as string ?? "";
            switch (selectedItem)
            {
                case var s when s == BuildBases.C.Renderer.OpenGL:
                    Main.G.Repo.RenderAPI = Main.G.Repo.Name == "sm64plus" ||
                                            Main.G.Repo.Name == "sm64-port-" + Main.G.Repo.Branch ?
                                            "ENABLE_OPENGL=1" : "";
                    break;

                case "DirectX 11":
                    Main.G.Repo.RenderAPI = Main.G.Repo.Name == "sm64plus" ||
                                            Main.G.Repo.Name == "sm64-port-" + Main.G.Repo.Branch ?
                                            "" : "RENDER_API=D3D11";
                    break;

                case var s when s == BuildBases.C.Renderer.OpenGL_Legacy:
                    Main.G.Repo.RenderAPI = "RENDER_API=GL_LEGACY";
                    break;

                case "DirectX 12":
                    Main.G.Repo.RenderAPI = Main.G.Repo.Name == "sm64plus" ||
                                            Main.G.Repo.Name == "sm64-port-" + Main.G.Repo.Branch ?
                                            "ENABLE_DX12=1" : "RENDER_API=D3D12";
                    break;

                case "RT64":
                    if (Main.G.Repo.Name != "sm64rt-" + Main.G.Repo.Branch && !Utils.IsOSRT64Ready())
                    {
                        Utils.NoRT64ForYou();
                        LbRenderAPI.SelectedItem = Properties.Settings.Default.renderApiRender96exTester;
                    }
                    else
                    {
                        if (Main.G.Repo.Name != "sm64rt-" + Main.G.Repo.Branch &&
                            LblBuilder2Version.Text == Main.G.Builder2Version && string.IsNullOrEmpty(Main.G.RT64Checked))
                        {
                            switch (Utils.ShouldEnableRT64("render API") ?? "")
                            {
                                case "Disabled":
                                    LbRenderAPI.SelectedItem = Properties.Settings.Default.renderApiRender96exTester;
                                    return;

                                case "Hardware":
                                    Properties.Settings.Default.renderApiRender96exTester = LbRenderAPI.SelectedItem.ToString();
                                    break;
                            }

                            Main.G.Repo.RenderAPI = "RENDER_API=RT64";
                        }
                        else
                        {
                            Main.G.Repo.RenderAPI = "RENDER_API=RT64";
                        }
                    }
                    break;
            }

            if (LbRenderAPI.SelectedItems.Count > 0 && LbRenderAPI.SelectedItem.ToString() != "RT64")
            {
                switch (Main.G.Repo.Name ?? "")
                {
                    case var s when s == BuildBases.B.Render96ex.tester().Repo + "-" + BuildBases.B.Render96ex.tester().Branch &&
                                    LbRenderAPI.SelectedItem.ToString() != "RT64":
                    case "Render96ex-tester_rt64alpha":
                        Properties.Settings.Default.renderApiRender96exTester = LbRenderAPI.SelectedItem.ToString();
                        break;

                    case var s when s == "sm64-port-" + Main.G.Repo.Branch:
                        Properties.Settings.Default.renderApiSm64Port = LbRenderAPI.SelectedItem.ToString();
                        break;

                    case var s when s == "Saturn-" + Main.G.Repo.Branch:
                    case var s1 when s1 == "Moon64-" + Main.G.Repo.Branch:
                    case var s2 when s2 == "sm64rt-" + Main.G.Repo.Branch:
                    case "sm64plus":
                        //Don't remember render API
                        break;

                    default:
                        Properties.Settings.Default.renderApiOthers = LbRenderAPI.SelectedItem.ToString();
                        break;
                }
            }
        }

        private void CboRepoDir_GotFocus(object sender, EventArgs e)
        {
            AcceptButton = BtnRepoDirAdd; //Changes default enter behavior
        }

        private void CboRepoDir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true; //Stops ding sound
            }
        }

        private void BtnRepoDirAdd_Click(object sender, EventArgs e)
        {
            BtnRepoDirAddAction();
        }

        private void BtnRepoDirAddAction()
        {
            var repoNames = new List<string>
            {
                "Saturn-legacy",
                "Moon64-main",
                "Moon64-dev",
                "sm64rt-master",
                "sm64plus",
                "sm64ex-alo-master",
                "Render96ex-master",
                "Render96ex-tester",
                "Render96ex-tester_rt64alpha",
                "sm64ex-coop-coop",
                BuildBases.B.sm64ex_coop_dev.coop().Repo + "-" + BuildBases.B.sm64ex_coop_dev.coop().Branch,
                "sm64ex-master",
                "sm64ex-nightly",
                "sm64-port-master"
            };
            repoNames.Remove(Main.G.Repo.Name);

            var repoNameParts = new List<string>
            {
                "Saturn",
                "Moon64",
                "sm64rt",
                "sm64plus",
                "Render96ex",
                "sm64ex",
                "sm64-port"
            };

            var repoDirText = CboRepoDir.Text.ToLower();

            bool isRepoDirExist = CboRepoDir.Items.Cast<string>().Any(i => i.ToLower().Equals(repoDirText));
            bool isCustomDirInvalid = Regex.Replace(repoDirText, @"[a-z0-9_@\-^!#%&+={}.]+", "").Length > 0;
            bool isCustomDirSameAsDefaultRepoName = repoDirText.Equals(Main.G.Repo.Name.ToLower());
            bool isCustomDirSameAsSelectedRepoName = LbRepo.SelectedItems.Count > 0 &&
                                                     repoDirText.Equals(LbRepo.SelectedItem.ToString().ToLower());
            bool isCustomDirForValidRender96ex = Main.G.Repo.Name == BuildBases.B.Render96ex.tester().Repo + "-" + BuildBases.B.Render96ex.tester().Branch &&
                                                 repoDirText.Contains((BuildBases.B.Render96ex.tester_rt64alpha().Repo + "-" + BuildBases.B.Render96ex.tester_rt64alpha().Branch).ToLower());
            bool isCustomDirForValisSm64exAlo = LbRepo.SelectedItems.Count > 0 &&
                                                LbRepo.SelectedItem.ToString() == "sm64ex" &&
                                                (repoDirText.Contains("sm64ex-alo".ToLower()) || repoDirText.Contains(BuildBases.B.sm64ex_coop.coop().Repo.ToLower()));
            bool isCustomDirForValidSm64exCoopDev = LbRepo.SelectedItem as string == BuildBases.B.sm64ex_coop.coop().Repo && repoDirText.Contains(BuildBases.B.sm64ex_coop_dev.coop().Repo.ToLower());
            bool isCustomDirSameAsDefaultRepo = repoDirText.Contains(Main.G.Repo.Name.ToLower());
            bool isCustomDirSameAsSelectedRepo = LbRepo.SelectedItems.Count > 0 && repoDirText.Contains(LbRepo.SelectedItem.ToString().ToLower());
            bool isCustomDirExistingDefaultRepoName = repoNames.Any(s => repoDirText.Contains(s.ToLower()));
            bool isCustomDirExistingSelectedRepoPart = repoNameParts.Any(s => repoDirText.Contains(s.ToLower()));

            if (!string.IsNullOrEmpty(repoDirText) && (repoDirText ?? "") != ("NOREPODIR".ToLower() ?? "") &&
                !isRepoDirExist && !isCustomDirSameAsSelectedRepoName && !isCustomDirInvalid &&
                ((!isCustomDirSameAsDefaultRepoName && (isCustomDirSameAsDefaultRepo ||
                (isCustomDirSameAsSelectedRepo && !isCustomDirExistingDefaultRepoName)) &&
                (!isCustomDirForValidRender96ex && !isCustomDirForValisSm64exAlo &&
                !isCustomDirForValidSm64exCoopDev)) || (repoDirText != "presets" && !isCustomDirExistingSelectedRepoPart)))
            {
                CboRepoDir.Items.Add(CboRepoDir.Text);

                RepoDirRefresh();
            }
            else if (isRepoDirExist)
            {
                Interaction.MsgBox("\"" + CboRepoDir.Text + "\" is already taken." + Environment.NewLine + Environment.NewLine +
                               "Please enter a new custom name and press Enter or click 'Add' again.",
                               MsgBoxStyle.Question | MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "Custom Repo Folder");
            }
            else if (isCustomDirSameAsSelectedRepoName)
            {
                Interaction.MsgBox("\"" + CboRepoDir.Text + "\" contains only the repo's root name." + Environment.NewLine + Environment.NewLine +
                               "Please enter a name that is more descriptive, for example " + Main.G.Repo.Name + "-whatever, and press Enter or click 'Add' again.",
                               MsgBoxStyle.Question | MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "Custom Repo Folder");
            }
            else if (isCustomDirInvalid)
            {
                Interaction.MsgBox("\"" + CboRepoDir.Text + "\" contains special characters and/or space(s)." + Environment.NewLine + Environment.NewLine +
                               "Please remove them and press Enter or click 'Add' again.",
                               MsgBoxStyle.Question | MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "Custom Repo Folder");
            }
            else if (!string.IsNullOrEmpty(repoDirText))
            {
                Interaction.MsgBox("\"" + CboRepoDir.Text + "\" contains a different repo's default name." + Environment.NewLine + Environment.NewLine +
                               "Please enter a name that doesn't contain that, for example " + Main.G.Repo.Name + "-whatever, and press Enter or click 'Add' again.",
                               MsgBoxStyle.Question | MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "Custom Repo Folder");
            }
        }

        private void BtnRepoDirDefault_Click(object sender, EventArgs e)
        {
            CboRepoDir.SelectedItem = Main.G.Repo.Name;
        }

        private void CboRepoDir_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CboRepoDir.Text))
            {
                RepoDirRefresh();
            }
        }

        private void PopulateComboBoxRepoDir()
        {
            CboRepoDir.Items.Clear();
           
            if (Main.G.Repo.Name != "NOREPONAME")
            {
                CboRepoDir.Items.Add(Main.G.Repo.Name);
            }

            var repoNames = new List<string>
            {
                "Saturn-legacy",
                "Moon64-main",
                "Moon64-dev",
                "sm64rt-master",
                "sm64plus",
                "sm64ex-alo-master",
                "Render96ex-master",
                "Render96ex-tester",
                "Render96ex-tester_rt64alpha",
                "sm64ex-coop-coop",
                BuildBases.B.sm64ex_coop_dev.coop().Repo + "-" + BuildBases.B.sm64ex_coop_dev.coop().Branch,
                "sm64ex-master",
                "sm64ex-nightly",
                "sm64-port-master"
            };

            var repoNameParts = new List<string>
            {
                "Saturn",
                "Moon64",
                "sm64rt",
                "sm64plus",
                "Render96ex",
                "sm64ex",
                "sm64-port"
            };

            foreach (var dir in FS.Directory.GetDirectories(Main.G.Dir.Repos))
            {
                var dirSplit = dir.Split(FS.Path.DirectorySeparatorChar());
                var repoDirLeaf = dirSplit.Last();
                var repoDirLeafLower = repoDirLeaf.ToLower();

                bool isCustomDirInvalid = Regex.Replace(repoDirLeafLower, @"[a-z0-9_@\-^!#%&+={}.]+", "").Length > 0;
                bool isCustomDirSameAsDefaultRepoName = repoDirLeafLower.Equals(Main.G.Repo.Name.ToLower());
                bool isCustomDirSameAsSelectedRepoName = LbRepo.SelectedItems.Count > 0 &&
                                                         repoDirLeafLower.Equals(LbRepo.SelectedItem.ToString().ToLower());
                bool isCustomDirForValidRender96ex = Main.G.Repo.Name == BuildBases.B.Render96ex.tester().Repo + "-" + BuildBases.B.Render96ex.tester().Branch &&
                                                     repoDirLeafLower.Contains((BuildBases.B.Render96ex.tester_rt64alpha().Repo + "-" + BuildBases.B.Render96ex.tester_rt64alpha().Branch).ToLower());
                bool isCustomDirForValisSm64exAlo = LbRepo.SelectedItems.Count > 0 &&
                                                    LbRepo.SelectedItem.ToString() == "sm64ex" &&
                                                    (repoDirLeafLower.Contains("sm64ex-alo".ToLower()) || repoDirLeafLower.Contains(BuildBases.B.sm64ex_coop.coop().Repo.ToLower()));
                bool isCustomDirForValidSm64exCoopDev = LbRepo.SelectedItem as string == BuildBases.B.sm64ex_coop.coop().Repo && repoDirLeafLower.Contains(BuildBases.B.sm64ex_coop_dev.coop().Repo.ToLower());
                bool isCustomDirSameAsDefaultRepo = repoDirLeafLower.Contains(Main.G.Repo.Name.ToLower());
                bool isCustomDirSameAsSelectedRepo = LbRepo.SelectedItems.Count > 0 &&
                                                     repoDirLeafLower.Contains(LbRepo.SelectedItem.ToString().ToLower());
                bool isCustomDirExistingDefaultRepoName = repoNames.Any(s => repoDirLeafLower.Contains(s.ToLower()));
                bool isCustomDirExistingSelectedRepoPart = repoNameParts.Any(s => repoDirLeafLower.Contains(s.ToLower()));

                if (Main.G.Repo.Name != "NOREPONAME" &&
                    (repoDirLeafLower ?? "") != ("NOREPODIR".ToLower() ?? "") &&
                    LbRepo.SelectedItems.Count > 0 &&
                    !isCustomDirSameAsSelectedRepoName &&
                    !isCustomDirInvalid &&
                    ((!isCustomDirSameAsDefaultRepoName && ((isCustomDirSameAsDefaultRepo ||
                      (isCustomDirSameAsSelectedRepo && !isCustomDirExistingDefaultRepoName))) &&
                      (!isCustomDirForValidRender96ex && !isCustomDirForValisSm64exAlo && !isCustomDirForValidSm64exCoopDev)) ||
                      (repoDirLeafLower != "presets" && !isCustomDirExistingSelectedRepoPart)))
                {
                    CboRepoDir.Items.Add(repoDirLeaf);
                }
            }

            if (Main.G.Repo.Dir != "NOREPODIR" && !CboRepoDir.Items.Contains(Main.G.Repo.Dir))
            {
                CboRepoDir.Items.Add(Main.G.Repo.Dir);
            }
        }

        private void RepoDirRefresh()
        {
            Main.G.Repo.Dir = CboRepoDir.Text;
            switch (Main.G.Repo.Name ?? "")
            {
                case "Saturn-legacy":
                    Properties.Settings.Default.repoDirSaturnLegacy = Main.G.Repo.Dir;
                    break;

                case "Moon64-main":
                    Properties.Settings.Default.repoDirMoon64Main = Main.G.Repo.Dir;
                    break;

                case "Moon64-dev":
                    Properties.Settings.Default.repoDirMoon64Dev = Main.G.Repo.Dir;
                    break;

                case "sm64rt-master":
                    Properties.Settings.Default.repoDirSm64rtMaster = Main.G.Repo.Dir;
                    break;

                case "sm64ex-alo-master":
                    Properties.Settings.Default.repoDirSm64exAloMaster = Main.G.Repo.Dir;
                    break;

                case "Render96ex-master":
                    Properties.Settings.Default.repoDirRender96exMaster = Main.G.Repo.Dir;
                    break;

                case "Render96ex-tester":
                    Properties.Settings.Default.repoDirRender96exTester = Main.G.Repo.Dir;
                    break;

                case "Render96ex-tester_rt64alpha":
                    Properties.Settings.Default.repoDirRender96exTesterRt64alpha = Main.G.Repo.Dir;
                    break;

                case "sm64ex-coop-coop":
                    Properties.Settings.Default.repoDirSm64exCoopCoop = Main.G.Repo.Dir;
                    break;

                case var s when s == BuildBases.B.sm64ex_coop_dev.coop().Repo + "-" + BuildBases.B.sm64ex_coop_dev.coop().Branch:
                    Properties.Settings.Default.repoDirSm64exCoopDevCoop = Main.G.Repo.Dir;
                    break;

                case "sm64ex-master":
                    Properties.Settings.Default.repoDirSm64exMaster = Main.G.Repo.Dir;
                    break;

                case "sm64ex-nightly":
                    Properties.Settings.Default.repoDirSm64exNightly = Main.G.Repo.Dir;
                    break;

                case "sm64-port-master":
                    Properties.Settings.Default.repoDirSm64PortMaster = Main.G.Repo.Dir;
                    break;
            }

            SetupControlVisibility();
        }

        internal void SetupControlVisibility()
        {
            CboRepoDir.Text = Main.G.Repo.Dir;

            LbBuild.Visible = LbBuild.Items.Count > 0;

            LbVersion.Visible = LbVersion.Items.Count > 0;

            LbRenderAPI.Visible = LbRenderAPI.Items.Count > 0;

            LblBuild.Visible = LbBuild.Items.Count > 0;

            LblVersion.Visible = LbVersion.Items.Count > 0;

            LblRenderAPI.Visible = LbRenderAPI.Items.Count > 0;

            BtnConversions.Visible = LvConversions.Items.Count > 0;

            BtnPack.Visible = LvPack.Items.Count > 0;

            BtnMario.Visible = LvMario.Items.Count > 0;

            BtnPeach.Visible = LvPeach.Items.Count > 0;

            BtnLuigi.Visible = LvLuigi.Items.Count > 0;

            BtnWario.Visible = LvWario.Items.Count > 0;

            BtnOther.Visible = LvOther.Items.Count > 0;

            BtnModels.Visible = PgModels.Controls.OfType<ListView>().Any(lv => lv.Items.Count > 0);

            BtnLevels.Visible = LvLevels.Items.Count > 0;

            BtnPatches.Visible = LvPatches.Items.Count > 0;

            BtnTextures.Visible = LbTextures.Items.Count > 0;

            BtnInstallCustomTexturesSounds.Visible = LbTextures.Items.Count > 0;

            var controls = new Control[]{LblBranch, LbBranch};
            var visible = false;
            if (LbRepo.SelectedItems.Count > 0)
            {
                LblSelectRepo.Visible = false;
                visible = true;
            }
            else
            {
                LblSelectRepo.Visible = true;
            }

            foreach (var ctrl in controls)
            {
                ctrl.Visible = visible;
            }

            if (LbBranch.SelectedItems.Count > 0)
            {
                controls = new Control[]{LblSelectedRepo, BtnOverview, BtnCompile};
                foreach (var ctrl in controls)
                {
                    ctrl.Visible = true;
                }

                controls = PgSource.Controls.OfType<Control>().
                           Where(x => x.Name.Contains("RepoDir")).ToArray();
                visible = Main.G.Repo.Name != "sm64plus";

                foreach (var ctrl in controls)
                {
                    ctrl.Visible = visible;
                }

                if (Main.G.Repo.Dir != "NOREPODIR" && Utils.RepoDirExists())
                {

                    BtnDynOS.Visible = Main.G.Repo.Name == "Saturn-" + Main.G.Repo.Branch ||
                                       Main.G.Repo.Name == "Render96ex-" + Main.G.Repo.Branch ||
                                       Main.G.Repo.Name == BuildBases.B.sm64ex_coop.coop().Repo + "-" + BuildBases.B.sm64ex_coop.coop().Branch ||
                                       Main.G.Repo.Name == BuildBases.B.sm64ex_coop_dev.coop().Repo + "-" + Main.G.Repo.Branch ||
                                       Main.G.Repo.Name == "sm64ex-nightly";

                }

                BtnOptions.Text = "options";
                TtSm64pcBuilder2.SetToolTip(BtnOptions, "Set build options, download ReShade" + Environment.NewLine + "and the Complete Save");
            }
            else
            {
                controls = new Control[]
                {
                    LblSelectedRepo, LblRepoDir, CboRepoDir, BtnRepoDirAdd, BtnRepoDirDefault, BtnOptionsPages, BtnOverview, BtnCompile
                };
                foreach (var ctrl in controls)
                {
                    ctrl.Visible = false;
                }

                BtnOptions.Text = "s. options";
                TtSm64pcBuilder2.SetToolTip(BtnOptions, "Options within get saved between Builder2 runs");
            }

            if (LbBranch.SelectedItems.Count == 0 || (Main.G.Repo.Dir != "NOREPODIR" && !Utils.RepoDirExists()))
            {
                BtnDynOS.Visible = false;
                if (Main.G.Repo.Name != BuildBases.B.sm64plus.master().Repo)
                {
                    BtnInstallCustomTexturesSounds.Visible = false;
                }
            }

            BtnDownload.Visible = Main.G.Repo.Dir != "NOREPODIR" && LbBranch.SelectedItems.Count > 0 && !Utils.RepoDirExists();

            BtnLaunch.Visible = Main.G.Repo.Dir != "NOREPODIR" && Main.G.Repo.Version != "NOVERSION" &&
                              LbBranch.SelectedItems.Count > 0 && FS.File.Exists(Modules.Utils.GetExePath(false));

            if (!Environment.Is64BitOperatingSystem)
            {
                var checkBoxes = new CheckBox[]{ChkShallowRepo, ChkShallowTextures};
                foreach (var chk in checkBoxes)
                {
                    chk.Checked = false;
                }

                controls = new Control[]{LblShallow, ChkShallowRepo, ChkShallowTextures};
                foreach (var ctrl in controls)
                {
                    ctrl.Visible = false;
                }
            }

            SetCurrTutorialStep();
        }
    }
}
