/*
 * Checks the Source page. Picking a repo and a branch must fill every list from that base's
 * definition in BuildBases and store the picks in Settings, and custom repo folder names are
 * either added or refused. Further tests cover build options, the overview page, the console's
 * codes, how lists match entries, branch changes, and bases that force the American version. Most
 * tests start by picking sm64ex nightly through Ui.Select, and they set back what they change so
 * the shared form and Settings start the next test as they found them.
 */
using System.Linq;
using System.Windows.Forms;
using sm64pcBuilder2.Globals;
using sm64pcBuilder2.Properties;
using Xunit;
using G = sm64pcBuilder2.Globals.Main.G;
using LV = sm64pcBuilder2.Sm64pcBuilder2.LV;

namespace sm64pcBuilder2.Tests
{
  public class SourcePageTests
  {
    [Fact]
    public void RepoThenBranchFillsEveryListForThatBaseAndRemembersIt()
    {
      var form = Ui.Select("sm64ex", "nightly");
      var nightly = BuildBases.B.sm64ex.nightly();
      Ui.Do(() =>
      {
        Assert.Equal(new[] { "master", "nightly" }, Ui.Items(form.LbBranch));
        // Lists that the form sorts are compared against sorted definitions. Levels and
        // conversions are compared in definition order, so those two lists must keep that order.
        Assert.Equal(nightly.Versions.OrderBy(x => x), Ui.Items(form.LbVersion));
        // DirectX 12 drops out off Windows 10, as Populate says.
        Assert.Equal(nightly.Renderers.Where(x => x != BuildBases.C.Renderer.DirectX12).OrderBy(x => x), Ui.Items(form.LbRenderAPI));
        Assert.Equal(nightly.MiscOptions.OrderBy(x => x), Ui.Items(form.LbBuild).OrderBy(x => x));
        Assert.Equal(nightly.Textures.OrderBy(x => x), Ui.Items(form.LbTextures).OrderBy(x => x));
        Assert.Equal(nightly.Levels.Select(x => x[0]), Ui.Texts(form.LvLevels));
        Assert.Equal(nightly.Conversions.Select(x => x[0]), Ui.Texts(form.LvConversions));
        // A model pack entry holds its list in field 0 and its name in field 1, and only the Mario
        // entries belong in LvMario.
        Assert.Equal(nightly.ModelPacks.Where(x => x[0] == "Mario").Select(x => x[1]), Ui.Texts(form.LvMario));
        Assert.Equal(nightly.Patches.Select(x => x[0]).OrderBy(x => x), Ui.Texts(form.LvPatches).OrderBy(x => x));
        // The repo name joins repo and branch with a hyphen: sm64ex and nightly give
        // sm64ex-nightly.
        Assert.Equal("sm64ex-nightly", G.Repo.Name);

        // Switching the repo selects that repo's branch, main for Moon64, and refills the patch
        // and texture lists from that base.
        form.LbRepo.SelectedItem = "Moon64";
        var moon64 = BuildBases.B.Moon64.main();
        Assert.Equal("main", form.LbBranch.SelectedItem);
        Assert.Equal(moon64.Patches.Select(x => x[0]).OrderBy(x => x), Ui.Texts(form.LvPatches).OrderBy(x => x));
        Assert.Equal(moon64.Textures.OrderBy(x => x), Ui.Items(form.LbTextures).OrderBy(x => x));

        // As at a new start, where the render API list is not sorted yet.
        form.LbRenderAPI.Sorted = false;
        form.LbRepo.SelectedItem = "sm64ex";
        // Coming back to sm64ex restores the render API stored in renderApiOthers.
        Assert.Equal(Settings.Default.renderApiOthers, form.LbRenderAPI.SelectedItem);
        form.LbVersion.SelectedItem = "European";
        form.LbRenderAPI.SelectedItem = "DirectX 11";
        // Saving and then reloading shows the picks were written to Settings and were not only
        // held in memory, including the branch kept per repo.
        Settings.Default.Save();
        Settings.Default.Reload();
        Assert.Equal(new[] { "sm64ex", "nightly", "European", "DirectX 11" }, new[] { Settings.Default.repo, Settings.Default.branchSm64ex, Settings.Default.version, Settings.Default.renderApiOthers });
        Assert.True(Settings.Default.shortcut);
      });
    }

    [Fact]
    public void BuildOptionsAndOverviewShowTheChoices()
    {
      var form = Ui.Select("sm64ex", "nightly");
      Ui.Do(() =>
      {
        form.LbBuild.ClearSelected();
        form.LbBuild.SelectedItem = "Better Camera";
        form.LbBuild.SelectedItem = "Text Saves";
        // Each selected build option adds NAME=1, so Better Camera and Text Saves give
        // BETTERCAMERA=1 and TEXTSAVES=1.
        Assert.Equal(new[] { "BETTERCAMERA=1", "TEXTSAVES=1" }, G.Build.Options);

        LV.Check(form.LvMario, BuildBases.C.Model.Mario.HD_Mario);
        LV.Check(form.LvPatches, BuildBases.C.Patch.captain_toad_stars);
        // The overview lists build options and models on the left and patch names on the right.
        // The \r characters are dropped so the checks hold whichever line break the box stores.
        form.BtnOverview.PerformClick();
        Assert.Same(form.PgOverview, form.Tc.SelectedTab);
        Assert.Contains("Build Options:\nBetter Camera\nText Saves", form.RtbLeft.Text.Replace("\r", ""));
        Assert.Contains("Models:\nHD Mario", form.RtbLeft.Text.Replace("\r", ""));
        Assert.Contains(BuildBases.C.Patch.captain_toad_stars[0], form.RtbRight.Text);
        LV.Uncheck(form.LvMario, BuildBases.C.Model.Mario.HD_Mario);
        LV.Uncheck(form.LvPatches, BuildBases.C.Patch.captain_toad_stars);
      });
    }

    /// <summary>
    /// Each row gives a folder name and either part of the refusal message or null when the name
    /// must be added. A name with the base's default prefix plus a suffix is kept, while the bare
    /// root name, a name with a space and another base's default name are refused.
    /// </summary>
    [Theory]
    [InlineData("sm64ex-nightly-mine", null)]
    [InlineData("sm64ex", "contains only the repo's root name")]
    [InlineData("sm64ex nightly", "special characters")]
    [InlineData("Moon64-main-mine", "a different repo's default name")]
    public void CustomRepoFolderNamesAreAddedOrRefused(string name, string refusal)
    {
      var form = Ui.Select("sm64ex", "nightly");
      Ui.Messages.Clear();
      Ui.Do(() =>
      {
        form.CboRepoDir.Text = name;
        form.BtnRepoDirAdd.PerformClick();
        if (refusal == null)
        {
          Assert.Contains(name, form.CboRepoDir.Items.Cast<string>());
          // An added name becomes the repo folder and is saved in the setting for this repo and
          // branch. The default button then puts sm64ex-nightly back.
          Assert.Equal(name, G.Repo.Dir);
          Assert.Equal(name, Settings.Default.repoDirSm64exNightly);
          form.BtnRepoDirDefault.PerformClick();
          Assert.Equal("sm64ex-nightly", Settings.Default.repoDirSm64exNightly);
        }
        else
        {
          Assert.DoesNotContain(name, form.CboRepoDir.Items.Cast<string>());
          Assert.Contains(Ui.Messages, m => m.Contains(refusal));
        }
      });
    }

    [Fact]
    public void ConsoleAnswersCodesAndCoopDevUnlocksItsRepo()
    {
      var form = Ui.Main;
      Ui.Do(() =>
      {
        var console = new Forms.Console();
        Assert.DoesNotContain("sm64ex-coop-dev", Ui.Items(form.LbRepo));
        // The console answers a known code with one of that code's responses: "SUS " with its
        // trailing space still matches Among Us. Blank input gets an empty string, and a word that
        // is no code gets a reply starting Unknown code.
        Assert.Contains(console.Answer("SUS "), SecretCodes.S.SecretCode.All().First(c => c.Name == "Among Us").Responses);
        Assert.StartsWith("Unknown code", console.Answer("plumber"));
        Assert.Equal("", console.Answer("  "));
        Assert.Contains("unlocked", console.Answer("coop-dev"));
        Assert.True(Settings.Default.codeCoopDev);
        Assert.Contains("sm64ex-coop-dev", Ui.Items(form.LbRepo));
        // Entering coop-dev adds sm64ex-coop-dev to the repo list and sets codeCoopDev. Both are
        // undone here so later tests see the list without it.
        form.LbRepo.Items.Remove("sm64ex-coop-dev");
        Settings.Default.codeCoopDev = false;
      });
    }

    [Fact]
    public void ListsMatchTheirOwnFieldsOfAnEntry()
    {
      var form = Ui.Select("sm64ex", "nightly");
      Ui.Do(() =>
      {
        // A model matches on its name (field 1), a conversion on field 0, a patch on name,
        // version and author together.
        LV.Check(form.LvMario, BuildBases.C.Model.Mario.Render96_Mario);
        LV.Check(form.LvConversions, BuildBases.C.Conversion.Chao_Bandstand);
        // The clone differs from the real entry only in field 1, set to "0", so checking it must
        // leave captain_toad_stars itself unchecked.
        var otherVersion = (string[])BuildBases.C.Patch.captain_toad_stars.Clone();
        otherVersion[1] = "0";
        LV.Check(form.LvPatches, otherVersion);
        Assert.True(LV.IsChecked(form.LvMario, BuildBases.C.Model.Mario.Render96_Mario));
        Assert.True(LV.IsChecked(form.LvConversions, BuildBases.C.Conversion.Chao_Bandstand));
        Assert.False(LV.IsChecked(form.LvPatches, BuildBases.C.Patch.captain_toad_stars));
        // Checking Chao Bandstand sets the conversion value to CHAOBANDSTAND.
        Assert.Equal("CHAOBANDSTAND", G.Other.Conversion);
        LV.Uncheck(form.LvMario, BuildBases.C.Model.Mario.Render96_Mario);
        LV.Uncheck(form.LvConversions, BuildBases.C.Conversion.Chao_Bandstand);
        Assert.Empty(form.LvMario.CheckedItems);
        Assert.Empty(form.LvConversions.CheckedItems);
      });
    }

    [Fact]
    public void ABranchChangeKeepsTheChoicesTheNewBaseOffers()
    {
      var form = Ui.Select("sm64ex", "nightly");
      Ui.Do(() =>
      {
        LV.Check(form.LvMario, BuildBases.C.Model.Mario.HD_Mario);
        LV.Check(form.LvPatches, BuildBases.C.Patch.captain_toad_stars);
        form.LbBranch.SelectedItem = "master";
        // Whether master offers the toad patch decides the expected check state: the patch stays
        // checked only if the new base lists it, while HD Mario carries over either way.
        bool masterHasToad = LV.Contains(form.LvPatches, BuildBases.C.Patch.captain_toad_stars);
        Assert.True(LV.IsChecked(form.LvMario, BuildBases.C.Model.Mario.HD_Mario));
        Assert.Equal(masterHasToad, LV.IsChecked(form.LvPatches, BuildBases.C.Patch.captain_toad_stars));
        // DynOS is checked again after every rebuild wherever the base has it.
        form.LbBranch.SelectedItem = "nightly";
        Assert.True(LV.IsChecked(form.LvPatches, BuildBases.C.Patch.DynOS_1_1_or_1_0));
        Assert.True(LV.IsChecked(form.LvMario, BuildBases.C.Model.Mario.HD_Mario));
        LV.Uncheck(form.LvMario, BuildBases.C.Model.Mario.HD_Mario);
        LV.Uncheck(form.LvPatches, BuildBases.C.Patch.captain_toad_stars);
      });
    }

    [Fact]
    public void ForceUSBasesBuildTheAmericanVersion()
    {
      var form = Ui.Select("sm64ex", "nightly");
      Ui.Do(() =>
      {
        form.LbVersion.SelectedItem = "Japanese";
        // Japanese maps to the jp version. The tester branch of Render96ex then forces American,
        // giving us and VERSION=us.
        Assert.Equal("jp", G.Repo.Version);
        form.LbRepo.SelectedItem = "Render96ex";
        form.LbBranch.SelectedItem = "tester";
        Assert.Equal("American", form.LbVersion.SelectedItem);
        Assert.Equal("us", G.Repo.Version);
        Assert.Equal("VERSION=us", G.Build.Version);
        form.LbRepo.SelectedItem = "sm64ex";
        // Back on sm64ex the Japanese pick returns, so the forced American version does not
        // overwrite the saved choice. The next line sets American again for the tests that follow.
        Assert.Equal("Japanese", form.LbVersion.SelectedItem);
        form.LbVersion.SelectedItem = "American";
      });
    }
  }
}
