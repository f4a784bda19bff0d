/*
 * Keeps the builder form's checkbox lists, DynOS pack folder and patch selections consistent with
 * the repository on disk and with the choices held in the shared G state. UpdateListViewAction
 * looks for marker files under the repository directory and unchecks list entries that conflict
 * with them or with the chosen conversion or pack. The button handlers set a flag in G.Other, run
 * MSYS2.SetupAction, and then clear the flag again. The DynOS handlers each rebuild the same packs
 * path, change the folders there, then call LbDynOSPacksRefresh before SetupDynOSVisibility,
 * because visibility depends on the refreshed item count. The patch handlers rebuild G.Patch.List
 * or G.Patch.Installed from the current selection and finish with SetupPatchesVisibility.
 */
using Microsoft.VisualBasic;
using sm64pcBuilder2.Forms;
using sm64pcBuilder2.Globals;
using sm64pcBuilder2.Modules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static sm64pcBuilder2.Globals.Main;
namespace sm64pcBuilder2
{
    public partial class Sm64pcBuilder2 : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Each rule below only ever unchecks entries; no entry in these lists is ever checked
        /// here. The rules are independent, so one entry can be unchecked by several of them.
        /// Example: if tomato.rgba32.png is the only marker found and the clear mode is not a
        /// reset, only the MoonShine Other conversion is unchecked, by the rule that tests
        /// hasTomato.
        /// </summary>
        private void UpdateListViewAction()
        {
            // Each flag holds the result of Utils.RepoDirContains for one actor file path. Every
            // later use is paired with !isCleaning, so these markers are ignored while a
            // reset-and-clean or remove-and-clone is selected.
            bool hasChaoHappy = Utils.RepoDirContains("\\actors\\chaohappy\\anim_header.h");
            bool hasCapSwitchFly = Utils.RepoDirContains("\\actors\\capswitch\\fly.rgba32.png");
            bool hasTikal = Utils.RepoDirContains("\\actors\\tikal\\anim_header.h");
            bool hasBooFaceScary = Utils.RepoDirContains("\\actors\\boo\\facescary.rgba16.png");
            bool hasBobombBudBody = Utils.RepoDirContains("\\actors\\bobomb_bud\\Body_Parts.rgba32.png");
            bool hasBubblyTreeGrass = Utils.RepoDirContains("\\actors\\bubbly_tree\\grass.rgba32.png");
            bool hasTomato = Utils.RepoDirContains("\\actors\\tomato\\tomato.rgba32.png");
            bool isRender96Master = G.Repo.Name == "Render96ex-master";
            string clear;
            // The local clear is reused later for item text and for the conversion value, so it
            // only means the clear mode on this line.
            bool isCleaning = (clear = G.Other.Clear) == "RESETANDCLEAN" || clear == "RMANDCLONE";
            // Here & binds tighter than |, so the test reads: (RENDER96P is the conversion or the
            // pack, and the repo is Render96ex-master) or (not cleaning and the capswitch fly file
            // is present). These bool operators evaluate both sides.
            if ((G.Other.Conversion == "RENDER96P" | G.Model.Pack == "RENDER96P") & isRender96Master | (!isCleaning & hasCapSwitchFly))
            {
                // RestoreActorsAction flips actorsRestore and rewrites G.Other.RestoreActors and
                // the button color. When the field and the string agree, this call turns restore
                // off.
                if (G.Other.RestoreActors == "RESTOREACTORS")
                    RestoreActorsAction();
                LV.Uncheck(LvPack, BuildBases.C.Model.Pack.A_Hat_in_SM64, BuildBases.C.Model.Pack.SM64_EX_Revamped);
                LV.Uncheck(LvMario, BuildBases.C.Model.Mario.Bow_Kid, BuildBases.C.Model.Mario.Hat_Kid, BuildBases.C.Model.Mario.Mario_Kart_8_Mario, BuildBases.C.Model.Mario.Odyssey_Mario);
            }
            // The last term negates the capswitch clause of the first rule. Luigi entries are
            // cleared only on Render96ex-master when RENDER96P is neither the conversion nor the
            // pack, and that clause does not apply.
            if (isRender96Master && G.Other.Conversion != "RENDER96P" && G.Model.Pack != "RENDER96P" && !(!isCleaning & hasCapSwitchFly))
            {
                foreach (ListViewItem item in LvLuigi.CheckedItems)
                {
                    item.Checked = false;
                }
            }
            foreach (ListViewItem item in LvConversions.Items)
            {
                clear = item.Text;
                // Because & binds tighter than &&, the marker test reads !isCleaning &
                // hasBooFaceScary. When the boo facescary file is present, every conversion except
                // Super Oney 64 and Render96 is unchecked.
                if (clear != "Super Oney 64" && clear != "Render96" && !isCleaning & hasBooFaceScary)
                {
                    item.Checked = false;
                }
                // This leaves Render96 as the only conversion that can stay checked, when
                // Render96ex-master uses the RENDER96P pack or the capswitch clause applies.
                if (item.Text != "Render96" && ((isRender96Master && G.Model.Pack == "RENDER96P") || (!isCleaning & hasCapSwitchFly)))
                {
                    item.Checked = false;
                }
            }
            string conversion = G.Other.Conversion;
            // The Super Oney 64 conversion, or the boo facescary marker outside a clean, clears
            // every model list: packs, Mario, Peach, Luigi, Wario and Other.
            if (conversion == "SUPERONEY64" || (!isCleaning & hasBooFaceScary))
            {
                foreach (ListViewItem item in LvPack.Items)
                {
                    item.Checked = false;
                }
                foreach (ListViewItem item in LvMario.Items)
                {
                    item.Checked = false;
                }
                foreach (ListViewItem item in LvPeach.Items)
                {
                    item.Checked = false;
                }
                foreach (ListViewItem item in LvLuigi.Items)
                {
                    item.Checked = false;
                }
                foreach (ListViewItem item in LvWario.Items)
                {
                    item.Checked = false;
                }
                foreach (ListViewItem item in LvOther.Items)
                {
                    item.Checked = false;
                }
            }
            // The HD Mario, HD Bowser and HD Koopa entries are unchecked under the Render96
            // condition, with the Revamped pack, or when the capswitch or bubbly tree grass marker
            // is present.
            if (((G.Other.Conversion == "RENDER96P" | G.Model.Pack == "RENDER96P") & isRender96Master) || G.Model.Pack == "SM64EXREVAMPED" || (!isCleaning && (hasCapSwitchFly | hasBubblyTreeGrass)))
            {
                LV.Uncheck(LvMario, BuildBases.C.Model.Mario.HD_Mario);
                LV.Uncheck(LvOther, BuildBases.C.Model.Other.HD_Bowser, BuildBases.C.Model.Other.HD_Koopa_The_Quick);
            }
            // Chao Bandstand is unchecked by any of five markers; chaohappy and tomato are not
            // among them.
            if (!isCleaning && (hasCapSwitchFly | hasTikal | hasBobombBudBody | hasBooFaceScary | hasBubblyTreeGrass))
            {
                LV.Uncheck(LvConversions, BuildBases.C.Conversion.Chao_Bandstand);
            }
            if (!isCleaning & hasChaoHappy)
            {
                LV.Uncheck(LvConversions, BuildBases.C.Conversion.Super_Oney_64);
            }
            // The Revamped pack blocks MoonShine Other by itself, without needing any marker file.
            if (G.Model.Pack == "SM64EXREVAMPED" || (!isCleaning && (hasChaoHappy | hasBooFaceScary | hasTomato | hasBubblyTreeGrass)))
            {
                LV.Uncheck(LvConversions, BuildBases.C.Conversion.Super_Mario_MoonShine_64_Other);
            }
            if (!isCleaning && (hasChaoHappy | hasCapSwitchFly | hasBooFaceScary | hasBubblyTreeGrass))
            {
                LV.Uncheck(LvConversions, BuildBases.C.Conversion.SM64_Sonic_Edition_Plus);
            }
            // clear now holds the current conversion, so Chao Bandstand and MoonShine 64
            // selections block the Revamped pack even while cleaning.
            clear = G.Other.Conversion;
            if (clear == "CHAOBANDSTAND" || clear == "MOONSHINE64" || (!isCleaning && (hasChaoHappy | hasCapSwitchFly | hasTikal | hasBooFaceScary | hasBobombBudBody)))
            {
                LV.Uncheck(LvPack, BuildBases.C.Model.Pack.SM64_EX_Revamped);
            }
        }

        /// <summary>
        /// The ReShade flag is set only for the length of SetupAction step 6 and is reset
        /// afterwards, so later setup runs do not see it.
        /// </summary>
        private void BtnReShade_Click(object sender, EventArgs e)
        {
            G.Other.ReShade = "RESHADE";
            MSYS2.SetupAction(6, false);
            G.Other.ReShade = "";
        }

        private void BtnCompleteSave_Click(object sender, EventArgs e)
        {
            // A null repo name is treated as empty. The download prompt appears only when the
            // selected repo is the sm64_port master repo on the current branch and its directory
            // is missing. In every other case the save step runs directly.
            if ((G.Repo.Name ?? "") == BuildBases.B.sm64_port.master().Repo + "-" + G.Repo.Branch && !Utils.RepoDirExists())
            {
                global::sm64pcBuilder2.Forms.DownloadMsgBox downloadMsgBox = new global::sm64pcBuilder2.Forms.DownloadMsgBox();
                downloadMsgBox.Open(Enums.N.DownloadMode.CompleteSave, "download the Complete Save");
            }
            else
            {
                BtnCompleteSaveAction();
            }
        }

        /// <summary>
        /// Static, so it can run without this form instance. It sets the same flag, runs step 7 and
        /// resets the flag, as the ReShade handler does.
        /// </summary>
        internal static void BtnCompleteSaveAction()
        {
            G.Other.CompleteSave = "COMPLETESAVE";
            MSYS2.SetupAction(7, false);
            G.Other.CompleteSave = "";
        }

        private void BtnRestoreActors_Click(object sender, EventArgs e)
        {
            RestoreActorsAction();
        }

        /// <summary>
        /// Each call inverts the restore state. The G.Other string and the button color follow the
        /// new value, so the flag and the highlight stay in step with actorsRestore.
        /// </summary>
        private void RestoreActorsAction()
        {
            actorsRestore = !actorsRestore;
            if (actorsRestore)
            {
                G.Other.RestoreActors = "RESTOREACTORS";
                BtnRestoreActors.BackColor = highlightColor;
            }
            else
            {
                G.Other.RestoreActors = "";
                BtnRestoreActors.BackColor = unselectedColor;
            }
        }

        private void BtnInstallDynOSPacks_Click(object sender, EventArgs e)
        {
            // Installing needs a repository directory. Without one, the download prompt in DynOS
            // mode is shown instead.
            if (!Utils.RepoDirExists())
            {
                global::sm64pcBuilder2.Forms.DownloadMsgBox downloadMsgBox = new global::sm64pcBuilder2.Forms.DownloadMsgBox();
                downloadMsgBox.Open(Enums.N.DownloadMode.DynOS, "install the checked DynOS packs");
            }
            else
            {
                BtnInstallDynOSPacksAction();
            }
        }

        /// <summary>
        /// After setup step 8, the DynOS 1.1/1.0 patch is checked. The unchecked conversion and
        /// model entries match the values that SetupInstallDynOSPacksVisibility treats as DynOS
        /// models.
        /// </summary>
        internal void BtnInstallDynOSPacksAction()
        {
            MSYS2.SetupAction(8, false);
            LV.Check(LvPatches, BuildBases.C.Patch.DynOS_1_1_or_1_0);
            LV.Uncheck(LvConversions, BuildBases.C.Conversion.Render96Master, BuildBases.C.Conversion.Render96Other);
            LV.Uncheck(LvPack, BuildBases.C.Model.Pack.Allergic_To_Mountains_64, BuildBases.C.Model.Pack.Render96Master, BuildBases.C.Model.Pack.Render96Other, BuildBases.C.Model.Pack.Smoothio_64, BuildBases.C.Model.Pack.VaniLla96);
            LV.Uncheck(LvMario, BuildBases.C.Model.Mario.Allergic_To_Mountains_64_Mario, BuildBases.C.Model.Mario.Hatsune_Maiku, BuildBases.C.Model.Mario.Render96_Mario, BuildBases.C.Model.Mario.Smoothio_64_Mario, BuildBases.C.Model.Mario.VaniLla96_Mario);
            LV.Uncheck(LvPeach, BuildBases.C.Model.Peach.Render96_Peach);
            LV.Uncheck(LvLuigi, BuildBases.C.Model.Luigi.Allergic_To_Mountains_64_Luigi, BuildBases.C.Model.Luigi.Render96_Luigi, BuildBases.C.Model.Luigi.VaniLla96_Luigi);
            LV.Uncheck(LvWario, BuildBases.C.Model.Wario.Allergic_To_Mountains_64_Wario, BuildBases.C.Model.Wario.Render96_Wario, BuildBases.C.Model.Wario.VaniLla96_Wario);
        }

        private void SetupInstallDynOSPacksVisibility()
        {
            // Only the coop fork is compared against its own fixed repo and branch. The Saturn,
            // Render96ex and coop-dev names use the currently selected branch, and sm64ex-nightly
            // is matched by name alone.
            string repoName = G.Repo.Name ?? "";
            if (repoName == "Saturn-" + G.Repo.Branch
                || repoName == "Render96ex-" + G.Repo.Branch
                || repoName == BuildBases.B.sm64ex_coop.coop().Repo + "-" + BuildBases.B.sm64ex_coop.coop().Branch
                || repoName == BuildBases.B.sm64ex_coop_dev.coop().Repo + "-" + G.Repo.Branch
                || G.Repo.Name == "sm64ex-nightly")
            {
                string pack = G.Model.Pack;
                string mario = G.Model.Mario;
                string luigi = G.Model.Luigi;
                string wario = G.Model.Wario;
                bool usesDynOSModels = G.Other.Conversion == "RENDER96P"
                    || pack == "ATM64" || pack == "RENDER96P" || pack == "SMOOTHIO64" || pack == "VANILLA96"
                    || mario == "ATM64MARIO" || mario == "HATSUNEMAIKU" || mario == "RENDER96MARIO" || mario == "SMOOTHIO64MARIO" || mario == "VANILLA96MARIO"
                    || G.Model.Peach == "RENDER96PEACH"
                    || luigi == "ATM64LUIGI" || luigi == "RENDER96LUIGI" || luigi == "VANILLA96LUIGI"
                    || wario == "ATM64WARIO" || wario == "RENDER96WARIO" || wario == "VANILLA96WARIO";
                // Both install buttons become visible only when the repo matches one of these
                // names and at least one DynOS model value is selected. Every other path falls
                // through and hides both.
                if (usesDynOSModels)
                {
                    BtnInstallDynOSPacksPageConversions.Visible = true;
                    BtnInstallDynOSPacksPageModels.Visible = true;
                    return;
                }
            }
            BtnInstallDynOSPacksPageConversions.Visible = false;
            BtnInstallDynOSPacksPageModels.Visible = false;
        }

        private void LbDynOSPacks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label becomes plural once two or more packs are selected.
            BtnDynOSPacksDeleteSelected.Text = "Delete Selected DynOS Pack" + ((LbDynOSPacks.SelectedItems.Count > 1) ? "s" : string.Empty);
            // The button appears only for a partial selection. Example: with 3 packs, selecting 1
            // or 2 shows it, while selecting all 3 hides it and leaves the delete-all button to
            // cover that case.
            BtnDynOSPacksDeleteSelected.Visible = (LbDynOSPacks.SelectedItems.Count > 0) & (LbDynOSPacks.SelectedItems.Count < LbDynOSPacks.Items.Count);
        }

        private void BtnDynOSPacksAdd_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string selectedPath = folderBrowserDialog.SelectedPath;
            // The pack keeps the name of the chosen folder's last path segment.
            string text = selectedPath.Split(FS.Path.DirectorySeparatorChar()).Last();
            // A folder with no .bin files is rejected with a message, and nothing is copied.
            if (FS.Directory.EnumerateFiles(selectedPath, "*.bin").Count() == 0)
            {
                Interaction.MsgBox("\"" + text + "\" does not contain any '.bin' files.", MsgBoxStyle.Critical | MsgBoxStyle.Question | MsgBoxStyle.SystemModal, "Warning");
                return;
            }
            string path = FS.CombinePath(G.Dir.Repos, G.Repo.Dir + "\\build\\" + G.Repo.Version + "_pc\\dynos\\packs");
            // && stops the copy if the packs folder cannot be created. The list and visibility are
            // refreshed only when both steps succeed, and the pack is written under its own folder
            // name in Overwrite mode.
            if (FS.Directory.Create(path, Enums.N.ExceptionMode.NoExit) && FS.Directory.CopyType.Overwrite(selectedPath, FS.CombinePath(path, text), Enums.N.ExceptionMode.NoExit))
            {
                LbDynOSPacksRefresh();
                SetupDynOSVisibility();
            }
        }

        private void BtnDynOSPacksDelete_Click(object sender, EventArgs e)
        {
            string path = FS.CombinePath(G.Dir.Repos, G.Repo.Dir + "\\build\\" + G.Repo.Version + "_pc\\dynos\\packs");
            // Only subdirectories are deleted, one by one, so loose files in the packs folder
            // remain. Each deletion uses NoExit mode.
            if (FS.Directory.Create(path, Enums.N.ExceptionMode.NoExit))
            {
                string[] directories = FS.Directory.GetDirectories(path);
                foreach (string packPath in directories)
                {
                    FS.Directory.Delete(packPath, Enums.N.ExceptionMode.NoExit);
                }
                LbDynOSPacksRefresh();
                SetupDynOSVisibility();
            }
        }

        private void BtnDynOSPacksDeleteSelected_Click(object sender, EventArgs e)
        {
            string text = FS.CombinePath(G.Dir.Repos, G.Repo.Dir + "\\build\\" + G.Repo.Version + "_pc\\dynos\\packs");
            // The list box items are the folder-name strings added by LbDynOSPacksRefresh, so each
            // one joins the packs path to name a pack directory.
            foreach (string selectedItem in LbDynOSPacks.SelectedItems)
            {
                FS.Directory.Delete(FS.CombinePath(text, selectedItem), Enums.N.ExceptionMode.NoExit);
            }
            LbDynOSPacksRefresh();
            SetupDynOSVisibility();
        }

        private void SetupDynOSVisibility()
        {
            // All three controls are shown first. Only the empty case hides them again.
            var controls = new Control[3] { BtnDynOSPacksDelete, LblDynOSPacks, LbDynOSPacks };
            foreach (var control in controls)
            {
                control.Visible = true;
            }
            switch (LbDynOSPacks.Items.Count)
            {
                case 1:
                    BtnDynOSPacksDelete.Text = "Delete DynOS Pack";
                    LblDynOSPacks.Text = "DynOS pack";
                    // With a single pack, selection is switched off. No SelectedIndexChanged event
                    // can then show the delete-selected button, and the delete button removes that
                    // one pack.
                    LbDynOSPacks.SelectionMode = SelectionMode.None;
                    break;
                case int count when count > 1:
                    BtnDynOSPacksDelete.Text = "Delete All DynOS Packs";
                    LblDynOSPacks.Text = "DynOS packs";
                    // MultiSimple lets the user toggle several packs with single clicks, which
                    // drives the selection-based delete button.
                    LbDynOSPacks.SelectionMode = SelectionMode.MultiSimple;
                    break;
                case 0:
                    foreach (Control control in controls)
                    {
                        control.Visible = false;
                    }
                    break;
            }
        }

        private void LbDynOSPacksRefresh()
        {
            // The selection is cleared before the items, so no stale selected names stay behind
            // for the delete-selected handler.
            LbDynOSPacks.ClearSelected();
            LbDynOSPacks.Items.Clear();
            string path = FS.CombinePath(G.Dir.Repos, G.Repo.Dir + "\\build\\" + G.Repo.Version + "_pc\\dynos\\packs");
            // If the packs folder cannot be created, the list stays empty. SetupDynOSVisibility
            // then hides the DynOS controls.
            if (!FS.Directory.Create(path, Enums.N.ExceptionMode.NoExit))
            {
                return;
            }
            string[] directories = FS.Directory.GetDirectories(path);
            for (int i = 0; i < directories.Length; i++)
            {
                string text = directories[i];
                // Only the last path segment is shown, which is also the name that the delete
                // handler joins back onto the packs path.
                LbDynOSPacks.Items.Add(text.Split(FS.Path.DirectorySeparatorChar()).Last());
            }
        }

        private void LvPatches_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The list is rebuilt from scratch on every check change, so it always mirrors the
            // currently checked items in display order.
            G.Patch.List.Clear();
            if (LvPatches.CheckedItems.Count > 0)
            {
                foreach (ListViewItem checkedItem in LvPatches.CheckedItems)
                {
                    string text = checkedItem.Text ?? "";
                    string patchId;
                    // Each patch constant is indexed at 0 for its display text. A null entry there
                    // compares as empty, and a checked item that matches no entry adds null to the
                    // list.
                    if (text == (BuildBases.C.Patch.OOO1_WIP_Enable_debug_level_selector[0] ?? ""))
                        patchId = "DEBUGLEVEL";
                    else if (text == (BuildBases.C.Patch.threeD_coins_sm64ex_alo_master_v3[0] ?? ""))
                        patchId = "3DCOIN";
                    else if (text == (BuildBases.C.Patch.sixty_fps_moon64[0] ?? ""))
                        patchId = "60FPS";
                    else if (text == (BuildBases.C.Patch.Added_exit_button[0] ?? ""))
                        patchId = "EXITBUTTON";
                    else if (text == (BuildBases.C.Patch.anti_gravity_v5[0] ?? ""))
                        patchId = "ANTIGRAVITY";
                    else if (text == (BuildBases.C.Patch.beta_easter_egg_fish_v3[0] ?? ""))
                        patchId = "BETAFISH";
                    else if (text == (BuildBases.C.Patch.captain_toad_stars[0] ?? ""))
                        patchId = "CAPTAINTOAD";
                    else if (text == (BuildBases.C.Patch.CHEATERv11_ex_dynos[0] ?? ""))
                        patchId = "CHEATER";
                    else if (text == (BuildBases.C.Patch.demo_title_screen_v6[0] ?? ""))
                        patchId = "DEMOTITLE";
                    else if (text == (BuildBases.C.Patch.DynOS_0_5[0] ?? ""))
                        patchId = "DYNOS";
                    else if (text == (BuildBases.C.Patch.exit_course_50_coin_fix[0] ?? ""))
                        patchId = "EXIT50COIN";
                    else if (text == (BuildBases.C.Patch.ext_bounds_col_patches_v7[0] ?? ""))
                        patchId = "EXTBOUNDSCOL";
                    else if (text == (BuildBases.C.Patch.extended_moveset_v1_03b_Render96ex_or_v_101a_Render96[0] ?? ""))
                        patchId = "EXTENDEDMOVESET";
                    else if (text == (BuildBases.C.Patch.extreme_fixes_v6[0] ?? ""))
                        patchId = "EXTREMEFIXES";
                    else if (text == (BuildBases.C.Patch.increase_delay_on_credits[0] ?? ""))
                        patchId = "INCREASEDELAYCREDITS";
                    else if (text == (BuildBases.C.Patch.increase_delay_on_star_select[0] ?? ""))
                        patchId = "INCREASEDELAYSTAR";
                    else if (text == (BuildBases.C.Patch.leave_ending_screen[0] ?? ""))
                        patchId = "LEAVEENDINGSCREEN";
                    else if (text == (BuildBases.C.Patch.nonstop_mode_always_enabled[0] ?? ""))
                        patchId = "NONSTOPMODE";
                    else if (text == (BuildBases.C.Patch.omm_7_0_9_rev_2[0] ?? ""))
                        patchId = "ODYSSEYMARIOSMOVESET";
                    else if (text == (BuildBases.C.Patch.pitch_shifting_removal[0] ?? ""))
                        patchId = "PITCHSHIFTINGREMOVAL";
                    else if (text == (BuildBases.C.Patch.red_coin_value_dist_v3[0] ?? ""))
                        patchId = "REDCOINDIST";
                    else if (text == (BuildBases.C.Patch.thwomp_simulator_v6[0] ?? ""))
                        patchId = "THWOMPSIMULATOR";
                    else if (text == (BuildBases.C.Patch.tight_controls[0] ?? ""))
                        patchId = "TIGHTCONTROLS";
                    else if (text == (BuildBases.C.Patch.time_trials_2_4_hotfix[0] ?? ""))
                        patchId = "TIMETRIALS";
                    else if (text == (BuildBases.C.Patch.tree_shadows_v2[0] ?? ""))
                        patchId = "TREESHADOWS";
                    else if (text == (BuildBases.C.Patch.wts_ex[0] ?? ""))
                        patchId = "WALUIGISTACOSTAND";
                    else
                        patchId = null;

                    G.Patch.List.Add(patchId);
                    // Checking OMM 7.0.9 rev 2 unchecks the combined OMM entry when
                    // ShouldEnableSonicPlusOMM returns false for it. The uncheck runs this handler
                    // again, which rebuilds the whole list, so this pass ends there.
                    if (checkedItem.Text.Equals(BuildBases.C.Patch.omm_7_0_9_rev_2[0]) && !Utils.ShouldEnableSonicPlusOMM("Odyssey Mario's Moveset"))
                    {
                        LV.Uncheck(LvPatches, BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2);
                        return;
                    }
                }
            }
            // Reached only when no early return happened above, so visibility is updated from the
            // fully rebuilt list.
            SetupPatchesVisibility();
        }

        private void LbPatchesInstalled_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selected names are joined with colons. Example: selecting "A" and "B" stores "A:B",
            // and an empty selection stores the marker "NOPATCHES".
            if (LbPatchesInstalled.SelectedItems.Count > 0)
            {
                List<string> list = new List<string>();
                foreach (string selectedItem in LbPatchesInstalled.SelectedItems)
                {
                    list.Add(selectedItem);
                }
                G.Patch.Installed = string.Join(":", list);
            }
            else
            {
                G.Patch.Installed = "NOPATCHES";
            }
            SetupPatchesVisibility();
        }
    }
}
