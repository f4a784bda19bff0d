/*
 * Drives the builder's main form end to end against a local git host. It downloads a branch,
 * compiles it with chosen options, and checks the shortcut and the launch over a running copy. It
 * also checks how the compile dialog's choice, a missing ROM or broken source affect the build.
 * Each test gets its form from Ui.Select or Ui.Main and does its form work inside Ui.Do. Dialogs
 * the code opens are answered by handlers queued on Ui.Answers. Git returns a command's trimmed
 * output, which is compared with the remote's refs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using sm64pcBuilder2.Modules;
using sm64pcBuilder2.Properties;
using Xunit;
using G = sm64pcBuilder2.Globals.Main.G;

namespace sm64pcBuilder2.Tests
{
  public class BuildTests
  {
    /// <summary>
    /// The built game's executable as Utils reports it; the compile tests check that it exists or
    /// start it.
    /// </summary>
    private static string Exe => Utils.GetExePath();

    /// <summary>
    /// -C makes git act on repo without changing this process's working directory.
    /// </summary>
    private static string Git(string repo, string args)
    {
      var git = Process.Start(new ProcessStartInfo("git", "-C \"" + repo + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true });
      // Output is read to its end before WaitForExit, so a full output pipe cannot leave git
      // blocked while the test waits.
      string output = git.StandardOutput.ReadToEnd().Trim();
      git.WaitForExit();
      return output;
    }

    [Fact]
    public void DownloadClonesTheBranchShallowWhenTicked()
    {
      var form = Ui.Select("sm64ex", "nightly");
      // Shallow must be ticked before Download, since the download reads it.
      Ui.Do(() => form.ChkShallowRepo.Checked = true);
      string repo = Ui.Download("sm64ex", "nightly");
      Ui.Do(() =>
      {
        // The box is unticked again so it does not carry into later downloads.
        form.ChkShallowRepo.Checked = false;
        Assert.Equal("nightly", Git(repo, "rev-parse --abbrev-ref HEAD"));
        // HEAD must be the tip of nightly in the bare repository under githost, so the clone is of
        // that branch.
        Assert.Equal(Git(Path.Combine(Ui.Root, "githost", "sm64pc", "sm64ex.git"), "rev-parse nightly"), Git(repo, "rev-parse HEAD"));
        Assert.Equal("true", Git(repo, "rev-parse --is-shallow-repository"));
        Assert.True(form.BtnCompile.Visible);
        Assert.False(form.BtnDownload.Visible);
      });
    }

    [Fact]
    public void CompileBuildsWithTheChosenOptionsThenLaunchAndShortcutWork()
    {
      string repo = Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        form.LbVersion.SelectedItem = "American";
        // ClearSelected drops any options left selected earlier, so the build gets exactly the two
        // set next.
        form.LbBuild.ClearSelected();
        form.LbBuild.SelectedItem = "Better Camera";
        form.LbBuild.SelectedItem = "Debug";
        // Fast is added to the list before it is selected, since SelectedItem only takes an item
        // the list holds.
        form.CboBuildSpeed.Items.Add("Fast");
        form.CboBuildSpeed.SelectedItem = "Fast";
        Ui.Messages.Clear();
        form.BtnCompileAction();
        Assert.Contains(Ui.Messages, m => m.StartsWith("Congratulations!"));
        // The text RunGame returns is searched for the make flags chosen above.
        string built = Ui.RunGame(Exe);
        Assert.Contains("BETTERCAMERA=1", built);
        Assert.Contains("DEBUG=1", built);
        Assert.Contains("VERSION=us", built);
        // Fast speed must give make one job per processor, as the newest log shows; with 8
        // processors that is -j8.
        Assert.Contains("-j" + Environment.ProcessorCount, File.ReadAllText(Ui.NewestLog()));

        // The shortcut's name joins repo and branch, and it is saved as lines of its fields, so
        // its TargetPath line is read directly.
        string lnk = Path.Combine(G.Path.Desktop, "Super Mario 64 (sm64ex-nightly).lnk");
        Assert.Contains("TargetPath=" + Exe, File.ReadAllLines(lnk));
        // Deleting it first proves the Manage shortcut button alone makes it again.
        File.Delete(lnk);
        form.BtnManage.PerformClick();
        form.BtnShortcut.PerformClick();
        Assert.True(File.Exists(lnk), "lnk");

        // A running copy holds its exe, as Windows does: No closes it, then it starts again.
        var running = Process.Start(new ProcessStartInfo(Exe) { UseShellExecute = false, RedirectStandardOutput = true });
        var hold = new FileStream(Exe, FileMode.Open, FileAccess.Read, FileShare.None);
        // The answer releases the hold before it says No, so the exe is free once that copy is
        // closed.
        Ui.Answers.Enqueue(dialog => { hold.Dispose(); dialog.DialogResult = DialogResult.No; });
        Ui.Messages.Clear();
        form.BtnSource.PerformClick();
        form.BtnLaunch.PerformClick();
        Assert.Contains(Ui.Messages, m => m.Contains("Is In Use"));
        Assert.True(running.WaitForExit(5000), "killed " + string.Join("|", Ui.Messages));
        // ProcessName can throw for a process that exits meanwhile, so errors count as no match;
        // every launched game is killed.
        var launched = Process.GetProcesses().Where(p => { try { return p.ProcessName.StartsWith("sm64.us"); } catch { return false; } }).ToList();
        Assert.NotEmpty(launched);
        launched.ForEach(p => p.Kill());
      });
    }

    /// <summary>
    /// Each row presses one of the compile dialog's buttons, found by name: BtnClearRepo,
    /// BtnRedownload or, for the empty row, BtnDoNothing.
    /// </summary>
    [Theory]
    [InlineData("RESETANDCLEAN")]
    [InlineData("RMANDCLONE")]
    [InlineData("")]
    public void TheCompileDialogsChoiceReachesTheBuild(string clear)
    {
      string repo = Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        // The first compile comes before the local edits; the second comes after them and is
        // answered by the queued handler.
        form.BtnCompileAction();
        File.AppendAllText(Path.Combine(repo, "Makefile"), "# changed\n");
        File.WriteAllText(Path.Combine(repo, "untracked.txt"), "new");
        Ui.Answers.Enqueue(dialog => ((Button)((Forms.CompileMsgBox)dialog).Controls.Find(clear switch { "RESETANDCLEAN" => "BtnClearRepo", "RMANDCLONE" => "BtnRedownload", _ => "BtnDoNothing" }, true)[0]).PerformClick());
        form.BtnCompileAction();
        // Only the do-nothing choice keeps both the edit and the untracked file; both other
        // choices remove both.
        Assert.Equal(clear == "", File.ReadAllText(Path.Combine(repo, "Makefile")).Contains("# changed"));
        Assert.Equal(clear == "", File.Exists(Path.Combine(repo, "untracked.txt")));
        Assert.True(File.Exists(Exe));
        // G.Other.Clear must be empty afterwards, so the choice does not carry into a later build.
        Assert.Equal("", G.Other.Clear);
      });
    }

    [Fact]
    public void WithoutARomOrWithAFailingMakeTheCompileStops()
    {
      string repo = Ui.Download("sm64ex", "nightly");
      Ui.Do(() =>
      {
        // Without the US base ROM, the compile setup returns false and asks for a ROM.
        File.Delete(Path.Combine(G.Dir.ROMs, "baserom.us.z64"));
        Ui.Messages.Clear();
        Assert.False(MSYS2.SetupAction(Globals.Enums.N.Action.Compile));
        Assert.Contains(Ui.Messages, m => m.StartsWith("ROM Required"));

        // With a ROM file back but main.c made invalid, make fails: the setup still returns false
        // and no exe is left.
        File.WriteAllText(Path.Combine(G.Dir.ROMs, "baserom.us.z64"), "ROM stand-in");
        File.WriteAllText(Path.Combine(repo, "src", "main.c"), "not C");
        Assert.False(MSYS2.SetupAction(Globals.Enums.N.Action.Compile));
        Assert.False(File.Exists(Exe));
      });
    }
  }
}
