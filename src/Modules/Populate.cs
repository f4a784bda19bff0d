/*
 * Fills the builder form's lists from Globals.Main.G.BuildBases in three stages, each reading the
 * result of the one before. BuildBases_Startup lists each distinct repo in LbRepo.
 * BuildBases_RepoChange lists the selected repo's branches in LbBranch and picks one.
 * BuildBases_BranchChange takes the single base matching the selected repo and
 * Globals.Main.G.Repo.Branch and rebuilds versions, renderers, build options, conversions, model
 * packs, levels, textures and patches from it, re-selecting earlier choices by name or passing
 * copies of checked items to LV.Recheck. It reads the branch and name from Globals.Main.G.Repo,
 * not from LbBranch, so those fields must already match the selection when it runs.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using sm64pcBuilder2.Classes.Build;
using sm64pcBuilder2.My;
using sm64pcBuilder2.My.Resources;

namespace sm64pcBuilder2.Modules
{
    /// <summary>
    /// Holds no state of its own: every method reads and writes the Sm64pcBuilder2 form and
    /// Globals.Main.G directly, so the methods must run on the UI thread.
    /// </summary>
    internal static class Populate
    {
        /// <summary>
        /// Runs once to fill the repo list. It needs Globals.Main.G.BuildBases to be loaded
        /// already.
        /// </summary>
        public static void BuildBases_Startup()
        {
            // BuildBases holds one entry per repo and branch pair, so the same repo name appears
            // once for each of its branches.
            List<string> list = new List<string>();
            list.AddRange((from bb in Globals.Main.G.BuildBases
                           select bb.Repo).ToArray());
            // Distinct collapses those repeats. For example, two bases that share one Repo value
            // but differ in Branch give a single LbRepo entry.
            MyProject.Forms.Sm64pcBuilder2.LbRepo.Items.AddRange((from x in list.Distinct()
                                                                  select x).ToArray());
            // On a 32-bit OS these three repos are removed by literal name. Removing a name that
            // is not in the list does nothing.
            if (!Environment.Is64BitOperatingSystem)
            {
                MyProject.Forms.Sm64pcBuilder2.LbRepo.Items.Remove("Moon64");
                MyProject.Forms.Sm64pcBuilder2.LbRepo.Items.Remove("sm64plus");
                MyProject.Forms.Sm64pcBuilder2.LbRepo.Items.Remove("sm64rt");
            }
            // The coop dev repo stays visible only when the codeCoopDev setting is on.
            if (!Properties.Settings.Default.codeCoopDev)
            {
                MyProject.Forms.Sm64pcBuilder2.LbRepo.Items.Remove(Globals.BuildBases.B.sm64ex_coop_dev.coop().Repo);
            }
            // Setting Sorted sorts the items already present and keeps any later additions in
            // alphabetical order.
            MyProject.Forms.Sm64pcBuilder2.LbRepo.Sorted = true;
        }

        /// <summary>
        /// Rebuilds the branch list for the repo now selected in LbRepo and then selects a branch:
        /// the saved branch for that repo first, and a fallback if that leaves nothing selected.
        /// </summary>
        public static void BuildBases_RepoChange()
        {
            // Cleared first so that branches of the previously selected repo do not remain.
            MyProject.Forms.Sm64pcBuilder2.LbBranch.Items.Clear();
            List<string> list = new List<string>();
            // With no repo selected the list stays empty, and the method returns at the check
            // below.
            if (MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItems.Count > 0)
            {
                // Branch values from every base whose Repo equals the selected repo's text; the ??
                // "" makes a null Repo compare as an empty string.
                list.AddRange((from bb in Globals.Main.G.BuildBases
                               where (bb.Repo ?? "") == (MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem.ToString() ?? "")
                               select bb.Branch).ToArray());
            }
            MyProject.Forms.Sm64pcBuilder2.LbBranch.Items.AddRange((from x in list.Distinct()
                                                                    select x).ToArray());
            MyProject.Forms.Sm64pcBuilder2.LbBranch.Sorted = true;
            // Compares the selected repo with each known base's Repo in turn and, on the first
            // match, selects that repo's saved branch setting. For example, selecting the repo
            // equal to Saturn.legacy().Repo selects branchSaturn. A repo that matches none assigns
            // the current selection back to itself. A saved branch that is not in the list selects
            // nothing, which the check below catches.
            MyProject.Forms.Sm64pcBuilder2.LbBranch.SelectedItem = ((((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.Moon64.main().Repo ?? "")) ? Properties.Settings.Default.branchMoon64 : (((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.Render96ex.tester().Repo ?? "")) ? Properties.Settings.Default.branchRender96ex : (((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.Saturn.legacy().Repo ?? "")) ? Properties.Settings.Default.branchSaturn : (((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.sm64_port.master().Repo ?? "")) ? Properties.Settings.Default.branchSm64Port : (((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.sm64ex.master().Repo ?? "")) ? Properties.Settings.Default.branchSm64ex : (((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.sm64ex_alo.master().Repo ?? "")) ? Properties.Settings.Default.branchSm64exAlo : (((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.sm64ex_coop.coop().Repo ?? "")) ? Properties.Settings.Default.branchSm64exCoop : (((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.sm64ex_coop_dev.coop().Repo ?? "")) ? Properties.Settings.Default.branchSm64exCoopDev : (((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.sm64plus.master().Repo ?? "")) ? Properties.Settings.Default.branchSm64plus : (((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.sm64rt.master().Repo ?? "")) ? Properties.Settings.Default.branchSm64rt : MyProject.Forms.Sm64pcBuilder2.LbBranch.SelectedItem)))))))))));
            // Returns when the saved branch was found, or when no repo is selected. Everything
            // below handles a repo whose saved branch is missing from the list.
            if (MyProject.Forms.Sm64pcBuilder2.LbBranch.SelectedItems.Count != 0 || MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItems.Count <= 0)
            {
                return;
            }
            // When the Render96ex master branch is disabled in settings, the fallback is the
            // tester_rt64alpha branch rather than the first item.
            if ((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.Render96ex.master().Repo ?? "") && !Properties.Settings.Default.enableRender96exMaster)
            {
                MyProject.Forms.Sm64pcBuilder2.LbBranch.SelectedItem = Globals.BuildBases.B.Render96ex.tester_rt64alpha().Branch;
            }
            // Likewise, sm64ex with its master branch disabled falls back to the nightly branch.
            if ((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") == (Globals.BuildBases.B.sm64ex.master().Repo ?? "") && !Properties.Settings.Default.enableSm64exMaster)
            {
                MyProject.Forms.Sm64pcBuilder2.LbBranch.SelectedItem = Globals.BuildBases.B.sm64ex.nightly().Branch;
            }
            // These two conditions are the negations of the two above, so the first sorted branch
            // is chosen only when neither special fallback applied.
            if ((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") != (Globals.BuildBases.B.Render96ex.master().Repo ?? "") || Properties.Settings.Default.enableRender96exMaster)
            {
                if ((MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem as string ?? "") != (Globals.BuildBases.B.sm64ex.master().Repo ?? "") || Properties.Settings.Default.enableSm64exMaster)
                {
                    MyProject.Forms.Sm64pcBuilder2.LbBranch.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Rebuilds every option list for the selected repo and branch. Each section saves the
        /// current choices, clears the list and its Globals.Main.G field, refills the list from the
        /// matching base, and then restores the saved choices. The sections run in a fixed order:
        /// the patch tooltips further down read LbRenderAPI after it has been rebuilt.
        /// </summary>
        public static void BuildBases_BranchChange()
        {
            // Materialised once with ToList so the repeated Single() calls below do not rerun the
            // query. Single() throws InvalidOperationException unless exactly one base has this
            // repo and branch.
            List<Classes.Build.Base> baseRepo = (from bb in Globals.Main.G.BuildBases
                                                 where (bb.Repo ?? "") == (MyProject.Forms.Sm64pcBuilder2.LbRepo.SelectedItem.ToString() ?? "") && (bb.Branch ?? "") == (Globals.Main.G.Repo.Branch ?? "")
                                                 select bb).ToList();
            MyProject.Forms.Sm64pcBuilder2.LbVersion.Items.Clear();
            MyProject.Forms.Sm64pcBuilder2.LbVersion.Items.AddRange(baseRepo.Single().Versions);
            // Globals.Main.G.Repo.Name is compared as Repo + "-" + Branch. Most checks use the
            // current branch, so they match any branch of that repo. The Render96ex checks name
            // fixed branches, and sm64plus is compared by its bare repo name only.
            string repoName = Globals.Main.G.Repo.Name ?? "";
            // Moon64, the two Render96ex tester branches, Saturn, both coop repos and sm64plus go
            // to ForceUS. sm64ex_alo preselects the saved Shindou version, and every other base
            // preselects the saved general version.
            if (!(repoName == Globals.BuildBases.B.Moon64.main().Repo + "-" + Globals.Main.G.Repo.Branch) && !(repoName == Globals.BuildBases.B.Render96ex.tester().Repo + "-" + Globals.BuildBases.B.Render96ex.tester().Branch) && !(repoName == Globals.BuildBases.B.Render96ex.tester_rt64alpha().Repo + "-" + Globals.BuildBases.B.Render96ex.tester_rt64alpha().Branch) && !(repoName == Globals.BuildBases.B.Saturn.legacy().Repo + "-" + Globals.Main.G.Repo.Branch) && !(repoName == Globals.BuildBases.B.sm64ex_coop.coop().Repo + "-" + Globals.Main.G.Repo.Branch) && !(repoName == Globals.BuildBases.B.sm64ex_coop_dev.coop().Repo + "-" + Globals.Main.G.Repo.Branch) && !(repoName == (Globals.BuildBases.B.sm64plus.master().Repo ?? "")))
            {
                if (repoName == Globals.BuildBases.B.sm64ex_alo.master().Repo + "-" + Globals.Main.G.Repo.Branch)
                {
                    MyProject.Forms.Sm64pcBuilder2.LbVersion.SelectedItem = Properties.Settings.Default.versionShindou;
                }
                else
                {
                    MyProject.Forms.Sm64pcBuilder2.LbVersion.SelectedItem = Properties.Settings.Default.version;
                }
            }
            else
            {
                MyProject.Forms.Sm64pcBuilder2.ForceUS();
            }
            MyProject.Forms.Sm64pcBuilder2.LbVersion.Sorted = true;
            MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.Items.Clear();
            // Cleared so that the renderer chosen for the previous base is not kept once the list
            // is rebuilt.
            Globals.Main.G.Repo.RenderAPI = "";
            MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.Items.AddRange(baseRepo.Single().Renderers);
            // DirectX 12 needs Windows 10 or later. It is removed, and the list sorted, before the
            // preselection: a preselected DirectX 12 then selects nothing, and the choice stays on
            // its item under Mono too, which keeps the selected index when a list changes.
            if (!Utils.IsWindows10Plus() && MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.Items.Contains(Globals.BuildBases.C.Renderer.DirectX12))
            {
                MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.Items.Remove(Globals.BuildBases.C.Renderer.DirectX12);
            }
            MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.Sorted = true;
            string rendererRepoName = Globals.Main.G.Repo.Name ?? "";
            // Renderer preselection by base. Moon64 and Saturn get OpenGL. sm64_port gets its own
            // saved setting. sm64plus gets no preselection at all. sm64rt gets RT64. The
            // Render96ex tester branches get their own saved setting on 64-bit systems, and
            // everything else uses renderApiOthers.
            if (!(rendererRepoName == Globals.BuildBases.B.Moon64.main().Repo + "-" + Globals.Main.G.Repo.Branch) && !(rendererRepoName == Globals.BuildBases.B.Saturn.legacy().Repo + "-" + Globals.Main.G.Repo.Branch))
            {
                if (rendererRepoName == Globals.BuildBases.B.sm64_port.master().Repo + "-" + Globals.Main.G.Repo.Branch)
                {
                    MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.SelectedItem = Properties.Settings.Default.renderApiSm64Port;
                }
                else if (!(rendererRepoName == (Globals.BuildBases.B.sm64plus.master().Repo ?? "")))
                {
                    if (rendererRepoName == Globals.BuildBases.B.sm64rt.master().Repo + "-" + Globals.Main.G.Repo.Branch)
                    {
                        MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.SelectedItem = Globals.BuildBases.C.Renderer.RT64;
                    }
                    else if (Globals.Main.G.Repo.Name.Equals(Globals.BuildBases.B.Render96ex.tester().Repo + "-" + Globals.BuildBases.B.Render96ex.tester().Branch) || Globals.Main.G.Repo.Name.Equals(Globals.BuildBases.B.Render96ex.tester_rt64alpha().Repo + "-" + Globals.BuildBases.B.Render96ex.tester_rt64alpha().Branch))
                    {
                        if (Environment.Is64BitOperatingSystem)
                        {
                            // RT64 is added only for these tester branches and only on 64-bit
                            // systems. Sorted is already true, so it goes into its alphabetical
                            // place. It is added before the selection so that the saved setting
                            // can name RT64.
                            MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.Items.Add(Globals.BuildBases.C.Renderer.RT64);
                            MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.SelectedItem = Properties.Settings.Default.renderApiRender96exTester;
                        }
                        else
                        {
                            // On 32-bit systems RT64 is never added here, so the general saved
                            // renderer is used instead.
                            MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.SelectedItem = Properties.Settings.Default.renderApiOthers;
                        }
                    }
                    else
                    {
                        MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.SelectedItem = Properties.Settings.Default.renderApiOthers;
                    }
                }
            }
            else
            {
                MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.SelectedItem = Globals.BuildBases.C.Renderer.OpenGL;
            }
            // The selected names are copied out first because Items.Clear() also empties
            // SelectedItems.
            string[] selectedOptions = new string[MyProject.Forms.Sm64pcBuilder2.LbBuild.SelectedItems.Count];
            MyProject.Forms.Sm64pcBuilder2.LbBuild.SelectedItems.CopyTo(selectedOptions, 0);
            MyProject.Forms.Sm64pcBuilder2.LbBuild.Items.Clear();
            Globals.Main.G.Build.Options.Clear();
            MyProject.Forms.Sm64pcBuilder2.LbBuild.Items.AddRange(baseRepo.Single().MiscOptions);
            // Discord_RPC is dropped on 32-bit systems before the reselection, so an earlier
            // choice of it is not restored.
            if (!Environment.Is64BitOperatingSystem && MyProject.Forms.Sm64pcBuilder2.LbBuild.Items.Contains(Globals.BuildBases.C.MiscOption.Discord_RPC))
            {
                MyProject.Forms.Sm64pcBuilder2.LbBuild.Items.Remove(Globals.BuildBases.C.MiscOption.Discord_RPC);
            }
            MyProject.Forms.Sm64pcBuilder2.LbBuild.Sorted = true;
            string[] options = selectedOptions;
            // Re-selects each earlier option by name. An option the new base does not offer is
            // simply not restored.
            foreach (string option in options)
            {
                MyProject.Forms.Sm64pcBuilder2.LbBuild.SelectedItem = option;
            }
            // A scratch ListView holds clones of the checked conversions. Clones are needed
            // because the originals are cleared next, and a ListViewItem that already belongs to
            // one ListView cannot be added to another.
            ListView opg = new ListView();
            foreach (ListViewItem check in MyProject.Forms.Sm64pcBuilder2.LvConversions.CheckedItems)
            {
                opg.Items.Add((ListViewItem)check.Clone());
            }
            MyProject.Forms.Sm64pcBuilder2.LvConversions.Items.Clear();
            Globals.Main.G.Other.Conversion = "";
            // BeginUpdate and EndUpdate stop the list from redrawing after each added row.
            MyProject.Forms.Sm64pcBuilder2.LvConversions.BeginUpdate();
            foreach (string[] conversion in baseRepo.Single().Conversions)
            {
                Sm64pcBuilder2.LV.Add(MyProject.Forms.Sm64pcBuilder2.LvConversions, conversion);
            }
            MyProject.Forms.Sm64pcBuilder2.LvConversions.EndUpdate();
            // The saved clones and the refilled items are passed to LV.Recheck once the refill has
            // finished.
            Sm64pcBuilder2.LV.Recheck(opg.Items, MyProject.Forms.Sm64pcBuilder2.LvConversions.Items);
            // One scratch list for each model ListView, in the same order as the Recheck calls
            // further down: pack, Mario, Peach, Luigi, Wario, other.
            ListView lvp = new ListView();
            ListView opm = new ListView();
            ListView ope = new ListView();
            ListView lvl = new ListView();
            ListView opw = new ListView();
            ListView oo = new ListView();
            foreach (ListViewItem packItem in MyProject.Forms.Sm64pcBuilder2.LvPack.CheckedItems)
            {
                lvp.Items.Add((ListViewItem)packItem.Clone());
            }
            foreach (ListViewItem marioItem in MyProject.Forms.Sm64pcBuilder2.LvMario.CheckedItems)
            {
                opm.Items.Add((ListViewItem)marioItem.Clone());
            }
            foreach (ListViewItem peachItem in MyProject.Forms.Sm64pcBuilder2.LvPeach.CheckedItems)
            {
                ope.Items.Add((ListViewItem)peachItem.Clone());
            }
            foreach (ListViewItem luigiItem in MyProject.Forms.Sm64pcBuilder2.LvLuigi.CheckedItems)
            {
                lvl.Items.Add((ListViewItem)luigiItem.Clone());
            }
            foreach (ListViewItem warioItem in MyProject.Forms.Sm64pcBuilder2.LvWario.CheckedItems)
            {
                opw.Items.Add((ListViewItem)warioItem.Clone());
            }
            foreach (ListViewItem otherItem in MyProject.Forms.Sm64pcBuilder2.LvOther.CheckedItems)
            {
                oo.Items.Add((ListViewItem)otherItem.Clone());
            }
            // The chained assignment sets all five model fields to string.Empty in a single
            // statement.
            Globals.Main.G.Model.Wario = (Globals.Main.G.Model.Luigi = (Globals.Main.G.Model.Peach = (Globals.Main.G.Model.Mario = (Globals.Main.G.Model.Pack = string.Empty))));
            Globals.Main.G.Model.Other.Clear();
            // This lazy query covers only the direct ListView children of PgModels, and it is
            // evaluated again each time it is enumerated below.
            IEnumerable<ListView> modelLists = from x in MyProject.Forms.Sm64pcBuilder2.PgModels.Controls.OfType<ListView>()
                                               select x;
            foreach (ListView modelList in modelLists)
            {
                modelList.Items.Clear();
                modelList.BeginUpdate();
            }
            // Rows whose first element is null or empty are skipped, because that element names
            // the target list.
            string[][] modelPacks = (from m in baseRepo.Single().ModelPacks
                                     where !string.IsNullOrEmpty(m[0])
                                     select m).ToArray();
            foreach (string[] modelPack in modelPacks)
            {
                // The first element picks the control by name. A row starting with "Mario", for
                // example, goes to LvMario. Find searches all descendants of the form, and
                // Single() throws if no control, or more than one control, has that name.
                Sm64pcBuilder2.LV.Add((ListView)MyProject.Forms.Sm64pcBuilder2.Controls.Find("Lv" + modelPack[0], searchAllChildren: true).Single(), modelPack);
            }
            // Ends the updates begun above, so that each model list redraws once.
            foreach (ListView modelList in modelLists)
            {
                modelList.EndUpdate();
            }
            // Each model list is rechecked against its own saved clones only after all packs have
            // been added.
            Sm64pcBuilder2.LV.Recheck(lvp.Items, MyProject.Forms.Sm64pcBuilder2.LvPack.Items);
            Sm64pcBuilder2.LV.Recheck(opm.Items, MyProject.Forms.Sm64pcBuilder2.LvMario.Items);
            Sm64pcBuilder2.LV.Recheck(ope.Items, MyProject.Forms.Sm64pcBuilder2.LvPeach.Items);
            Sm64pcBuilder2.LV.Recheck(lvl.Items, MyProject.Forms.Sm64pcBuilder2.LvLuigi.Items);
            Sm64pcBuilder2.LV.Recheck(opw.Items, MyProject.Forms.Sm64pcBuilder2.LvWario.Items);
            Sm64pcBuilder2.LV.Recheck(oo.Items, MyProject.Forms.Sm64pcBuilder2.LvOther.Items);
            // Levels follow the same save, clear, refill and recheck pattern as conversions, with
            // Globals.Main.G.Other.LevelList cleared along with the list.
            ListView opl = new ListView();
            foreach (ListViewItem levelItem in MyProject.Forms.Sm64pcBuilder2.LvLevels.CheckedItems)
            {
                opl.Items.Add((ListViewItem)levelItem.Clone());
            }
            MyProject.Forms.Sm64pcBuilder2.LvLevels.Items.Clear();
            Globals.Main.G.Other.LevelList.Clear();
            MyProject.Forms.Sm64pcBuilder2.LvLevels.BeginUpdate();
            foreach (string[] level in baseRepo.Single().Levels)
            {
                Sm64pcBuilder2.LV.Add(MyProject.Forms.Sm64pcBuilder2.LvLevels, level);
            }
            MyProject.Forms.Sm64pcBuilder2.LvLevels.EndUpdate();
            Sm64pcBuilder2.LV.Recheck(opl.Items, MyProject.Forms.Sm64pcBuilder2.LvLevels.Items);
            // Textures are kept by name, as the build options are. Both archive fields are reset
            // to fixed strings along with Texture.
            string[] selectedTextures = new string[MyProject.Forms.Sm64pcBuilder2.LbTextures.SelectedItems.Count];
            MyProject.Forms.Sm64pcBuilder2.LbTextures.SelectedItems.CopyTo(selectedTextures, 0);
            MyProject.Forms.Sm64pcBuilder2.LbTextures.Items.Clear();
            Globals.Main.G.Other.Texture = "";
            Globals.Main.G.Resource.SoundArchive = "NOSOUNDARCHIVE";
            Globals.Main.G.Resource.TextureArchive = "NOTEXTUREARCHIVE";
            // Unlike the other list boxes, the texture list is not set to Sorted here, so the
            // items keep the base's order.
            MyProject.Forms.Sm64pcBuilder2.LbTextures.Items.AddRange(baseRepo.Single().Textures);
            string[] textures = selectedTextures;
            foreach (string texture in textures)
            {
                MyProject.Forms.Sm64pcBuilder2.LbTextures.SelectedItem = texture;
            }
            // Patches use the same clone-and-recheck pattern, with Globals.Main.G.Patch.List
            // cleared as well.
            ListView opp = new ListView();
            foreach (ListViewItem check3 in MyProject.Forms.Sm64pcBuilder2.LvPatches.CheckedItems)
            {
                opp.Items.Add((ListViewItem)check3.Clone());
            }
            MyProject.Forms.Sm64pcBuilder2.LvPatches.Items.Clear();
            Globals.Main.G.Patch.List.Clear();
            MyProject.Forms.Sm64pcBuilder2.LvPatches.BeginUpdate();
            foreach (string[] patch in baseRepo.Single().Patches)
            {
                Sm64pcBuilder2.LV.Add(MyProject.Forms.Sm64pcBuilder2.LvPatches, patch);
            }
            MyProject.Forms.Sm64pcBuilder2.LvPatches.EndUpdate();
            // On 32-bit systems the combined OMM entry is swapped for the
            // omm_7_1_0_rev_5_or_7_0_9_rev_2 entry. From here on, the combined entry can remain
            // only on 64-bit systems.
            if (!Environment.Is64BitOperatingSystem && Sm64pcBuilder2.LV.Contains(MyProject.Forms.Sm64pcBuilder2.LvPatches, Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2))
            {
                Sm64pcBuilder2.LV.Remove(MyProject.Forms.Sm64pcBuilder2.LvPatches, Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2);
                Sm64pcBuilder2.LV.Add(MyProject.Forms.Sm64pcBuilder2.LvPatches, Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2);
            }
            // The downgrade notes on all three tooltips are written only when the combined OMM
            // entry, v11_5_ex and time_trials_2_4_hotfix are all present. If the combined entry is
            // present without both of the others, no tooltip is set here.
            if (Sm64pcBuilder2.LV.Contains(MyProject.Forms.Sm64pcBuilder2.LvPatches, Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2))
            {
                if (Sm64pcBuilder2.LV.Contains(MyProject.Forms.Sm64pcBuilder2.LvPatches, Globals.BuildBases.C.Patch.v11_5_ex) && Sm64pcBuilder2.LV.Contains(MyProject.Forms.Sm64pcBuilder2.LvPatches, Globals.BuildBases.C.Patch.time_trials_2_4_hotfix))
                {
                    // Element [0] of each patch array is the item text. FindItemWithText returns
                    // the first item whose text begins with that string.
                    MyProject.Forms.Sm64pcBuilder2.LvPatches.FindItemWithText(Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2[0]).ToolTipText = Globals.BuildBases.C.Patch.v11_5_ex[0] + " downgrades " + Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2[0] + " to v5.1.2 and " + Globals.BuildBases.C.Patch.time_trials_2_4_hotfix[0] + " downgrades OMM to v7.0.9 Rev 2 so uninstall them if you wish to use the latest OMM." + Environment.NewLine + Environment.NewLine + "- New stars (collect 120 stars and defeat Bowser 3)\r\n- Unlockable Peach\r\n- Super Mario Odyssey moves, e.g. Cappy Throw, Ground Pound Jump, Roll\r\n- Super Mario Odyssey mechanics, e.g. Capture, health system, being able to collect all stars without exiting a level\r\n- Much more";
                    MyProject.Forms.Sm64pcBuilder2.LvPatches.FindItemWithText(Globals.BuildBases.C.Patch.v11_5_ex[0]).ToolTipText = "This patch downgrades " + Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2[0] + " to v5.1.2 so uninstall it if you wish to use the latest OMM." + Environment.NewLine + Environment.NewLine + "Make sure \"Enable cheats\" is enabled.\r\n\r\nExtended Cheats menu:\r\nCHAOS MODE, Time Stop Button, No Hold Heavy, Swim Anywhere, Walk On Hazards, Coin Magnet,\r\nSpamba Per Level, Drain JRB?, Coin Cheats Hold [B] (Coin/Blue Coin/Red Coin), Hover Mode,\r\nMoon Gravity, Run Speed Modifier (Normal/Slow/Slower/Fast/Faster), No Death Barrier,\r\nAll Jumps Higher, Speed Display, T Pose Float [A], Jukebox List (Intro/Grass/Castle/Water/Hot/Bowser/\r\nSnow/Slide/Spooky/Underground/Koopa Road/Rainbow Bowser/Goddard/File Select/Powerup/\r\nMetal Cap/Boss/MerryGoRound/Credits), Jukebox Activate, Quick Ending,\r\nHurt Mario Ｌ & [A] (Burn/Shock/One HP), Cannon Anywhere Ｌ & [C]^, AutoWallKick, Get Shell Ｌ & [R],\r\nGet Bobomb Ｌ & [B], Spamba Ｌ & [Z] (Amp/Blue Coin Switch/Bowling Ball/Breakable box, large/\r\nBreakable box, small/Jumping Box/Checkerboard Platform/Chuckya/FlyGuy/Goombas/Heart/\r\nMetal Box/Purple Switch), Swift Swim...";
                    MyProject.Forms.Sm64pcBuilder2.LvPatches.FindItemWithText(Globals.BuildBases.C.Patch.time_trials_2_4_hotfix[0]).ToolTipText = "This patch downgrades " + Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2[0] + " to v7.0.9 Rev 2 so uninstall it if you wish to use the latest OMM." + Environment.NewLine + Environment.NewLine + "· When you enter a course, a timer starts. This timer is located in the bottom of the screen and shows the elapsed time from the start of the level.\r\nCollect a star as fast as possible to record your time. This time is then saved to a separate file inside your save folder instead of the main save file, meaning you don't require to enable \"Text Saves\".\r\n· You can see your best recorded times for each course by opening the pause menu inside the Castle walls.\r\nIf you collect the seven stars of a course (including 100 coins star), the total time for this course will be displayed as well.\r\nIf you finish all the stages of the game, including Bowser 3, the final time will appear in the bottom-right corner.\r\n· In addition, the best time of an act is shown above the selected star in the act selection menu (the white screen when you enter a painting).";
                }
            }
            else
            {
                // Without the combined OMM entry, the v11_5_ex and time trials tooltips are set on
                // their own, with no downgrade notes.
                if (Sm64pcBuilder2.LV.Contains(MyProject.Forms.Sm64pcBuilder2.LvPatches, Globals.BuildBases.C.Patch.v11_5_ex))
                {
                    MyProject.Forms.Sm64pcBuilder2.LvPatches.FindItemWithText(Globals.BuildBases.C.Patch.v11_5_ex[0]).ToolTipText = "Make sure \"Enable cheats\" is enabled.\r\n\r\nExtended Cheats menu:\r\nCHAOS MODE, Time Stop Button, No Hold Heavy, Swim Anywhere, Walk On Hazards, Coin Magnet,\r\nSpamba Per Level, Drain JRB?, Coin Cheats Hold [B] (Coin/Blue Coin/Red Coin), Hover Mode,\r\nMoon Gravity, Run Speed Modifier (Normal/Slow/Slower/Fast/Faster), No Death Barrier,\r\nAll Jumps Higher, Speed Display, T Pose Float [A], Jukebox List (Intro/Grass/Castle/Water/Hot/Bowser/\r\nSnow/Slide/Spooky/Underground/Koopa Road/Rainbow Bowser/Goddard/File Select/Powerup/\r\nMetal Cap/Boss/MerryGoRound/Credits), Jukebox Activate, Quick Ending,\r\nHurt Mario Ｌ & [A] (Burn/Shock/One HP), Cannon Anywhere Ｌ & [C]^, AutoWallKick, Get Shell Ｌ & [R],\r\nGet Bobomb Ｌ & [B], Spamba Ｌ & [Z] (Amp/Blue Coin Switch/Bowling Ball/Breakable box, large/\r\nBreakable box, small/Jumping Box/Checkerboard Platform/Chuckya/FlyGuy/Goombas/Heart/\r\nMetal Box/Purple Switch), Swift Swim, Get WING Cap, Get METAL Cap, Get VANISH Cap, REMOVE Cap" + Environment.NewLine + "RESET Cap, BLJ Anywhere (Enabled/Rapid Fire,Boost: 1-5)...";
                }
                if (Sm64pcBuilder2.LV.Contains(MyProject.Forms.Sm64pcBuilder2.LvPatches, Globals.BuildBases.C.Patch.time_trials_2_4_hotfix))
                {
                    MyProject.Forms.Sm64pcBuilder2.LvPatches.FindItemWithText(Globals.BuildBases.C.Patch.time_trials_2_4_hotfix[0]).ToolTipText = "· When you enter a course, a timer starts. This timer is located in the bottom of the screen and shows the elapsed time from the start of the level.\r\nCollect a star as fast as possible to record your time. This time is then saved to a separate file inside your save folder instead of the main save file, meaning you don't require to enable \"Text Saves\".\r\n· You can see your best recorded times for each course by opening the pause menu inside the Castle walls.\r\nIf you collect the seven stars of a course (including 100 coins star), the total time for this course will be displayed as well.\r\nIf you finish all the stages of the game, including Bowser 3, the final time will appear in the bottom-right corner.\r\n· In addition, the best time of an act is shown above the selected star in the act selection menu (the white screen when you enter a painting)." + Environment.NewLine + Environment.NewLine + "Ghost Race" + Environment.NewLine + "When establishing a new record, the path Mario took from the level entry to the star is saved as Ghost data.";
                }
            }
            // This reads LbRenderAPI, so it depends on the renderer section having run first. RT64
            // can be present either from the base's Renderers or from the tester-branch addition.
            if (Sm64pcBuilder2.LV.Contains(MyProject.Forms.Sm64pcBuilder2.LvPatches, Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2) && MyProject.Forms.Sm64pcBuilder2.LbRenderAPI.Items.Contains(Globals.BuildBases.C.Renderer.RT64))
            {
                MyProject.Forms.Sm64pcBuilder2.LvPatches.FindItemWithText(Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2[0]).ToolTipText = Globals.BuildBases.C.Renderer.RT64 + " downgrades " + Globals.BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2[0] + " to v7.0.9 Rev 2 so compile without it if you wish to use the latest OMM." + Environment.NewLine + Environment.NewLine + "- New stars (collect 120 stars and defeat Bowser 3)\r\n- Unlockable Peach\r\n- Super Mario Odyssey moves, e.g. Cappy Throw, Ground Pound Jump, Roll\r\n- Super Mario Odyssey mechanics, e.g. Capture, health system, being able to collect all stars without exiting a level\r\n- Much more";
            }
            // The recheck comes after the 32-bit swap and the tooltips, so it works on the final
            // set of patch items.
            Sm64pcBuilder2.LV.Recheck(opp.Items, MyProject.Forms.Sm64pcBuilder2.LvPatches.Items);
            // LV.Check with the DynOS entry is the last step, after the saved patch choices have
            // been passed to LV.Recheck.
            Sm64pcBuilder2.LV.Check(MyProject.Forms.Sm64pcBuilder2.LvPatches, new string[][] { Globals.BuildBases.C.Patch.DynOS_1_1_or_1_0 });
        }
    }
}
