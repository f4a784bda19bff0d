/*
 * Checks that the form's links, pictures and key open what they name. It also checks that the
 * update check at start offers only a newer version, and that a broken settings file makes the
 * program log the error. Outside programs are checked through Ui.StubLog, which is searched for
 * the command line each test expects. Ui.Call reaches the form's handlers by name, with the sender
 * and event arguments the tests build. Dialogs are answered by handlers queued on Ui.Answers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using sm64pcBuilder2.Globals;
using sm64pcBuilder2.Properties;
using Xunit;
using G = sm64pcBuilder2.Globals.Main.G;
using LV = sm64pcBuilder2.Sm64pcBuilder2.LV;

namespace sm64pcBuilder2.Tests
{
  public class LinkTests
  {
    [Fact]
    public void PreviewsAndTheInvitePictureOpenInTheBrowser()
    {
      var form = Ui.Select("sm64ex", "nightly");
      Ui.Do(() =>
      {
        Ui.Messages.Clear();
        form.BtnModels.PerformClick();
        form.BtnMario.PerformClick();
        var item = form.LvMario.FindItemWithText(BuildBases.C.Model.Mario.HD_Mario[1]);
        // The left click lands at x 420 times systemDPIX, 2 pixels below the top of the row whose
        // text is HD_Mario[1], so it hits that row at the same spot at any scale; at a factor of
        // 1.25, x is 525.
        Ui.Call(form, "LvMario_MouseDown", form.LvMario, new MouseEventArgs(MouseButtons.Left, 1, (int)(420 * form.systemDPIX), item.Bounds.Y + 2, 0));
        Ui.Call(form, "PbSm64pcPortCentralInvite_Click", form.PbSm64pcPortCentralInvitePageSource, EventArgs.Empty);
        // The browser must be started with the address held in HD_Mario[3].
        Assert.Contains("browser " + BuildBases.C.Model.Mario.HD_Mario[3], Ui.StubLog(BuildBases.C.Model.Mario.HD_Mario[3]));
        Assert.Contains("browser https://invite.example/pcportcentral#rules", Ui.StubLog("#rules"));
        // No handler may report an exception.
        Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Exception"));
      });
    }

    [Fact]
    public void AboutChangeLogAndConsoleOpen()
    {
      var form = Ui.Main;
      Ui.Do(() =>
      {
        var texts = new System.Collections.Generic.List<string>();
        // Three answers for the About, ChangeLog and console windows, in that order; each records
        // the title and all rich text, then closes the window.
        for (int i = 0; i < 3; i++)
          Ui.Answers.Enqueue(dialog => { texts.Add(dialog.Text + ": " + string.Concat(dialog.Controls.OfType<RichTextBox>().Select(r => r.Text))); dialog.Close(); });
        Ui.Call(form, "LnkAbout_LinkClicked", form.LnkAbout, null);
        // The label is given the version text before it is clicked.
        form.LblBuilder2Version.Text = G.Builder2Version;
        Ui.Call(form, "LblBuilder2Version_Click", form.LblBuilder2Version, EventArgs.Empty);
        var key = new Message();
        // The tilde key sent through ProcessCmdKey opens the console.
        Ui.Call(form, "ProcessCmdKey", key, Keys.Oemtilde);
        // Each title starts with the program name and G.Builder2Version, then the window's own
        // name.
        Assert.StartsWith("sm64pcBuilder2 - " + G.Builder2Version + " - About: sm64pcBuilder2", texts[0]);
        Assert.StartsWith("sm64pcBuilder2 - " + G.Builder2Version + " - ChangeLog: ChangeLog", texts[1]);
        Assert.StartsWith("sm64pcBuilder2 - " + G.Builder2Version + " - Console", texts[2]);
      });
    }

    [Fact]
    public void OpenFolderAfterABuildShowsTheBuildFolder()
    {
      Ui.Download("sm64ex", "nightly");
      var form = Ui.Main;
      Ui.Do(() =>
      {
        // With Open Folder ticked, a successful build must start explorer on the build path; the
        // box is then unticked again.
        form.ChkOpenFolder.Checked = true;
        form.BtnCompileAction();
        form.ChkOpenFolder.Checked = false;
        Assert.Contains("explorer.exe " + Modules.Utils.GetBuildPath(), Ui.StubLog("us_pc"));
      });
    }

    [Theory]
    [InlineData("99.0.0.0", true)]
    [InlineData("0.1.0.0", false)]
    public void TheUpdateCheckAtStartOffersOnlyANewerVersion(string version, bool offered)
    {
      // The XML's url is relative, so the download address is resolved against the XML's own
      // address under Ui.Server.
      File.WriteAllText(Path.Combine(Ui.Root, "mods", "update-" + version + ".xml"), "<item><version>" + version + "</version><url>update/Builder2_Update.exe</url></item>");
      Settings.Default.updateXml = Ui.Server + "/update-" + version + ".xml";
      Ui.Do(() =>
      {
        string offer = null;
        // The answer records the offered text and accepts it; if no offer appears, offer stays
        // null.
        Ui.Answers.Enqueue(dialog => { offer = dialog.Controls.OfType<TextBox>().Single().Text; dialog.DialogResult = DialogResult.Yes; });
        // Building the form runs the update check at start; the form is disposed straight away.
        new Sm64pcBuilder2().Dispose();
        // The row's flag says whether an offer must appear and name that version.
        Assert.Equal(offered, offer != null && offer.Contains(version));
        // Answers is cleared so an unused handler cannot answer a later test's dialog.
        Ui.Answers.Clear();
      });
      // Accepting downloads the file at the relative url and starts it, and the log must show it
      // running.
      if (offered)
        Assert.Contains("Builder2 update (stand-in) started", Ui.StubLog("Builder2 update"));
    }

    [Fact]
    public void TheEasterEggAndBuilder64LinksDoWhatTheySay()
    {
      var form = Ui.Main;
      Ui.Do(() =>
      {
        Ui.Messages.Clear();
        // The easter egg must both tell the user and write to the newest log.
        Ui.Call(form, "LnkEasterEgg_LinkClicked", form.LnkEasterEgg, null);
        Assert.Contains(Ui.Messages, m => m.StartsWith("Achievement: Easter Egg Found!"));
        Assert.Contains("EASTER EGG FOUND", File.ReadAllText(Ui.NewestLog()));

        // These settings make LoadSettings add the LnkBuilder64 link to the top panel.
        Settings.Default.installDate = new DateTime(2021, 1, 1);
        Settings.Default.secret = 65.0 * Settings.Default.installDate.Ticks;
        Ui.Call(form, "LoadSettings");
        var link = form.PnlTop.Controls.OfType<LinkLabel>().Single(l => l.Name == "LnkBuilder64");
        string caption = null;
        Ui.Answers.Enqueue(dialog => { caption = dialog.Text; dialog.DialogResult = DialogResult.OK; });
        Ui.Call(form, "LnkBuilder64_LinkClicked", link, null);
        Assert.EndsWith("Builder64", caption);
        // The link is removed and the secret zeroed so later tests see the form and settings
        // without it.
        form.PnlTop.Controls.Remove(link);
        Settings.Default.secret = 0;
      });
    }

    [Fact]
    public void ABrokenSettingsFileIsDeletedAndTheProgramStartsAgain()
    {
      // The program itself, started as stubs/start starts it, from a copy of its own folder.
      string app = Path.Combine(Ui.Root, "broken-settings");
      Directory.CreateDirectory(app);
      // Every file of the built program is copied from src/bin/Debug/net48, found from Ui.Msys2's
      // folder, so the copy can start on its own.
      foreach (var file in Directory.GetFiles(Path.Combine(Ui.Msys2, "..", "..", "src", "bin", "Debug", "net48")))
        File.Copy(file, Path.Combine(app, Path.GetFileName(file)), true);
      string exe = Path.Combine(app, "sm64pcBuilder2.exe");
      string data = Path.Combine(Ui.Root, "broken-settings-data");
      string hash = string.Concat(System.Security.Cryptography.SHA1.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes("file://" + exe)).Select(b => b.ToString("x2")));
      string config = Path.Combine(data, "sm64pcBuilder2", "sm64pcBuilder2.exe_Url_" + hash, "user.config");
      Directory.CreateDirectory(Path.GetDirectoryName(config));
      File.WriteAllText(config, "<configuration><broken");
      // bash runs the exe under mono with both output streams in out.txt, and XDG_DATA_HOME sends
      // the program's data folder to data, where the broken config lies.
      var info = new ProcessStartInfo("/bin/bash", "-c \"exec mono '" + exe + "' > '" + app + "/out.txt' 2>&1\"") { UseShellExecute = false, WorkingDirectory = app };
      info.EnvironmentVariables["XDG_DATA_HOME"] = data;
      var program = Process.Start(info);
      string logs = Path.Combine(app, "logs"), log = "";
      // Polls every 100 ms, up to 300 times (about 30 seconds), until the builder logs contain
      // ConfigurationErrorsException.
      for (int i = 0; i < 300 && !log.Contains("ConfigurationErrorsException"); i++, System.Threading.Thread.Sleep(100))
        log = Directory.Exists(logs) ? string.Concat(Directory.GetFiles(logs, "BuilderLog_*.txt").Select(File.ReadAllText)) : "";
      // Any other mono process whose command line names this exe is killed; processes that vanish
      // or cannot be read are skipped.
      foreach (var p in Process.GetProcesses().Where(p => { try { return p.ProcessName == "mono" && p.Id != Process.GetCurrentProcess().Id; } catch { return false; } }))
        try { if (File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(exe)) p.Kill(); } catch { }
      Assert.Contains("ConfigurationErrorsException", log);
      // Afterwards the broken file must be gone or replaced by one that holds userSettings.
      Assert.True(!File.Exists(config) || File.ReadAllText(config).Contains("userSettings"));
    }
  }
}
