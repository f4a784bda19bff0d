/*
 * Checks several main-window actions against a freshly downloaded base: texture packs, custom
 * texture archives, DynOS packs, ReShade and the complete save. Every step runs on the UI thread
 * through Ui.Do. Install opens the textures page, leaves only the named pack selected and presses
 * install or update. The tests then look at the installed list and at the archives kept in the
 * pack cache and in the folder Utils.GetExtDir returns.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using sm64pcBuilder2.Globals;
using sm64pcBuilder2.Modules;
using Xunit;
using G = sm64pcBuilder2.Globals.Main.G;
using LV = sm64pcBuilder2.Sm64pcBuilder2.LV;

namespace sm64pcBuilder2.Tests
{
  public class ResourceTests
  {
    /// <summary>
    /// Writes a zip at Ui.Root with one entry holding the text custom, and the entry's path decides
    /// whether the install accepts it. For example, gfx/actors/x.png passes and readme.txt is
    /// refused. The file is deleted first because ZipArchiveMode.Create cannot open a file that
    /// already exists, and File.Delete does nothing when the file is missing.
    /// </summary>
    private static string Zip(string name, string entry)
    {
      string file = Path.Combine(Ui.Root, name);
      File.Delete(file);
      using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
        using (var writer = new StreamWriter(zip.CreateEntry(entry).Open()))
          writer.Write("custom");
      return file;
    }

    private static void Install(Sm64pcBuilder2 form, string pack)
    {
      form.BtnTextures.PerformClick();
      // ClearSelected comes first so the named pack is the only selection when install or update
      // is pressed.
      form.LbTextures.ClearSelected();
      form.LbTextures.SelectedItem = pack;
      form.BtnTexturesInstallUpdate.PerformClick();
    }

    [Fact]
    public void TexturePacksInstallUpdateAndUninstall()
    {
      Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        Install(form, "Beta HUD");
        Install(form, "Render96 HD");
        // Installed entries carry archive names rather than display names: on this base, Render96
        // HD becomes render96_hd_sm64ex-and-others. The list is sorted before comparing, so its
        // order does not matter.
        Assert.Equal(new[] { "beta_hud", "render96_hd_sm64ex-and-others" }, Ui.Items(form.LbTexturesInstalled).OrderBy(x => x));
        Assert.True(File.Exists(Path.Combine(Utils.GetExtDir(), "render96_hd_sm64ex-and-others.zip")));

        // The cached beta_hud.zip is overwritten with text. Selecting the installed pack must then
        // label the button Update, and pressing it must replace that cached file, so an update
        // fetches the archive again instead of reusing the cache.
        string cached = Path.Combine(G.Dir.TexturePack, "beta_hud.zip");
        File.WriteAllText(cached, "stale");
        form.LbTextures.SelectedItem = "Beta HUD";
        Assert.Equal("Update", form.BtnTexturesInstallUpdate.Text);
        form.BtnTexturesInstallUpdate.PerformClick();
        Assert.NotEqual("stale", File.ReadAllText(cached));

        // The textures list is cleared so only the installed list's selection drives the
        // uninstall. The uninstall must also delete the pack's zip from the GetExtDir folder.
        form.LbTextures.ClearSelected();
        form.LbTexturesInstalled.SelectedItem = "render96_hd_sm64ex-and-others";
        form.BtnTexturesUninstall.PerformClick();
        Assert.Equal(new[] { "beta_hud" }, Ui.Items(form.LbTexturesInstalled));
        Assert.False(File.Exists(Path.Combine(Utils.GetExtDir(), "render96_hd_sm64ex-and-others.zip")));
      });
    }

    [Fact]
    public void APackNamePicksItsArchives()
    {
      Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        form.LbTextures.ClearSelected();
        form.LbTextures.SelectedItem = BuildBases.C.Texture.All.p3st_Texture_Pack;
        // Selecting a pack sets both archive names. A pack without sounds, such as Hypatia Mario
        // Craft, gets NOSOUNDARCHIVE for its sound archive.
        Assert.Equal(new[] { "p3st-textures", "p3st-sounds" }, new[] { G.Resource.TextureArchive, G.Resource.SoundArchive });
        form.LbTextures.SelectedItem = BuildBases.C.Texture.All.Hypatia_Mario_Craft;
        Assert.Equal(new[] { "hypatia", "NOSOUNDARCHIVE" }, new[] { G.Resource.TextureArchive, G.Resource.SoundArchive });
        // Nothing is left selected on the textures list for the tests that follow.
        form.LbTextures.ClearSelected();
      });
    }

    [Fact]
    public void Moon64TexturePacksAreUnpackedInTheirOwnFolder()
    {
      Ui.Download("Moon64", "main");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        // On Moon64 the same pack installs under the shorter name render96_hd. It is unpacked into
        // a folder of that name below GetExtDir, and its zip is cached under a moon64 subfolder of
        // the pack cache.
        Install(form, "Render96 HD");
        string archive = Ui.Items(form.LbTexturesInstalled).Single();
        Assert.Equal("render96_hd", archive);
        Assert.True(File.Exists(Path.Combine(Utils.GetExtDir(), archive, "gfx", "textures", archive + ".png")));
        Assert.True(File.Exists(Path.Combine(G.Dir.TexturePack, "moon64", archive + ".zip")));
      });
    }

    [Fact]
    public void CustomTexturesNeedTheirStructure()
    {
      Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        // A custom archive's name loses its .zip extension and its space becomes an underscore, so
        // good pack.zip is listed as good_pack.
        Ui.PickFile(Zip("good pack.zip", "gfx/actors/x.png"));
        form.BtnInstallCustomTexturesSounds.PerformClick();
        Assert.Contains("good_pack", Ui.Items(form.LbTexturesInstalled));
        // Messages is emptied so that any structure message found afterwards comes from the bad
        // archive.
        Ui.Messages.Clear();
        Ui.PickFile(Zip("bad.zip", "readme.txt"));
        form.BtnInstallCustomTexturesSounds.PerformClick();
        Assert.Contains(Ui.Messages, m => m.Contains("doesn't have a proper structure"));
        Assert.DoesNotContain("bad", Ui.Items(form.LbTexturesInstalled));
      });
    }

    [Fact]
    public void DynOSPacksOfTheCheckedModelsAreInstalledListedAndDeleted()
    {
      Ui.Download("Render96ex", "tester_rt64alpha");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        LV.Check(form.LvPack, BuildBases.C.Model.Pack.Render96Other);
        form.BtnInstallDynOSPacksAction();
        string packs = Path.Combine(Utils.GetBuildPath(), "dynos", "packs");
        Assert.True(File.Exists(Path.Combine(packs, "Render96_DynOs_v3.2", "transparent_star_geo.bin")));
        // A folder made by hand in packs must also show up once the DynOS page opens, so the list
        // mirrors the folder's contents.
        Directory.CreateDirectory(Path.Combine(packs, "other"));
        form.BtnDynOS.PerformClick();
        Assert.Contains("other", Ui.Items(form.LbDynOSPacks));
        Assert.Contains("Render96_DynOs_v3.2", Ui.Items(form.LbDynOSPacks));
        form.LbDynOSPacks.SelectedItem = "other";
        // Delete selected removes only the other folder, and the Render96 pack stays.
        form.BtnDynOSPacksDeleteSelected.PerformClick();
        Assert.DoesNotContain("other", Ui.Items(form.LbDynOSPacks));
        Assert.Contains("Render96_DynOs_v3.2", Ui.Items(form.LbDynOSPacks));
        // Delete all must leave no subfolder at all in packs.
        form.BtnDynOSPacksDelete.PerformClick();
        Assert.Empty(Directory.GetDirectories(packs));
      });
    }

    [Fact]
    public void ReShadeLandsOnTheDesktopAndTheCompleteSaveInTheBuild()
    {
      Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        form.BtnOptions.PerformClick();
        form.BtnReShade.PerformClick();
        // The setup is expected on the Desktop folder that Ui placed under Root. StubLog waits for
        // the started line because the setup runs without the program waiting for it.
        Assert.True(File.Exists(Path.Combine(G.Path.Desktop, "ReShade_Setup.exe")));
        Assert.Contains("ReShade setup (stand-in) started", Ui.StubLog("ReShade"));

        // With no build option selected, the complete save is sm64_save_file.bin taken from
        // vanilla.bin. With Text Saves selected, it becomes sm64_save_file.sav taken from
        // vanilla_text.sav, so this option decides both the format and the file name.
        form.LbBuild.ClearSelected();
        form.BtnCompleteSave.PerformClick();
        Assert.Contains("vanilla.bin", File.ReadAllText(Path.Combine(Utils.GetBuildPath(), "sm64_save_file.bin")));
        form.LbBuild.SelectedItem = "Text Saves";
        form.BtnCompleteSave.PerformClick();
        Assert.Contains("vanilla_text.sav", File.ReadAllText(Path.Combine(Utils.GetBuildPath(), "sm64_save_file.sav")));
      });
    }

    [Fact]
    public void WithoutTheRepoInstallOffersTheDownloadThenInstallsAfterTheClone()
    {
      string repo = Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        // The clone is deleted, so installing must first open the download box, and the queued
        // answer presses its Download button. After that the clone must exist with its .git
        // folder, the pack must be installed, and the form's own Download button must be hidden.
        Directory.Delete(repo, true);
        form.BtnSource.PerformClick();
        Ui.Answers.Enqueue(dialog => ((Forms.DownloadMsgBox)dialog).BtnDownload.PerformClick());
        Install(form, "Minecraft");
        Assert.True(Directory.Exists(Path.Combine(repo, ".git")));
        Assert.True(File.Exists(Path.Combine(Utils.GetExtDir(), "minecraft.zip")));
        Assert.False(form.BtnDownload.Visible);
      });
    }
  }
}
