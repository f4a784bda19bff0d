/*
 * Runs the Compile button's work. First it reconciles the patch, build-option, texture and
 * render-API selections against the chosen conversion, model pack and repo, and against marker
 * files already in the repository directory. The rules read shared Main.G state and
 * Settings.Default and change LvPatches, LbBuild, LbTextures, LbRenderAPI and LvMario, so their
 * order matters: later rules see what earlier ones chose. SetupAction then compiles. Success means
 * the executable exists and was written during this run. Optional shortcut, folder, launch and
 * invite steps follow, and the per-compile globals are cleared.
 */
#pragma warning disable CS0108
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using sm64pcBuilder2.Globals;
using sm64pcBuilder2.Modules;
using sm64pcBuilder2.Properties;
using static sm64pcBuilder2.Modules.MSYS2;
using Utils = sm64pcBuilder2.Modules.Utils;

namespace sm64pcBuilder2
{
	public partial class Sm64pcBuilder2 : Form
	{
		/// <summary>
		/// Click handler that only forwards to BtnCompileAction, which holds all the logic so it
		/// can also be started without a button event.
		/// </summary>
		private void BtnCompile_Click(object sender, EventArgs e)
		{
			BtnCompileAction();
		}

		internal void BtnCompileAction()
		{
			// Each flag tests for one file that a conversion or model pack leaves in the repo
			// directory, so content from an earlier build still counts even when nothing is
			// selected for it now.
			bool isChaoInstalled = Utils.RepoDirContains("\\actors\\chaohappy\\anim_header.h");
			bool isRender96Installed = Utils.RepoDirContains("\\actors\\capswitch\\fly.rgba32.png");
			bool isSonicPlusInstalled = Utils.RepoDirContains("\\actors\\tikal\\anim_header.h");
			bool isMoonshineInstalled = Utils.RepoDirContains("\\actors\\bobomb_bud\\Body_Parts.rgba32.png");
			bool isSuperOney64Installed = Utils.RepoDirContains("\\actors\\boo\\facescary.rgba16.png");
			bool isAHatInInstalled = Utils.RepoDirContains("\\actors\\goomba\\madcrow_eye_mat.rgba16.png");
			bool isRevampedInstalled = Utils.RepoDirContains("\\actors\\bubbly_tree\\grass.rgba32.png");
			bool isStarRoadInstalled = Utils.RepoDirContains("\\levels\\zerolife\\script.c");
			// Chao Bandstand or Sonic Plus, whether selected or already present, rules out the
			// sm64ex extended moveset patch.
			if ((Operators.CompareString(Main.G.Other.Conversion, "CHAOBANDSTAND", false) == 0 || Operators.CompareString(Main.G.Other.Conversion, "SONICPLUS", false) == 0) | isChaoInstalled | isSonicPlusInstalled)
			{
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.extended_moveset_v1_03b_sm64ex);
			}
			// Each PatchSelection call passes two patch keys with their display names and patch
			// groups. These calls run after the forced unchecks above, so they work on the
			// selection those unchecks left behind.
			PatchSelection("ODYSSEYMARIOSMOVESET", "Odyssey Mario's Moveset", new string[][] { Globals.BuildBases.C.Patch.extended_moveset_v1_03b_Render96ex_or_v_101a_Render96, Globals.BuildBases.C.Patch.extended_moveset_v1_03b_sm64ex, Globals.BuildBases.C.Patch.extended_moveset_sm64ex_alo_master_v8 }, "EXTENDEDMOVESET", "Extended Moveset", new string[][] { Globals.BuildBases.C.Patch.omm_7_0_9_rev_2, Globals.BuildBases.C.Patch.omm_7_1_0_rev_5, Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2 }, "");
			// ForceUS is called when a selected conversion or patch, or checked CHEATER or v11.5
			// ex patches, or installed Chao or Sonic Plus content calls for it.
			if ((Operators.CompareString(Main.G.Other.Conversion, "CHAOBANDSTAND", false) == 0 || Operators.CompareString(Main.G.Other.Conversion, "SONICPLUS", false) == 0 || Main.G.Patch.List.Contains("TIMETRIALS") || Main.G.Patch.List.Contains("ODYSSEYMARIOSMOVESET") || Main.G.Patch.List.Contains("DYNOS") || LV.IsChecked(LvPatches, Globals.BuildBases.C.Patch.CHEATERv11_ex_dynos) || LV.IsChecked(LvPatches, Globals.BuildBases.C.Patch.v11_5_ex)) | isChaoInstalled | isSonicPlusInstalled)
			{
				ForceUS();
			}
			// ForceUS also runs when any of these 29 enhancements left a ".patch_installed" marker
			// from an earlier build.
			string[] forceUSPatches = new string[29]
			{
				"time_trials.2.4.hotfix", "time_trials.2.4", "time_trials.2.3", "time_trials.2.2.coop.hotfix.2", "time_trials.2.2.coop", "omm.7.1.0.rev.2", "omm.7.0.9.rev.2", "omm.7.0.2", "omm.7.0.0.hotfix", "omm.6.1.2.hotfix",
				"omm.6.1.2", "omm.6.0.5", "omm.5.1.2", "omm.5.1.0", "omm.5.0.2", "omm.5.0.1", "omm.5.0.0", "omm.4.1.3.hotfix", "omm.4.1.3", "omm.3.1.0",
				"DynOS.1.1", "DynOS.1.0", "DynOS.0.6", "DynOS.0.5", "v11.6.alpha", "v11.5.ex.omm", "v11.5.ex", "v11.5.alpha", "CHEATERv11.ex_dynos"
			};
			foreach (string patchName in forceUSPatches)
			{
				if (Utils.RepoDirContains("\\enhancements\\" + patchName + ".patch_installed"))
				{
					ForceUS();
					break;
				}
			}
			// On Cancel the method returns before any of the rules below run or any build starts.
			// Changes already made above stay in place.
			if (Utils.IsVersionPCClearable())
			{
				Forms.CompileMsgBox compileMsgBox = new Forms.CompileMsgBox();
				compileMsgBox.Open();
				DialogResult dialogResult = compileMsgBox.DialogResult;
				if (dialogResult == DialogResult.Cancel)
				{
					return;
				}
			}
			UpdateListViewAction();
			// Clean builds are the RESETANDCLEAN and RMANDCLONE modes. When one is set, every
			// "!isCleanBuild && installed" term below is false, so only the current selections
			// count and files left by an earlier build are ignored.
			bool isCleanBuild = Operators.CompareString(Main.G.Other.Clear, "RESETANDCLEAN", false) == 0 || Operators.CompareString(Main.G.Other.Clear, "RMANDCLONE", false) == 0;
			// Render96 rules apply only to the Render96ex-master repo, and only when Render96 is
			// the conversion or model pack, or its files remain and the build is not clean.
			if (Operators.CompareString(Main.G.Repo.Name, "Render96ex-master", false) == 0 && ((Operators.CompareString(Main.G.Other.Conversion, "RENDER96P", false) == 0 | Operators.CompareString(Main.G.Model.Pack, "RENDER96P", false) == 0) | (!isCleanBuild && isRender96Installed)))
			{
				LbBuild.SelectedItem = "Text Saves";
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.threeD_coin_v2_nightly, Globals.BuildBases.C.Patch.captain_toad_stars, Globals.BuildBases.C.Patch.tight_controls);
				// The beta_hud texture archive is dropped in this Render96 case by clearing the
				// whole texture selection.
				if (Operators.CompareString(Main.G.Resource.TextureArchive, "beta_hud", false) == 0)
				{
					LbTextures.ClearSelected();
				}
			}
			if (Operators.CompareString(Main.G.Other.Conversion, "MOONSHINE64", false) == 0 | (!isCleanBuild && isMoonshineInstalled))
			{
				LbBuild.SelectedItem = "No Drawing Distance";
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.captain_toad_stars);
			}
			if (Operators.CompareString(Main.G.Model.Pack, "SM64EXREVAMPED", false) == 0 | (!isCleanBuild && isRevampedInstalled))
			{
				LV.Check(LvPatches, Globals.BuildBases.C.Patch.threeD_coin_v2_nightly, Globals.BuildBases.C.Patch.captain_toad_stars);
			}
			// Moonshine 64 and A Hat in SM64 each rule out both 3D coin patches.
			if (Operators.CompareString(Main.G.Other.Conversion, "MOONSHINE64", false) == 0 | (Operators.CompareString(Main.G.Model.Pack, "AHATINSM64", false) == 0) | (!isCleanBuild && (isMoonshineInstalled | isAHatInInstalled)))
			{
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.threeD_coin_v2_nightly, Globals.BuildBases.C.Patch.threeD_coins_sm64ex_alo_master_v3);
			}
			// Here "|" binds tighter than "&&", so the last term reads as not clean and (Chao or
			// Sonic Plus installed).
			if (Operators.CompareString(Main.G.Other.Conversion, "CHAOBANDSTAND", false) == 0 || Operators.CompareString(Main.G.Other.Conversion, "SONICPLUS", false) == 0 || (!isCleanBuild && isChaoInstalled | isSonicPlusInstalled))
			{
				UnselectItems(LbBuild, "External Data");
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.v11_5_ex);
			}
			if (Operators.CompareString(Main.G.Other.Conversion, "CHAOBANDSTAND", false) == 0 | (!isCleanBuild && isChaoInstalled))
			{
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.DynOS_1_1_or_1_0);
			}
			if (Operators.CompareString(Main.G.Other.Conversion, "SONICPLUS", false) == 0 | (!isCleanBuild && isSonicPlusInstalled))
			{
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.threeD_coin_v2_nightly, Globals.BuildBases.C.Patch.captain_toad_stars);
			}
			// Star Road rules out five patches at once, including the alo extended moveset and
			// anti-gravity.
			if (Main.G.Patch.List.Contains("STARROAD") | (!isCleanBuild && isStarRoadInstalled))
			{
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.anti_gravity_v5, Globals.BuildBases.C.Patch.ext_bounds_col_patches_v7, Globals.BuildBases.C.Patch.extended_moveset_sm64ex_alo_master_v8, Globals.BuildBases.C.Patch.thwomp_simulator_v6, Globals.BuildBases.C.Patch.tree_shadows_v2);
			}
			// The following pairwise calls cover patch combinations that conflict with each other.
			// They come after the Star Road rule above.
			PatchSelection("ANTIGRAVITY", "Anti Gravity", new string[][] { Globals.BuildBases.C.Patch.extended_moveset_sm64ex_alo_master_v8 }, "EXTENDEDMOVESET", "Extended Moveset", new string[][] { Globals.BuildBases.C.Patch.anti_gravity_v5 }, "");
			PatchSelection("EXTENDEDMOVESET", "Extended Moveset", new string[][] { Globals.BuildBases.C.Patch.thwomp_simulator_v6 }, "THWOMPSIMULATOR", "Thwomp Simulator", new string[][] { Globals.BuildBases.C.Patch.extended_moveset_sm64ex_alo_master_v8 }, "");
			PatchSelection("EXTENDEDMOVESET", "Extended Moveset", new string[][] { Globals.BuildBases.C.Patch.ext_bounds_col_patches_v7 }, "EXTBOUNDSCOL", "Better Extended Bounds + Collision Patches", new string[][] { Globals.BuildBases.C.Patch.extended_moveset_sm64ex_alo_master_v8 }, "");
			PatchSelection("THWOMPSIMULATOR", "Thwomp Simulator", new string[][] { Globals.BuildBases.C.Patch.demo_title_screen_v6 }, "DEMOTITLE", "Demo Title Screen", new string[][] { Globals.BuildBases.C.Patch.thwomp_simulator_v6 }, "");
			// The build path is searched for Render96 DynOS packs; any one of the three files
			// counts as a Render96 pack being present.
			string buildPath = Utils.GetBuildPath(isRawBuildPath: false);
			bool hasRender96DynOs = Modules.FS.File.Exists(Modules.FS.CombinePath(buildPath, "dynos\\packs\\Render96_DynOs_v3.2\\transparent_star_geo.bin")) || Modules.FS.File.Exists(Modules.FS.CombinePath(buildPath, "dynos\\packs\\Render96_DynOs_v3.0\\transparent_star_geo.bin"));
			bool hasRender96DynOsRtx = Modules.FS.File.Exists(Modules.FS.CombinePath(buildPath, "dynos\\packs\\Render96_DynOs_v3.0_rtx\\transparent_star_geo.bin"));
			bool hasRender96Other = Modules.FS.File.Exists(Modules.FS.CombinePath(buildPath, "dynos\\packs\\Render96 Other v2.2\\water_bomb_shadow_geo.bin"));
			// Applies only when D3D12 was requested. After the "&&", any one condition is enough
			// to switch the selection to DirectX 11: Render96 on Render96ex-master, Moonshine,
			// Revamped, a Render96 DynOS pack, or leftover files from those.
			if (Operators.CompareString(Main.G.Repo.RenderAPI, "RENDER_API=D3D12", false) == 0 && ((Operators.CompareString(Main.G.Other.Conversion, "RENDER96P", false) == 0 | Operators.CompareString(Main.G.Model.Pack, "RENDER96P", false) == 0) & (Operators.CompareString(Main.G.Repo.Name, "Render96ex-master", false) == 0) || (Operators.CompareString(Main.G.Other.Conversion, "MOONSHINE64", false) == 0) || (Operators.CompareString(Main.G.Model.Pack, "SM64EXREVAMPED", false) == 0) || hasRender96DynOs | hasRender96DynOsRtx | hasRender96Other || (!isCleanBuild && (isRender96Installed | isMoonshineInstalled | isRevampedInstalled))))
			{
				LbRenderAPI.SelectedItem = "DirectX 11";
			}
			// Any explicit render API, not only D3D12, unselects the Transparency GL option.
			if (!string.IsNullOrEmpty(Main.G.Repo.RenderAPI))
			{
				UnselectItems(LbBuild, "Transparency GL");
			}
			if (Main.G.Patch.List.Contains("TIMETRIALS") | Main.G.Patch.List.Contains("ODYSSEYMARIOSMOVESET"))
			{
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.nonstop_mode_always_enabled);
			}
			if (LV.IsChecked(LvPatches, Globals.BuildBases.C.Patch.CHEATERv11_ex_dynos) | (!isCleanBuild && Utils.RepoDirContains("\\enhancements\\CHEATERv11.ex_dynos.patch_installed")))
			{
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.DynOS_0_5);
			}
			if (Main.G.Patch.List.Contains("ODYSSEYMARIOSMOVESET") | Main.G.Patch.List.Contains("CHEATER") | Main.G.Patch.List.Contains("DYNOS"))
			{
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.Added_exit_button);
			}
			// The v11.5 ex patch brings in DynOS 1.1/1.0 unless the omm variant of v11.5 ex is
			// already installed in a non-clean build.
			if (LV.IsChecked(LvPatches, Globals.BuildBases.C.Patch.v11_5_ex) && (isCleanBuild || !Utils.RepoDirContains("\\enhancements\\v11.5.ex.omm.patch_installed")))
			{
				LV.Check(LvPatches, Globals.BuildBases.C.Patch.DynOS_1_1_or_1_0);
			}
			if (Main.G.Patch.List.Contains("ODYSSEYMARIOSMOVESET"))
			{
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.threeD_coins_sm64ex_alo_master_v3, Globals.BuildBases.C.Patch.anti_gravity_v5, Globals.BuildBases.C.Patch.ext_bounds_col_patches_v7, Globals.BuildBases.C.Patch.extreme_fixes_v6, Globals.BuildBases.C.Patch.leave_ending_screen, Globals.BuildBases.C.Patch.tight_controls);
			}
			bool isV115ExInstalled = Utils.RepoDirContains("\\enhancements\\v11.5.ex.patch_installed");
			bool isTimeTrialsInstalled = Utils.RepoDirContains("\\enhancements\\time_trials.2.4.hotfix.patch_installed");
			bool isOmmInstalled = Utils.RepoDirContains("\\data\\omm\\mario\\omm_mario_colors.c");
			// Odyssey Mario's Moveset, checked or installed, turns off High FPS PC and the 60 fps
			// patch. This is skipped if v11.5 ex or time trials 2.4 hotfix is checked, or, in a
			// non-clean build, installed.
			if ((LV.IsChecked(LvPatches, Globals.BuildBases.C.Patch.omm_7_1_0_rev_5) || LV.IsChecked(LvPatches, Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2) || LV.IsChecked(LvPatches, Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2) || (!isCleanBuild && isOmmInstalled)) && !LV.IsChecked(LvPatches, Globals.BuildBases.C.Patch.v11_5_ex) && !LV.IsChecked(LvPatches, Globals.BuildBases.C.Patch.time_trials_2_4_hotfix) && (isCleanBuild || !(isV115ExInstalled | isTimeTrialsInstalled)))
			{
				UnselectItems(LbBuild, Globals.BuildBases.C.MiscOption.High_FPS_PC);
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.sixty_fps_ex_sm64ex_nightly);
			}
			PatchSelection("ANTIGRAVITY", "Anti Gravity", new string[][] { Globals.BuildBases.C.Patch.ext_bounds_col_patches_v7 }, "EXTBOUNDSCOL", "Better Extended Bounds + Collision Patches", new string[][] { Globals.BuildBases.C.Patch.anti_gravity_v5 }, "");
			// Chao, Moonshine and Super Oney 64, selected or installed, each rule out the
			// Waluigi's Taco Stand patch.
			if (Operators.CompareString(Main.G.Other.Conversion, "CHAOBANDSTAND", false) == 0 || Operators.CompareString(Main.G.Other.Conversion, "MOONSHINE64", false) == 0 || Operators.CompareString(Main.G.Other.Conversion, "SUPERONEY64", false) == 0 || (!isCleanBuild && isChaoInstalled | isMoonshineInstalled | isSuperOney64Installed))
			{
				LV.Uncheck(LvPatches, Globals.BuildBases.C.Patch.wts_ex);
			}
			// The repo name is built from the branch, so a branch "master" matches
			// "sm64rt-master"; sm64ex-nightly is matched by exact name.
			if (Operators.CompareString(Main.G.Repo.Name, "sm64rt-" + Main.G.Repo.Branch, false) == 0 || Operators.CompareString(Main.G.Repo.Name, "sm64ex-nightly", false) == 0)
			{
				PatchSelection("WALUIGISTACOSTAND", "Waluigi's Taco Stand", new string[][] { Globals.BuildBases.C.Patch.extended_moveset_v1_03b_sm64ex }, "EXTENDEDMOVESET", "Extended Moveset", new string[][] { Globals.BuildBases.C.Patch.wts_ex }, "");
				bool isWtsInstalled = Utils.RepoDirContains("\\actors\\tomato\\tomato.rgba32.png");
				// When Waluigi's Taco Stand is selected or its tomato actor exists, every Mario
				// model choice is unchecked.
				if (Main.G.Patch.List.Contains("WALUIGISTACOSTAND") | isWtsInstalled)
				{
					foreach (ListViewItem item in LvMario.Items)
					{
						item.Checked = false;
					}
				}
			}
			string extDir = Utils.GetExtDir();
			// Here "|" binds before "&&", so the directory must exist whether the trigger is the
			// selection or installed files.
			if (Operators.CompareString(Main.G.Other.Conversion, "SUPERONEY64", false) == 0 | (!isCleanBuild && isSuperOney64Installed) && Modules.FS.Directory.Exists(extDir))
			{
				string[] files = Modules.FS.Directory.GetFiles(extDir, "*.zip");
				foreach (string zipFile in files)
				{
					string fileName = Modules.FS.Path.GetFileName(zipFile);
					// CompareString with false is a binary, case-sensitive compare. So "base.zip"
					// is kept but "Base.zip" or "mod.zip" is deleted, leaving only the three
					// listed archives in the ext directory.
					if (Operators.CompareString(fileName, "awesome-legacy.zip", false) != 0 && Operators.CompareString(fileName, "base.zip", false) != 0 && Operators.CompareString(fileName, "based.zip", false) != 0)
					{
						Modules.FS.File.Delete(zipFile, Globals.Enums.N.ExceptionMode.NoExit);
					}
				}
			}
			// Chao Bandstand and Sonic Plus, selected or installed, skip the automatic External
			// Data selection entirely.
			if (Operators.CompareString(Main.G.Other.Conversion, "CHAOBANDSTAND", false) != 0 && Operators.CompareString(Main.G.Other.Conversion, "SONICPLUS", false) != 0 && (isCleanBuild || (!isChaoInstalled && !isSonicPlusInstalled)))
			{
				int zipCount = 0;
				int baseZipCount = 0;
				if (Modules.FS.Directory.Exists(extDir))
				{
					string[] searchPatterns = new string[3] { "awesome-legacy.zip", "base.zip", "based.zip" };
					// zipCount counts every top-level zip and baseZipCount only the three base
					// names. For example, four zips that include base.zip and based.zip give 4 >
					// 2, and that alone triggers External Data.
					zipCount = Modules.FS.Directory.EnumerateFiles(extDir, "*.zip").Count();
					baseZipCount = Modules.FS.GetFiles(extDir, Microsoft.VisualBasic.FileIO.SearchOption.SearchTopLevelOnly, searchPatterns).Count();
				}
				bool hasMetalCap = Utils.RepoDirContains("\\actors\\mario_cap\\metal_test.rgba16.png");
				// Any of the six Render96 level choices counts. The next line checks for the files
				// those levels leave in the repo.
				bool hasRender96Levels = Main.G.Other.LevelList.Contains("RENDER96BOB") | Main.G.Other.LevelList.Contains("RENDER96BOWSER1") | Main.G.Other.LevelList.Contains("RENDER96BOWSER2") | Main.G.Other.LevelList.Contains("RENDER96CCM") | Main.G.Other.LevelList.Contains("RENDER96JRB") | Main.G.Other.LevelList.Contains("RENDER96WF");
				bool hasRender96LevelFiles = Utils.RepoDirContains("\\levels\\bob\\Metalpng.rgba32.png") | Utils.RepoDirContains("\\levels\\bowser_1\\r96_bowser_1\\geo.inc.c") | Utils.RepoDirContains("\\levels\\bowser_2\\newbower2\\geo.inc.c") | Utils.RepoDirContains("\\levels\\ccm\\supercool\\geo.inc.c") | Utils.RepoDirContains("\\levels\\jrb\\JollyChad\\geo.inc.c") | Utils.RepoDirContains("\\levels\\wf\\rortate\\geo_header.h");
				// Custom textures and external data are needed when a model, level, conversion or
				// texture pack is selected or, in a non-clean build, present. Extra zips in the
				// ext directory also count.
				if (hasRender96Levels | (Operators.CompareString(Main.G.Repo.Name, "Render96ex-master", false) == 0 && (Operators.CompareString(Main.G.Other.Conversion, "RENDER96P", false) == 0 | Operators.CompareString(Main.G.Model.Pack, "RENDER96P", false) == 0)) | (Operators.CompareString(Main.G.Other.Conversion, "MOONSHINE64", false) == 0) | (Operators.CompareString(Main.G.Repo.Name, "sm64ex-nightly", false) == 0 && Main.G.Patch.List.Contains("WALUIGISTACOSTAND") && string.IsNullOrEmpty(Main.G.Model.Mario)) | (Operators.CompareString(Main.G.Model.Pack, "SM64EXREVAMPED", false) == 0) | (Operators.CompareString(Main.G.Model.Mario, "MK8MARIO", false) == 0 || Operators.CompareString(Main.G.Model.Mario, "ODYSSEYMARIO", false) == 0 || Operators.CompareString(Main.G.Model.Mario, "WALUIGIR96OVERMARIO", false) == 0 || (Operators.CompareString(Main.G.Repo.Name, "Render96ex-master", false) == 0 && Operators.CompareString(Main.G.Model.Mario, "RENDER96MARIO", false) == 0) || Operators.CompareString(Main.G.Model.Luigi, "WALUIGIR96OVERLUIGI", false) == 0) || (!isCleanBuild && (isRender96Installed | isMoonshineInstalled | isRevampedInstalled | Utils.RepoDirContains("\\actors\\mario_wingmetal_cap\\Metallic_T.rgba16.png") | Utils.RepoDirContains("\\actors\\mario_metal_wing_cap\\metal_rgba16.rgba32.png") | hasMetalCap | Utils.RepoDirContains("\\actors\\mario\\waheye2.rgba32.png") | Utils.RepoDirContains("\\actors\\luigi\\waheye2.rgba32.png") | hasRender96LevelFiles)) || (zipCount > baseZipCount))
				{
					// SelectedItem is assigned twice, Custom Textures first and then External
					// Data.
					LbBuild.SelectedItem = "Custom Textures";
					LbBuild.SelectedItem = "External Data";
				}
			}
			// Assets are checked and the overview refreshed only after every selection rule above,
			// so both see the final choices.
			Utils.CheckAssets();
			PgOverviewAction();
			// This warning appears once per stored setting, and only for Star Road with
			// EXTERNAL_DATA=1 at any build speed other than Slow.
			if (!Settings.Default.warningShownStarRoadExternalData && Main.G.Build.Options.Contains("EXTERNAL_DATA=1") && Operators.CompareString(Settings.Default.buildSpeed, "Slow", false) != 0 && (Main.G.Patch.List.Contains("STARROAD") || (!isCleanBuild && isStarRoadInstalled)))
			{
				Interaction.MsgBox("Star Road and External Data are both enabled.\r\n\r\nIf you get the following error:\r\n\r\nlevels/bbh/bbh_1_0xe000010_custom.rgba16.inc.c: No such file or directory\r\n\r\nclick 'Compile' again and then click 'Do Nothing'", MsgBoxStyle.SystemModal | MsgBoxStyle.Critical | MsgBoxStyle.Question, "Star Road: External Data Warning");
				Settings.Default.warningShownStarRoadExternalData = true;
			}
			bool showInvite = false;
			// A false result from SetupAction, a missing executable, or an executable older than
			// this run all end in showInvite.
			if (SetupAction(Globals.Enums.N.Action.Compile, false))
			{
				string exePath = Utils.GetExePath(false);
				if (Modules.FS.File.Exists(exePath))
				{
					string shortcutMessage = "";
					if (Settings.Default.shortcut)
					{
						// The existence check runs before BtnShortcutAction, so the message is
						// added only when this run creates a new shortcut.
						if (!Modules.FS.File.Exists(Modules.FS.CombinePath(Main.G.Path.Desktop, "Super Mario 64 (" + Main.G.Repo.Dir + ").lnk")))
						{
							shortcutMessage = Environment.NewLine + Environment.NewLine + "A Super Mario 64 (" + Main.G.Repo.Dir + ") desktop shortcut has been created";
						}
						BtnShortcutAction();
					}
					// exeAge < buildDuration means the file was written after the MSYS process
					// started. For example, a build started 10 minutes ago with an exe modified 2
					// minutes ago passes, while a 3-hour-old exe is treated as not rebuilt.
					TimeSpan exeAge = DateTime.Now - Microsoft.VisualBasic.FileSystem.FileDateTime(exePath);
					TimeSpan buildDuration = DateTime.Now - Main.G.MSYSProcess.StartTime;
					if (exeAge < buildDuration)
					{
						string hoursText = "";
						string minutesText = "";
						string secondsText = "";
						// These are TimeSpan components, not totals, and zero parts are left out.
						// For example, 1 h 0 m 5 s reads "1 hours 5 seconds".
						int hours = buildDuration.Hours;
						if (hours > 0)
						{
							hoursText = hours + " hours ";
						}
						int minutes = buildDuration.Minutes;
						if (minutes > 0)
						{
							minutesText = minutes + " minutes ";
						}
						int seconds = buildDuration.Seconds;
						if (seconds > 0)
						{
							secondsText = seconds + " seconds";
						}
						Interaction.MsgBox("Shits done yo\r\n\r\nBuild Speed: " + Settings.Default.buildSpeed + "\r\nCompleted in " + hoursText + minutesText + secondsText + shortcutMessage + "\r\n\r\nAdd your '" + Main.G.Path.ShortMSYSActual + "' and '" + Main.G.Path.AppShort + "' folders as exclusions in your AntiVirus Software to speed up build times", MsgBoxStyle.Information | MsgBoxStyle.SystemModal, "Congratulations!");
						Utils.NothingToSeeHere();
					}
					else
					{
						showInvite = true;
					}
					if (Settings.Default.openFolder)
					{
						// The build path is read again here, so the folder opened is the path as
						// it stands after the compile.
						buildPath = Utils.GetBuildPath(isRawBuildPath: false);
						Process.Start("explorer.exe", buildPath);
					}
					if (Settings.Default.autoLaunch)
					{
						LaunchAction();
					}
					Utils.CheckDirs();
				}
				else
				{
					showInvite = true;
				}
			}
			else
			{
				showInvite = true;
			}
			// The help-desk invite is offered at most once, after any run that did not produce a
			// fresh executable, and the setting records that it was used.
			if (!Settings.Default.pcPortCentralInviteUsed & showInvite)
			{
				Utils.Sm64pcPortCentralInvite(Globals.Enums.N.SM64PCPC.HelpDesk);
				Settings.Default.pcPortCentralInviteUsed = true;
			}
			// Per-compile globals are cleared on every path that reaches the end. The Cancel
			// return near the top skips this, so those values stay for the next attempt.
			Main.G.Other.Clear = "";
			Main.G.Other.ExtractAssets = "";
			Main.G.MSYSProcess = null;
		}
	}
}
