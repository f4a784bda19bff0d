/*
 * Drives the main window on its UI thread through Ui.Do to check that patches, custom patches,
 * model and level choices, conversions and restored actors reach a build of a freshly downloaded
 * base. The form is one shared window for the whole run, so most tests call Clean both first and
 * last: this unchecks every list, empties the custom patches folder and list, and resets the
 * custom patch value. Custom writes a one-file git diff into Ui.Root, and AddCustom hands that
 * file to the form's file dialog. Results are read back from the game's first printed line, from
 * files the compile leaves in the repo, and from marker files under enhancements.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using sm64pcBuilder2.Globals;
using sm64pcBuilder2.Modules;
using Xunit;
using G = sm64pcBuilder2.Globals.Main.G;
using LV = sm64pcBuilder2.Sm64pcBuilder2.LV;

namespace sm64pcBuilder2.Tests
{
  public class ModTests
  {
    /// <summary>
    /// Writes name.patch into Ui.Root as a new-file diff, with /dev/null as its source, that
    /// creates src/patches/name.h holding the single line content. For example, name my_custom with
    /// content "My custom patch", gives a header whose only line is that quoted string followed by
    /// a comma.
    /// </summary>
    private static string Custom(string name, string content)
    {
      string file = Path.Combine(Ui.Root, name + ".patch");
      File.WriteAllText(file, "diff --git a/src/patches/" + name + ".h b/src/patches/" + name + ".h\nnew file mode 100644\n--- /dev/null\n+++ b/src/patches/" + name + ".h\n@@ -0,0 +1 @@\n+" + content + "\n");
      return file;
    }

    /// <summary>
    /// PickFile must queue its answer before the clicks, because the file dialog the add button
    /// opens is modal and is answered from Ui's timer, which takes the next queued answer.
    /// </summary>
    private static void AddCustom(Sm64pcBuilder2 form, string file)
    {
      Ui.PickFile(file);
      form.BtnPatches.PerformClick();
      form.BtnCustomPatchesAdd.PerformClick();
    }

    /// <summary>
    /// Undoes what an earlier test may have left: every item of the eight lists is unchecked, each
    /// file in the custom patches folder is deleted, the custom patches list box is emptied, and
    /// the custom patch value goes back to NOCUSTOMPATCHES.
    /// </summary>
    private static void Clean(Sm64pcBuilder2 form)
    {
      foreach (var lv in new[] { form.LvPatches, form.LvMario, form.LvLevels, form.LvConversions, form.LvPack, form.LvPeach, form.LvLuigi, form.LvWario })
        foreach (ListViewItem item in lv.Items)
          item.Checked = false;
      // Directory.GetFiles throws when the folder does not exist, so this expects the custom
      // patches folder to be there already.
      foreach (var file in Directory.GetFiles(G.Dir.CustomPatches))
        File.Delete(file);
      form.LbCustomPatches.Items.Clear();
      G.Patch.Custom = "NOCUSTOMPATCHES";
    }

    [Fact]
    public void PatchesCustomPatchesModelsAndLevelsReachTheBuild()
    {
      // Ui.Download deletes any earlier clone, clones the base again and returns the repo folder,
      // so each compile starts from an unchanged tree.
      string repo = Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        Clean(form);
        AddCustom(form, Custom("my_custom", "\"My custom patch\","));
        // The added patch shows up selected, under its file name without the .patch extension.
        Assert.Equal("my_custom", form.LbCustomPatches.SelectedItem);
        LV.Check(form.LvPatches, BuildBases.C.Patch.captain_toad_stars, BuildBases.C.Patch.OOO1_WIP_Enable_debug_level_selector);
        LV.Check(form.LvMario, BuildBases.C.Model.Mario.HD_Mario);
        LV.Check(form.LvLevels, BuildBases.C.Level.Render96_Bob_omb_Battlefield);
        // The compile dialog that follows gets no queued answer, so Ui presses its Do Nothing
        // button.
        form.BtnCompileAction();

        // The game's first line is joined with build/us_pc/patches.inc, so each patch name is
        // found whether it shows in the running game or only in the generated include file.
        string output = Ui.RunGame(Utils.GetExePath()) + string.Join("\n", File.ReadAllLines(Path.Combine(repo, "build/us_pc/patches.inc")));
        Assert.Contains("Captain Toad Searches for Stars!", output);
        Assert.Contains("Debug Level Selector", output);
        Assert.Contains("My custom patch", output);
        Assert.True(File.Exists(Path.Combine(repo, "actors/hdmario/model.inc.c")));
        Assert.True(File.Exists(Path.Combine(repo, "levels/bob/Metalpng.rgba32.png")));
        Assert.True(File.Exists(Path.Combine(G.Dir.Models, "HDMARIO.zip")));
        // Standard patches leave a name.patch_installed marker and custom ones a
        // name.patch_custom_installed marker, so my_custom.patch gives
        // my_custom.patch_custom_installed.
        var markers = Directory.GetFiles(Path.Combine(repo, "enhancements"), "*_installed").Select(Path.GetFileName).ToArray();
        Assert.Contains("Captain_Toad_Searches_for_Stars!.patch_installed", markers);
        Assert.Contains("Debug_Level_Selector.patch_installed", markers);
        Assert.Contains("my_custom.patch_custom_installed", markers);

        // The installed list is read once the patches page is open again. Selecting every entry
        // and uninstalling must empty that list and remove every header the patches added under
        // src/patches, my_custom.h included.
        form.BtnPatches.PerformClick();
        Assert.Contains("my_custom", Ui.Items(form.LbPatchesInstalled));
        foreach (var name in Ui.Items(form.LbPatchesInstalled))
          form.LbPatchesInstalled.SelectedItems.Add(name);
        form.BtnPatchesUninstall.PerformClick();
        Assert.Empty(form.LbPatchesInstalled.Items);
        Assert.Empty(Directory.GetFiles(Path.Combine(repo, "src/patches"), "*.h"));
        Clean(form);
      });
    }

    [Fact]
    public void ADeletedCustomPatchIsNotAppliedAtTheNextCompile()
    {
      string repo = Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        Clean(form);
        AddCustom(form, Custom("keep_me", "\"Keep me\","));
        AddCustom(form, Custom("drop_me", "\"Drop me\","));
        // Only drop_me is left selected when delete is pressed, so keep_me stays in the list and
        // is the only custom patch the compile can apply.
        form.LbCustomPatches.ClearSelected();
        form.LbCustomPatches.SelectedItem = "drop_me";
        form.BtnCustomPatchesDeleteSelected.PerformClick();
        // Once the selected patch is deleted, the delete button is expected to be hidden.
        Assert.False(form.BtnCustomPatchesDeleteSelected.Visible);
        // Messages is emptied here, so the failure check below sees only the boxes from this
        // compile.
        Ui.Messages.Clear();
        form.BtnCompileAction();
        Assert.DoesNotContain(Ui.Messages, m => m.Contains("failed"));
        Assert.DoesNotContain("Drop me", Ui.RunGame(Utils.GetExePath()));
        Assert.False(File.Exists(Path.Combine(repo, "enhancements", "drop_me.patch_custom_installed")));
        Clean(form);
      });
    }

    [Fact]
    public void RefusingOdysseyMariosMovesetBesideSonicLeavesEachCheckedPatchOnce()
    {
      var form = Ui.Select("sm64ex", "nightly");
      Ui.Do(() =>
      {
        Clean(form);
        // Each queued answer goes to whichever modal dialog opens next. Yes is queued before the
        // conversion and tight controls are checked, and No is queued just before the omm patch,
        // so the omm prompt gets the refusal.
        Ui.Answers.Enqueue(dialog => dialog.DialogResult = DialogResult.Yes);
        LV.Check(form.LvConversions, BuildBases.C.Conversion.SM64_Sonic_Edition_Plus);
        LV.Check(form.LvPatches, BuildBases.C.Patch.tight_controls);
        Ui.Answers.Enqueue(dialog => dialog.DialogResult = DialogResult.No);
        LV.Check(form.LvPatches, BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2);
        Assert.False(LV.IsChecked(form.LvPatches, BuildBases.C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2));
        // Comparing the whole list shows that tight controls is there exactly once and that
        // nothing from omm is left after the refusal.
        Assert.Equal(new[] { "TIGHTCONTROLS" }, G.Patch.List);
        Clean(form);
      });
    }

    [Fact]
    public void RestoreActorsPutsTheReposOwnActorsBack()
    {
      string repo = Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        Clean(form);
        LV.Check(form.LvMario, BuildBases.C.Model.Mario.HD_Mario);
        form.BtnCompileAction();
        Assert.True(Directory.Exists(Path.Combine(repo, "actors/hdmario")));
        // Unchecking HD Mario is not enough on its own. Restore sets RESTOREACTORS, and only after
        // the next compile must actors/hdmario be gone while the repo's own actors/README is kept.
        LV.Uncheck(form.LvMario, BuildBases.C.Model.Mario.HD_Mario);
        form.BtnModels.PerformClick();
        form.BtnRestoreActors.PerformClick();
        Assert.Equal("RESTOREACTORS", G.Other.RestoreActors);
        form.BtnCompileAction();
        Assert.False(Directory.Exists(Path.Combine(repo, "actors/hdmario")));
        Assert.True(File.Exists(Path.Combine(repo, "actors/README")));
        form.BtnRestoreActors.PerformClick();
      });
    }

    [Fact]
    public void AnInstalledRender96AppliesItsRulesAtTheNextCompile()
    {
      string repo = Ui.Download("Render96ex", "master");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        Clean(form);
        LV.Check(form.LvConversions, BuildBases.C.Conversion.Render96Master);
        form.BtnCompileAction();
        // The compile copies the conversion's assets into the repo, and
        // actors/capswitch/fly.rgba32.png is one of them.
        Assert.True(File.Exists(Path.Combine(repo, "actors/capswitch/fly.rgba32.png")));
        Clean(form);
        // Clean has unchecked the conversion, yet this compile on the same repo must still select
        // Text Saves and uncheck tight controls. That shows the rules come from what is installed
        // in the repo, not from what the list shows.
        form.LbBuild.ClearSelected();
        LV.Check(form.LvPatches, BuildBases.C.Patch.tight_controls);
        form.BtnCompileAction();
        Assert.Contains("Text Saves", form.LbBuild.SelectedItems.Cast<string>());
        Assert.False(LV.IsChecked(form.LvPatches, BuildBases.C.Patch.tight_controls));
      });
    }

    [Fact]
    public void ChaoBandstandDropsExtendedMovesetAndForcesAmerican()
    {
      Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        Clean(form);
        // Japanese is selected first, so a switch to American can only come from the compile.
        form.LbVersion.SelectedItem = "Japanese";
        LV.Check(form.LvConversions, BuildBases.C.Conversion.Chao_Bandstand);
        LV.Check(form.LvPatches, BuildBases.C.Patch.extended_moveset_v1_03b_sm64ex);
        form.BtnCompileAction();
        Assert.False(LV.IsChecked(form.LvPatches, BuildBases.C.Patch.extended_moveset_v1_03b_sm64ex));
        Assert.Equal("American", form.LbVersion.SelectedItem);
        Assert.True(Utils.RepoDirContains("\\actors\\chaohappy\\anim_header.h"));
        Clean(form);
      });
    }

    [Fact]
    public void APatchThatDoesNotApplyStopsTheBuild()
    {
      string repo = Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        Clean(form);
        // The ROM file is written here by hand under the us version's name, which is where the
        // compile looks for it.
        File.WriteAllText(Path.Combine(G.Dir.ROMs, "baserom.us.z64"), "ROM stand-in");
        string bad = Custom("bad_one", "x");
        // Pointing the diff at a/src/missing.c and removing its new-file line turns it into an
        // edit of a file the repo does not have, so applying it fails.
        File.WriteAllText(bad, File.ReadAllText(bad).Replace("/dev/null", "a/src/missing.c").Replace("new file mode 100644\n", ""));
        AddCustom(form, bad);
        Ui.Messages.Clear();
        // SetupAction is called directly so its false result can be checked. The failure message,
        // the git apply line in the newest log and the absent exe all show that no game was built.
        Assert.False(MSYS2.SetupAction(Globals.Enums.N.Action.Compile));
        Assert.Contains(Ui.Messages, m => m.Contains("failed"));
        Assert.Contains("git apply", File.ReadAllText(Ui.NewestLog()));
        Assert.False(File.Exists(Utils.GetExePath()));
        Clean(form);
      });
    }
  }
}
