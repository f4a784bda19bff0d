/*
 * Checks the MSYS2 side of the builder: the package update when due and on demand, and the Manage
 * buttons. Those buttons reinstall packages, open and clear the logs, change the MSYS2 folder,
 * clear the repo or the build, and uninstall a patch. It also checks how a failed run reports its
 * log. Commands are checked in the newest log, where the package manager's output says what it
 * would do. DueUpdate reaches MSYSUpdateAction by reflection, with false as its one argument.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using sm64pcBuilder2.Modules;
using sm64pcBuilder2.Properties;
using Xunit;
using G = sm64pcBuilder2.Globals.Main.G;

namespace sm64pcBuilder2.Tests
{
  public class MSYS2Tests
  {
    private static void DueUpdate() => typeof(Sm64pcBuilder2).GetMethod("MSYSUpdateAction", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { false });

    [Fact]
    public void TheDueUpdateRunsOnceAndTheManageButtonsRunTheirTasks()
    {
      var form = Ui.Main;
      Ui.Do(() =>
      {
        // Startup ran the update that was due.
        Assert.Equal(DateTime.Today, Settings.Default.msys2LastUpdate);
        // Startup must have recorded Ui.Msys2 as the folder actually in use.
        Assert.Equal(Path.Combine(Ui.Msys2), Settings.Default.msys2ActualDir);
        string log = Ui.NewestLog();
        // Within the 30 days after the last update, a due check writes no new log.
        G.MSYSExpireDays = 30;
        DueUpdate();
        Assert.Equal(log, Ui.NewestLog());
        // With the last update 31 days back (MSYSExpireDays plus one), the check runs pacman -Syu
        // and moves the date to today.
        Settings.Default.msys2LastUpdate = DateTime.Today.AddDays(-G.MSYSExpireDays - 1);
        DueUpdate();
        Assert.Contains("pacman -Syu", File.ReadAllText(Ui.NewestLog()));
        Assert.Contains("would synchronize", File.ReadAllText(Ui.NewestLog()));
        Assert.Equal(DateTime.Today, Settings.Default.msys2LastUpdate);

        form.BtnManage.PerformClick();
        // Reinstalling must install the MinGW SDL2 package and git and make without prompts.
        form.BtnReinstallDepends.PerformClick();
        Assert.Contains("would install mingw-w64-x86_64-SDL2", File.ReadAllText(Ui.NewestLog()));
        Assert.Contains("pacman -S --noconfirm git make", File.ReadAllText(Ui.NewestLog()));

        form.BtnMSYSUpdate.PerformClick();
        Assert.Contains("pacman -Syu", File.ReadAllText(Ui.NewestLog()));

        form.BtnOpenLogsFolder.PerformClick();
        // Open Logs must select the newest log in explorer.
        Assert.Contains("explorer.exe /select, " + Ui.NewestLog(), Ui.StubLog(Ui.NewestLog()));
        form.BtnClearLogsFolder.PerformClick();
        // Clearing removes every log, and the open button is hidden once none remain.
        Assert.Empty(Directory.GetFiles(G.Dir.Logs));
        Assert.False(form.BtnOpenLogsFolder.Visible);
      });
    }

    [Fact]
    public void ChangeFolderAsksEvenBesideAValidDefaultFolderAndRefusesAnyButMSYS2()
    {
      var form = Ui.Main;
      // A valid MSYS2 folder at the default place (/msys64 here), which the change must not take.
      string defaultDir = "/msys" + G.Machine.Bits;
      // Only a link this test made is removed afterwards; a folder already there is left alone.
      bool made = !Directory.Exists(defaultDir);
      if (made)
        Ui.Sh("/", "ln -s '" + Ui.Msys2 + "' " + defaultDir);
      try
      {
        Ui.Do(() =>
        {
          string other = Directory.CreateDirectory(Path.Combine(Ui.Root, "not-msys")).FullName;
          // Two answers: the first picks the MSYS2 folder, the second a plain folder.
          foreach (var pick in new[] { Ui.Msys2, other })
            Ui.Answers.Enqueue(dialog =>
            {
              // The answered window keeps its FolderBrowserDialog in the field owner; reflection
              // writes the pick into that dialog's selectedPath, then OK accepts it.
              var owner = (FolderBrowserDialog)dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
              typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, pick);
              dialog.DialogResult = DialogResult.OK;
            });
          form.BtnManage.PerformClick();
          form.BtnMSYSChange.PerformClick();
          // Even the valid folder is stored as a custom choice and not as a symbolic link.
          Assert.Equal(Ui.Msys2, Settings.Default.msys2Dir);
          Assert.True(Settings.Default.msys2Custom);
          Assert.False(MSYS2.IsSymLinked());
          Ui.Messages.Clear();
          form.BtnMSYSChange.PerformClick();
          // A folder without MSYS2 is refused with a message, and the stored folder stays as it
          // was.
          Assert.Contains(Ui.Messages, m => m.Contains("is not an MSYS2 folder"));
          Assert.Equal(Ui.Msys2, Settings.Default.msys2Dir);
        });
      }
      finally
      {
        if (made)
          File.Delete(defaultDir);
      }
    }

    [Fact]
    public void ClearRepoAndClearBuildKeepThePacksAndSaves()
    {
      var form = Ui.Select("sm64ex", "nightly");
      Ui.Do(() =>
      {
        string repo = Ui.MakeRepo();
        // Edits a tracked file, adds an untracked one, and puts packs in res, build objects and a
        // save file in the build folder.
        Ui.Sh(repo, "echo changed > game.c && echo new > new.c && mkdir -p res build/us_pc/res build/us_pc/obj && touch res/pack.zip build/us_pc/res/pack.zip build/us_pc/obj/a.o build/us_pc/sm64_save_file.bin");
        form.BtnManage.PerformClick();
        Assert.True(form.BtnClearBuild.Visible);
        // Clear Build removes the objects but keeps the save file and leaves source changes
        // untouched.
        form.BtnClearBuild.PerformClick();
        Assert.False(Directory.Exists(Path.Combine(repo, "build/us_pc/obj")));
        Assert.True(File.Exists(Path.Combine(repo, "build/us_pc/sm64_save_file.bin")));
        Assert.True(File.Exists(Path.Combine(repo, "new.c")));

        // Clear Repo restores tracked files and removes untracked ones, but keeps the packs in
        // both res folders.
        form.BtnClearRepo.PerformClick();
        Assert.StartsWith("int main", File.ReadAllText(Path.Combine(repo, "game.c")));
        Assert.False(File.Exists(Path.Combine(repo, "new.c")));
        Assert.True(File.Exists(Path.Combine(repo, "res/pack.zip")));
        Assert.True(File.Exists(Path.Combine(repo, "build/us_pc/res/pack.zip")));
      });
    }

    [Fact]
    public void UninstallReversesTheSelectedInstalledPatch()
    {
      var form = Ui.Select("sm64ex", "nightly");
      Ui.Do(() =>
      {
        string repo = Ui.MakeRepo();
        // Makes a patch of one added line with a/ and b/ paths, saved as Test.patch_installed;
        // diff exits with 1 when files differ, so true lets the chain go on to rm.
        Ui.Sh(repo, "cp game.c old.c && echo '// patched' >> game.c && mkdir -p enhancements && (diff -u old.c game.c | sed 's#old.c#a/game.c#; s#+++ game.c#+++ b/game.c#' > enhancements/Test.patch_installed; true) && rm old.c");
        form.BtnPatches.PerformClick();
        // The installed list shows the patch by name, without its .patch_installed ending.
        Assert.Equal(new[] { "Test" }, Ui.Items(form.LbPatchesInstalled));
        form.LbPatchesInstalled.SelectedItem = "Test";
        form.BtnPatchesUninstall.PerformClick();
        // Uninstalling reverses the patch in game.c and empties the list.
        Assert.DoesNotContain("patched", File.ReadAllText(Path.Combine(repo, "game.c")));
        Assert.Empty(form.LbPatchesInstalled.Items);
      });
    }

    [Fact]
    public void AFailedRunReturnsFalseAndNamesItsLog()
    {
      Ui.Select("sm64ex", "nightly");
      Ui.Do(() =>
      {
        string repo = Ui.MakeRepo();
        // With .git removed, the run of action 1 cannot succeed.
        Directory.Delete(Path.Combine(repo, ".git"), true);
        Ui.Messages.Clear();
        Assert.False(MSYS2.SetupAction(1));
        string log = Path.GetFileName(Ui.NewestLog());
        // The failure message names the newest log, which explorer is also told to select.
        Assert.Contains(Ui.Messages, m => m.Contains("failed") && m.Contains(log));
        Assert.Contains("explorer.exe /select, " + Ui.NewestLog(), Ui.StubLog(Ui.NewestLog()));
      });
    }
  }
}
