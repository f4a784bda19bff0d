using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sm64pcBuilder2.Tests
{
  /// <summary>
  /// Runs the tests' steps on one UI thread, as the program does, with its own folders, and
  /// answers the dialogs the program opens: the next queued answer, else OK for a message box,
  /// Do Nothing for the compile dialog and Cancel for any other dialog. The message boxes' texts are kept in Messages.
  /// </summary>
  internal static class Ui
  {
    public static readonly string Root = Path.Combine(Path.GetTempPath(), "builder2-tests-" + Guid.NewGuid().ToString("N"));
    public static readonly List<string> Messages = new();
    public static readonly Queue<Action<Form>> Answers = new();
    public static readonly string Msys2;
    public static readonly string Server;
    private static readonly Form host;

    static Ui()
    {
      foreach (var name in new[] { "PROGRAMDATA", "TEMP", "LOCALAPPDATA", "XDG_DATA_HOME", "HOME" })
        Environment.SetEnvironmentVariable(name, Directory.CreateDirectory(Path.Combine(Root, name)).FullName);
      string stubs = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "..", "stubs"));
      Sh(stubs, "./browser --links " + Path.Combine(Root, "browser-links"));
      Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "bin") + Path.PathSeparator + Path.Combine(Root, "browser-links") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
      Environment.SetEnvironmentVariable("STUB_LOG", Path.Combine(Root, "stubs.log"));
      // The program's folders go beside its exe: here, a folder of the tests' own.
      string app = Directory.CreateDirectory(Path.Combine(Root, "app")).FullName;
      var appFull = typeof(Globals.Main.G.Path).GetField("AppFull");
      string testHost = (string)appFull.GetValue(null);
      appFull.SetValue(null, app);
      foreach (var dir in typeof(Globals.Main.G.Dir).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.GetValue(null) is string s && s.StartsWith(testHost)))
        dir.SetValue(null, app + ((string)dir.GetValue(null)).Substring(testHost.Length));
      // Mono may have made ProgramData's folders and the Desktop before the variables were set.
      string programData = Path.Combine(Environment.GetEnvironmentVariable("PROGRAMDATA"), "Builder2");
      typeof(Globals.Main.G.Path).GetField("ProgramData").SetValue(null, programData);
      typeof(Globals.Main.G.Dir).GetField("ROMs").SetValue(null, Path.Combine(programData, "roms"));
      typeof(Globals.Main.G.Dir).GetField("CustomPatches").SetValue(null, Path.Combine(programData, "custom_patches"));
      typeof(Globals.Main.G.Path).GetField("Desktop").SetValue(null, Directory.CreateDirectory(Path.Combine(Root, "Desktop")).FullName);
      Sh(stubs, "./githost " + Path.Combine(Root, "githost") + " > /dev/null");
      Properties.Settings.Default.gitHost = "file://" + Path.Combine(Root, "githost");
      // The mod download server's stand-in, on this machine for the tests' run.
      Sh(stubs, "./modserver " + Path.Combine(Root, "mods") + " > /dev/null");
      var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
      probe.Start();
      int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
      probe.Stop();
      // It ends, and the tests' folders go, when the test run's process ends.
      System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/bin/bash", "-c \"python3 -m http.server " + port + " --bind 127.0.0.1 --directory '" + Path.Combine(Root, "mods") + "' > /dev/null 2>&1 & while kill -0 " + System.Diagnostics.Process.GetCurrentProcess().Id + " 2>/dev/null; do sleep 1; done; kill $!; rm -rf '" + Root + "'\"") { UseShellExecute = false });
      Properties.Settings.Default.downloadHost = Server = "http://127.0.0.1:" + port;
      for (int i = 0; i < 100; i++)
        try { new System.Net.Sockets.TcpClient("127.0.0.1", port).Close(); break; } catch { Thread.Sleep(100); }
      Properties.Settings.Default.msys2Dir = Msys2 = Path.Combine(stubs, "msys64");
      Properties.Settings.Default.Save();
      var ready = new ManualResetEventSlim();
      Form created = null;
      var thread = new Thread(() =>
      {
        Application.ThreadException += (_, e) => Messages.Add("Exception: " + e.Exception);
        created = new Form { ShowInTaskbar = false };
        _ = created.Handle;
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (_, _) => AnswerDialogs();
        timer.Start();
        ready.Set();
        Application.Run();
      });
      thread.SetApartmentState(ApartmentState.STA);
      thread.IsBackground = true;
      thread.Start();
      ready.Wait();
      host = created;
    }

    private static void AnswerDialogs()
    {
      foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
      {
        bool isMessage = form.GetType().Name == "MessageBoxForm";
        if (isMessage)
          Messages.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form));
        if (Answers.Count > 0)
          Answers.Dequeue()(form);
        else if (form is Forms.CompileMsgBox compile)
          compile.BtnDoNothing.PerformClick();
        else
          form.DialogResult = isMessage ? DialogResult.OK : DialogResult.Cancel;
      }
    }

    public static void Do(Action action) => host.Invoke(action);

    public static T Do<T>(Func<T> func) => (T)host.Invoke(func);

    /// <summary>
    /// The main window, started once as Program.Main starts it.
    /// </summary>
    public static Sm64pcBuilder2 Main => Do(() =>
    {
      var form = My.MyProject.Forms.Sm64pcBuilder2;
      if (!form.Visible)
        form.Show();
      return form;
    });

    /// <summary>
    /// Picks a repo and a branch as a user does on the Source page.
    /// </summary>
    public static Sm64pcBuilder2 Select(string repo, string branch)
    {
      var form = Main;
      Do(() =>
      {
        form.BtnSource.PerformClick();
        form.LbRepo.SelectedItem = repo;
        form.LbBranch.SelectedItem = branch;
      });
      return form;
    }

    /// <summary>
    /// Answers the next dialog, a file dialog, with the file, as a user picks it.
    /// </summary>
    public static void PickFile(string file) => Answers.Enqueue(dialog =>
    {
      var flags = BindingFlags.NonPublic | BindingFlags.Instance;
      var owner = dialog.GetType().GetField("owner", flags).GetValue(dialog);
      ((Control)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(owner)).Text = file;
      ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(owner)).PerformClick();
    });

    /// <summary>
    /// Runs a shell command for a test's setup, in the folder given.
    /// </summary>
    public static void Sh(string dir, string command)
    {
      var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/bin/bash", "-c \"" + command.Replace("\"", "\\\"") + "\"") { WorkingDirectory = dir, UseShellExecute = false });
      p.WaitForExit();
      Assert.Equal(0, p.ExitCode);
    }

    /// <summary>
    /// A hand-made repo for the selected base: a git repo with one committed file.
    /// </summary>
    public static string MakeRepo()
    {
      string repo = Path.Combine(Globals.Main.G.Dir.Repos, Globals.Main.G.Repo.Dir);
      if (Directory.Exists(repo))
        Directory.Delete(repo, true);
      Directory.CreateDirectory(repo);
      File.WriteAllText(Path.Combine(repo, "game.c"), "int main(void) { return 0; }\n");
      Sh(repo, "git init -q && git add . && git -c user.name=t -c user.email=t@t commit -qm first");
      return repo;
    }

    /// <summary>
    /// Downloads the selected base from the stand-in git host, as the Download button does, and
    /// puts a ROM stand-in where the compile looks for it.
    /// </summary>
    public static string Download(string repo, string branch)
    {
      var form = Select(repo, branch);
      return Do(() =>
      {
        string dir = Path.Combine(Globals.Main.G.Dir.Repos, Globals.Main.G.Repo.Dir);
        if (Directory.Exists(dir))
          Directory.Delete(dir, true);
        form.BtnDownloadAction();
        Directory.CreateDirectory(Globals.Main.G.Dir.ROMs);
        File.WriteAllText(Path.Combine(Globals.Main.G.Dir.ROMs, "baserom." + Globals.Main.G.Repo.Version + ".z64"), "ROM stand-in");
        return dir;
      });
    }

    /// <summary>
    /// The first line the built game prints; the game is closed after it.
    /// </summary>
    public static string RunGame(string exe)
    {
      var game = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(exe) { UseShellExecute = false, RedirectStandardOutput = true });
      string line = game.StandardOutput.ReadLine();
      game.Kill();
      return line;
    }

    /// <summary>
    /// The newest log of the logs folder.
    /// </summary>
    public static string NewestLog() => new DirectoryInfo(Globals.Main.G.Dir.Logs).GetFiles("BuilderLog_*_*.txt").OrderBy(f => f.LastWriteTime).Last().FullName;

    /// <summary>
    /// Waits a little for what a stand-in started without waiting writes to STUB_LOG.
    /// </summary>
    public static string StubLog(string expected)
    {
      string log = Path.Combine(Root, "stubs.log");
      for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains(expected)); i++)
        Thread.Sleep(50);
      return File.Exists(log) ? File.ReadAllText(log) : "";
    }

    /// <summary>
    /// Calls one of the form's own handlers or steps, as its event or caller does.
    /// </summary>
    public static object Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(target, args);

    public static string[] Items(ListBox lb) => lb.Items.Cast<object>().Select(x => x.ToString()).ToArray();

    public static string[] Texts(ListView lv) => lv.Items.Cast<ListViewItem>().Select(x => x.Text).ToArray();
  }
}
