using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using sm64pcBuilder2.Properties;
using static sm64pcBuilder2.Globals.Enums;
using static sm64pcBuilder2.Globals.Main;

namespace sm64pcBuilder2.Modules
{
  /// <summary>
  /// Runs every build task in MSYS2's bash: finds MSYS2, installs the missing build dependencies
  /// with pacman, then runs the task's commands as one process, logged and shown to the user.
  /// </summary>
  internal static class MSYS2
  {
    private static readonly Color[] Pride = { Color.Red, Color.Orange, Color.Yellow, Color.LimeGreen, Color.DeepSkyBlue, Color.Violet };
    // The save data and the packs a user added, which Clear Repo and Clear Build keep.
    private static readonly string[] Kept = { "res/*.zip", "texturepacks/", "dynos/packs/", "mods/", "sm64_save_file*" };

    public static bool SetupAction(byte task, bool msysForceUpdate = false) => SetupAction((N.Action)task, msysForceUpdate);

    public static bool SetupAction(N.Action task, bool msysForceUpdate = false)
    {
      if (!CheckDir(false) && !InstallMSYS2())
        return false;
      if (task == N.Action.Compile && !CheckROM())
        return false;
      var mods = task switch
      {
        N.Action.Compile => Mods(),
        N.Action.InstallTextures => Textures(),
        N.Action.UninstallTextures => UninstalledTextures(),
        N.Action.InstallCustomTexturesSounds => CustomTexturesSounds(),
        N.Action.DynOSPacks => DynOSPacks(),
        N.Action.ReShade => ReShade(),
        N.Action.CompleteSave => CompleteSave(),
        _ => new List<string>(),
      };
      if (mods == null)
        return false;

      var script = new List<string> { "set -e" };
      script.AddRange(Dependencies());
      script.AddRange(Commands(task, mods));

      bool ok = Run(task, script);
      if (ok && task == N.Action.UpdateMSYS2)
      {
        Settings.Default.msys2LastUpdate = DateTime.Today;
        Settings.Default.Save();
      }
      // A task may have made or removed the repo or the build: the form shows what is there now.
      My.MyProject.Forms.Sm64pcBuilder2.SetupControlVisibility();
      return ok;
    }

    /// <summary>
    /// The pacman line for the dependencies whose proving file is missing, or for all of them
    /// when a reinstall is asked for.
    /// </summary>
    private static IEnumerable<string> Dependencies()
    {
      bool reinstall = G.Other.ReinstallDepends == "REINSTALLDEPENDS";
      var missing = G.Build.Dependencies.Where(d => reinstall || !FS.File.Exists(FS.CombinePath(Settings.Default.msys2ActualDir, d.Value))).Select(d => d.Key).ToList();
      if (missing.Count > 0)
        yield return "pacman -S --noconfirm " + (reinstall ? "" : "--needed ") + string.Join(" ", missing);
    }

    private static IEnumerable<string> Commands(N.Action task, List<string> mods)
    {
      string repo = Bash(Utils.RepoDir());
      string toRepos = "mkdir -p " + Q(Bash(G.Dir.Repos)) + " && cd " + Q(Bash(G.Dir.Repos));
      // Back to the last commit, keeping what Kept lists.
      string[] resetAndClean = { "git reset --hard HEAD", "git clean -xdf" + string.Concat(Kept.Select(k => " -e " + Q("**/" + k))) };
      string build = Utils.GetBuildPath(true).Replace('\\', '/');
      switch (task)
      {
        case N.Action.UpdateMSYS2:
          yield return "pacman -Syu --noconfirm";
          break;

        case N.Action.ReinstallDependencies:
          break;

        case N.Action.ClearRepo:
          yield return "cd " + Q(repo);
          foreach (var line in resetAndClean)
            yield return line;
          break;

        case N.Action.ClearBuild:
          yield return "cd " + Q(repo);
          yield return "find " + Q(build) + " -mindepth 1 -maxdepth 1" + string.Concat(Kept.Select(k => " ! -name " + Q(k.Split('/')[0]))) + " -exec rm -rf {} +";
          break;

        case N.Action.UninstallPatches:
          yield return "cd " + Q(repo);
          foreach (var marker in InstalledPatchesToRemove())
          {
            yield return "git apply -R --whitespace=nowarn " + Q(marker);
            yield return "rm -f " + Q(marker);
          }
          break;

        case N.Action.DownloadSource:
          yield return toRepos;
          foreach (var line in Clone())
            yield return line;
          break;

        case N.Action.InstallTextures or N.Action.UninstallTextures or N.Action.InstallCustomTexturesSounds or N.Action.DynOSPacks or N.Action.ReShade or N.Action.CompleteSave:
        case N.Action.Compile:
          yield return toRepos;
          if (G.Other.Clear == "RMANDCLONE")
            yield return "rm -rf " + Q(G.Repo.Dir);
          yield return "if [ ! -d " + Q(G.Repo.Dir) + " ]; then";
          foreach (var line in Clone())
            yield return "  " + line;
          yield return "fi";
          yield return "cd " + Q(repo);
          if (task != N.Action.Compile)
          {
            foreach (var line in mods)
              yield return line;
            break;
          }
          if (G.Other.Clear == "RESETANDCLEAN")
            foreach (var line in resetAndClean)
              yield return line;
          if (G.Other.UpdateRepo == "UPDATEREPO")
            yield return "git pull";
          yield return "cp " + Q(Bash(ROM())) + " " + Q(FS.Path.GetFileName(ROM()));
          foreach (var line in mods)
            yield return line;
          yield return "make " + string.Join(" ", new[] { G.Build.Speed, G.Build.Version, G.Repo.RenderAPI }.Concat(G.Build.Options).Where(o => !string.IsNullOrEmpty(o)).Select(Q));
          break;

        case N.Action.EasterEgg:
          foreach (var line in new[] { "     *   EASTER EGG FOUND   *", "   ***  Builder2 says hi!  ***", "     *   Now go compile.    *" })
          {
            yield return "echo " + Q(line);
            yield return "sleep 0.3";
          }
          break;

        default:
          yield return "echo " + Q(task + " is not available yet") + " && exit 1";
          break;
      }
    }

    /// <summary>
    /// Clones the selected base's branch into its repo folder, from the current folder, with
    /// git's credential store at the level chosen in Savable Options.
    /// </summary>
    private static IEnumerable<string> Clone()
    {
      var b = G.BuildBases.First(x => x.Branch == G.Repo.Branch && (x.Repo == G.Repo.Name || x.Repo + "-" + x.Branch == G.Repo.Name));
      if (G.Other.StoreGHCreds == "STOREGHCREDSUSER")
        yield return "git config --global credential.helper store";
      else if (G.Other.StoreGHCreds == "STOREGHCREDSALLUSERS")
        yield return "git config --system credential.helper store";
      yield return "git clone " + (G.Other.ShallowRepo == "SHALLOWREPO" ? "--depth 1 " : "") + "--branch " + Q(b.Branch) + " " + Q(Settings.Default.gitHost.TrimEnd('/') + "/" + b.Root + "/" + b.Repo + ".git") + " " + Q(G.Repo.Dir);
      if (G.Other.StoreGHCreds == "STOREGHCREDSPERREPO")
        yield return "git -C " + Q(G.Repo.Dir) + " config credential.helper store";
    }

    /// <summary>
    /// Fetches once each mod chosen on the mod pages and gives the commands that put them in the
    /// repo: Restore Actors first, then the conversion, models and levels unpacked, then the
    /// patches applied and marked installed. Null when a download failed.
    /// </summary>
    private static List<string> Mods()
    {
      var lines = new List<string> { "mkdir -p enhancements" };
      if (G.Other.RestoreActors == "RESTOREACTORS")
        lines.Add("git checkout HEAD -- actors && git clean -fdq -- actors");
      var archives = new[] { G.Dir.Conversions }.Select(d => (d, "conversions", G.Other.Conversion))
        .Concat(new[] { G.Model.Pack, G.Model.Mario, G.Model.Peach, G.Model.Luigi, G.Model.Wario }.Concat(G.Model.Other).Select(m => (G.Dir.Models, "models", m)))
        .Concat(G.Other.LevelList.Select(l => (G.Dir.Levels, "levels", l)));
      foreach (var (dir, kind, id) in archives.Where(a => !string.IsNullOrEmpty(a.Item3)))
      {
        string zip = Fetch(dir, kind + "/" + id + ".zip", id + ".zip");
        if (zip == null)
          return null;
        lines.Add(Unzip(zip, "."));
      }
      var patches = My.MyProject.Forms.Sm64pcBuilder2.LvPatches.CheckedItems.Cast<ListViewItem>()
        .Select(item => G.BuildBases.SelectMany(b => b.Patches).First(p => p[0] == item.Text && p[1] == item.SubItems[1].Text && p[2] == item.SubItems[2].Text))
        .Select(p => (PatchName(p[0]), p.Length > 4 ? p[4] : PatchName(p[0]))).ToList();
      if (G.Other.Texture == "BETAHUD")
        patches.Add(("Beta_HUD", "beta_hud"));
      foreach (var (name, onServer) in patches.Distinct())
      {
        string file = Fetch(G.Dir.Patches, "patches/" + onServer + ".patch", name + ".patch");
        if (file == null)
          return null;
        lines.Add(Apply(file, name + ".patch_installed"));
      }
      if (G.Patch.Custom != "NOCUSTOMPATCHES")
        foreach (var name in G.Patch.Custom.Split(':'))
          lines.Add(Apply(FS.CombinePath(G.Dir.CustomPatches, name + ".patch"), name + ".patch_custom_installed"));
      return lines;
    }

    private static bool IsMoon64 => G.Repo.Name == "Moon64-" + G.Repo.Branch;

    /// <summary>
    /// The chosen texture pack (and its sounds) into the build: a zip in the external data
    /// folder, unpacked into its own folder on Moon64, and unpacked into the build on sm64plus.
    /// Update fetches it again.
    /// </summary>
    private static List<string> Textures()
    {
      string cache = IsMoon64 ? FS.CombinePath(G.Dir.TexturePack, "moon64") : G.Dir.TexturePack;
      string ext = Bash(Utils.GetExtDir());
      var lines = new List<string> { "mkdir -p " + Q(ext) };
      foreach (var archive in new[] { G.Resource.TextureArchive, G.Resource.SoundArchive }.Where(a => a != null && !a.StartsWith("NO")))
      {
        if (My.MyProject.Forms.Sm64pcBuilder2.BtnTexturesInstallUpdate.Text == "Update")
          FS.File.Delete(FS.CombinePath(cache, archive + ".zip"));
        string zip = Fetch(cache, "textures/" + archive + ".zip", archive + ".zip");
        if (zip == null)
          return null;
        lines.Add(IsMoon64 ? Unzip(zip, ext + "/" + archive) : "cp " + Q(Bash(zip)) + " " + Q(ext + "/" + archive + ".zip"));
        if (G.Repo.Name == "sm64plus")
          lines.Add(Unzip(zip, Bash(Utils.GetBuildPath())));
      }
      return lines;
    }

    /// <summary>
    /// On sm64plus, takes out of the build the files of every cached pack no longer installed.
    /// </summary>
    private static List<string> UninstalledTextures() => FS.Directory.GetFiles(G.Dir.TexturePack, "*.zip")
      .Where(zip => !FS.File.Exists(FS.CombinePath(Utils.GetExtDir(), FS.Path.GetFileName(zip))))
      .Select(zip => "(cd " + Q(Bash(Utils.GetBuildPath())) + " && python3 -c " + Q("import os, sys, zipfile; [os.remove(n) for n in zipfile.ZipFile(sys.argv[1]).namelist() if os.path.isfile(n)]") + " " + Q(Bash(zip)) + ")").ToList();

    /// <summary>
    /// The custom zip the click handler copied: unpacked in its folder on Moon64 (a .bit stays as
    /// it is), and into the build on sm64plus.
    /// </summary>
    private static List<string> CustomTexturesSounds()
    {
      string file = G.Resource.CustomTexturesSounds;
      if (!file.EndsWith(".zip"))
        return new List<string>();
      string into = IsMoon64 ? Bash(Utils.GetExtDir()) + "/" + G.Resource.CustomTexturesSoundsDirName : Bash(Utils.GetBuildPath());
      return new List<string> { Unzip(file, into) };
    }

    // The model and conversion ids that come as DynOS packs.
    private static readonly string[] DynOSModels = { "RENDER96P", "ATM64", "SMOOTHIO64", "VANILLA96", "ATM64MARIO", "HATSUNEMAIKU", "RENDER96MARIO", "SMOOTHIO64MARIO", "VANILLA96MARIO", "RENDER96PEACH", "ATM64LUIGI", "RENDER96LUIGI", "VANILLA96LUIGI", "ATM64WARIO", "RENDER96WARIO", "VANILLA96WARIO" };

    /// <summary>
    /// The DynOS packs of the checked models, unpacked into the build's dynos\packs.
    /// </summary>
    private static List<string> DynOSPacks()
    {
      string packs = Bash(Utils.GetBuildPath()) + "/dynos/packs";
      var lines = new List<string> { "mkdir -p " + Q(packs) };
      foreach (var id in new[] { G.Other.Conversion, G.Model.Pack, G.Model.Mario, G.Model.Peach, G.Model.Luigi, G.Model.Wario }.Where(DynOSModels.Contains).Distinct())
      {
        string zip = Fetch(G.Dir.Models, "dynos/" + id + ".zip", id + "_DynOS.zip");
        if (zip == null)
          return null;
        lines.Add(Unzip(zip, packs));
      }
      return lines;
    }

    /// <summary>
    /// ReShade's installer to the desktop, then started.
    /// </summary>
    private static List<string> ReShade()
    {
      string installer = G.Other.ReShade == "RESHADE" ? Fetch(G.Path.Desktop, "reshade/ReShade_Setup.exe", "ReShade_Setup.exe") : null;
      return installer == null ? null : new List<string> { "chmod +x " + Q(Bash(installer)), "(" + Q(Bash(installer)) + " &)" };
    }

    /// <summary>
    /// The Complete Save that fits the build: Render96's or the plain one, as a text save when
    /// Text Saves is chosen, into the game's save file beside its exe.
    /// </summary>
    private static List<string> CompleteSave()
    {
      bool render96 = G.Other.Conversion == "RENDER96P" || G.Model.Pack == "RENDER96P" || Utils.RepoDirContains("\\actors\\capswitch\\fly.rgba32.png");
      bool text = G.Build.Options.Contains("TEXTSAVES=1");
      string name = (render96 ? "render96" : "vanilla") + (text ? "_text.sav" : ".bin");
      string save = G.Other.CompleteSave == "COMPLETESAVE" ? Fetch(FS.CombinePath(G.Dir.Assets, "saves"), "saves/" + name, name) : null;
      return save == null ? null : new List<string> { "mkdir -p " + Q(Bash(Utils.GetBuildPath())), "cp " + Q(Bash(save)) + " " + Q(Bash(Utils.GetBuildPath()) + "/sm64_save_file" + (text ? ".sav" : ".bin")) };
    }

    /// <summary>
    /// Unpacks a zip into a folder (a bash path), made first when missing.
    /// </summary>
    private static string Unzip(string zip, string into) => "mkdir -p " + Q(into) + " && python3 -m zipfile -e " + Q(Bash(zip)) + " " + Q(into);

    private static string Apply(string patch, string marker) => "if [ ! -f " + Q("enhancements/" + marker) + " ]; then git apply --whitespace=nowarn " + Q(Bash(patch)) + "; cp " + Q(Bash(patch)) + " " + Q("enhancements/" + marker) + "; fi";

    /// <summary>
    /// A file of the download server, kept in the folder once fetched; null when it can't be had.
    /// </summary>
    private static string Fetch(string dir, string onServer, string fileName)
    {
      string local = FS.CombinePath(dir, fileName);
      return FS.File.Exists(local) || FS.Directory.Create(dir) && FS.File.Download(Settings.Default.downloadHost.TrimEnd('/') + "/" + onServer, local, fileName, false) ? local : null;
    }

    private static string ROM() => FS.CombinePath(G.Dir.ROMs, "baserom." + G.Repo.Version + ".z64");

    /// <summary>
    /// The build needs the user's ROM of the chosen version: picked once, then kept in the ROMs
    /// folder.
    /// </summary>
    private static bool CheckROM()
    {
      if (FS.File.Exists(ROM()))
        return true;
      using (var dialog = new OpenFileDialog { Title = "Select your Super Mario 64 ROM (" + FS.Path.GetFileName(ROM()) + ")", Filter = "N64 ROM (*.z64)|*.z64|All files (*.*)|*.*" })
        if (dialog.ShowDialog() == DialogResult.OK && FS.Directory.Create(G.Dir.ROMs) && FS.File.Copy(dialog.FileName, ROM()))
          return true;
      Interaction.MsgBox("Builder2 needs your own Super Mario 64 ROM to build " + G.Repo.Name + "." + Environment.NewLine + Environment.NewLine + "Click 'Compile' again and select " + FS.Path.GetFileName(ROM()) + ".", MsgBoxStyle.Exclamation | MsgBoxStyle.SystemModal, "ROM Required");
      return false;
    }

    /// <summary>
    /// The markers of the patches selected in the installed list and of the checked ones that
    /// are installed, relative to the repo.
    /// </summary>
    private static IEnumerable<string> InstalledPatchesToRemove()
    {
      var names = G.Patch.Installed == "NOPATCHES" ? new List<string>() : G.Patch.Installed.Split(':').ToList();
      foreach (ListViewItem item in My.MyProject.Forms.Sm64pcBuilder2.LvPatches.CheckedItems)
        names.Add(PatchName(item.Text));
      foreach (var name in names.Distinct())
        foreach (var suffix in new[] { ".patch_installed", ".patch_custom_installed" })
          if (Utils.RepoDirContains("\\enhancements\\" + name + suffix))
            yield return "enhancements/" + name + suffix;
    }

    /// <summary>
    /// A patch's file name: its list name with every character the installed list refuses
    /// replaced by "_".
    /// </summary>
    internal static string PatchName(string name) => Regex.Replace(name, @"[^a-z0-9_@\-^!#%&+={}.]", "_", RegexOptions.IgnoreCase);

    /// <summary>
    /// Runs the commands in MSYS2's login bash, shows and logs the output, and tells the user
    /// when the run fails.
    /// </summary>
    private static bool Run(N.Action task, List<string> script)
    {
      string log = Utils.NewLogPath();
      string scriptFile = FS.CombinePath(Environment.GetEnvironmentVariable("TEMP"), "Builder2_" + task + ".sh");
      FS.Directory.Create(G.Dir.Logs);
      File.WriteAllText(scriptFile, string.Join("\n", script) + "\n");

      var info = new ProcessStartInfo(FS.CombinePath(Settings.Default.msys2ActualDir, "usr\\bin\\bash.exe"), "--login " + Q(Bash(scriptFile)))
      {
        UseShellExecute = false,
        CreateNoWindow = true,
        RedirectStandardOutput = true,
        RedirectStandardError = true,
        WorkingDirectory = G.Path.AppFull,
      };
      info.EnvironmentVariables["MSYSTEM"] = "MINGW" + G.Machine.Bits;
      info.EnvironmentVariables["CHERE_INVOKING"] = "1";

      var lines = new ConcurrentQueue<string>();
      var window = new Form { Text = "MSYS2 - " + task, Width = 800, Height = 450, StartPosition = FormStartPosition.CenterScreen, ShowIcon = false };
      var output = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = Color.Black, ForeColor = Color.White, Font = new Font(FontFamily.GenericMonospace, 9f) };
      window.Controls.Add(output);
      window.Show();

      int exitCode;
      using (var writer = new StreamWriter(log) { AutoFlush = true })
      {
        writer.WriteLine("Builder2 " + G.Builder2Version + " - " + task + " - " + G.Repo.Name);
        writer.WriteLine(string.Join(Environment.NewLine, script));
        writer.WriteLine();
        try
        {
          G.MSYSProcess = new Process { StartInfo = info };
          G.MSYSProcess.OutputDataReceived += (_, e) => { if (e.Data != null) lines.Enqueue(e.Data); };
          G.MSYSProcess.ErrorDataReceived += (_, e) => { if (e.Data != null) lines.Enqueue(e.Data); };
          G.MSYSProcess.Start();
          G.MSYSProcess.BeginOutputReadLine();
          G.MSYSProcess.BeginErrorReadLine();
          while (!G.MSYSProcess.WaitForExit(50))
            Show(lines, output, writer);
          G.MSYSProcess.WaitForExit();
          Show(lines, output, writer);
          exitCode = G.MSYSProcess.ExitCode;
        }
        catch (Exception ex)
        {
          writer.WriteLine(ex.GetType().Name + ": " + ex.Message);
          exitCode = -1;
        }
        writer.WriteLine("Exit code: " + exitCode);
      }
      window.Close();
      File.Delete(scriptFile);

      if (exitCode == 0)
        return true;
      Interaction.MsgBox("The MSYS2 task \"" + task + "\" failed (exit code " + exitCode + ")." + Environment.NewLine + Environment.NewLine + "Its log is \"" + FS.Path.GetFileName(log) + "\" in the logs folder." + Environment.NewLine + Environment.NewLine + G.ExceptionPostMessage, MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "MSYS2 Task Failed");
      Sm64pcBuilder2.OpenLogsFolderAction(log);
      return false;
    }

    private static void Show(ConcurrentQueue<string> lines, RichTextBox output, StreamWriter writer)
    {
      while (lines.TryDequeue(out var line))
      {
        writer.WriteLine(line);
        output.SelectionStart = output.TextLength;
        output.SelectionColor = Settings.Default.noPride ? Color.White : Pride[output.Lines.Length % Pride.Length];
        output.AppendText(line + "\n");
      }
      Application.DoEvents();
    }

    /// <summary>
    /// Takes the saved MSYS2 folder while it is valid, else the default one, else (or when
    /// Reselect) the one the user picks. Stores it; false when there is none.
    /// </summary>
    public static bool CheckDir(bool Reselect)
    {
      string dir = Settings.Default.msys2Dir;
      if (!IsValid(dir))
        dir = !Settings.Default.msys2Custom && IsValid(DefaultDir()) ? DefaultDir() : "";
      if (Reselect || dir.Length == 0)
      {
        using var dialog = new FolderBrowserDialog { Description = "Select your MSYS2 folder (default name: msys" + G.Machine.Bits + ")", SelectedPath = dir.Length > 0 ? dir : G.Path.AppFull };
        if (dialog.ShowDialog() == DialogResult.OK)
        {
          if (IsValid(dialog.SelectedPath))
            dir = dialog.SelectedPath;
          else
            Interaction.MsgBox("\"" + dialog.SelectedPath + "\" is not an MSYS2 folder: it has no usr\\bin\\bash.exe.", MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "MSYS2 Folder");
        }
      }
      if (dir.Length == 0)
        return false;
      Settings.Default.msys2Dir = dir;
      Settings.Default.msys2ActualDir = ActualDir(dir);
      Settings.Default.msys2Custom = !IsDefault(dir);
      Settings.Default.Save();
      G.Path.ShortMSYSActual = FS.Path.GetFileName(Settings.Default.msys2ActualDir.TrimEnd('\\', '/'));
      return true;
    }

    private static bool IsValid(string dir) => !string.IsNullOrEmpty(dir) && FS.File.Exists(FS.CombinePath(dir, "usr\\bin\\bash.exe"));

    private static string DefaultDir() => FS.CombinePath(Path.GetPathRoot(G.Path.AppFull), "msys" + G.Machine.Bits);

    public static bool IsDefault(string dir) => string.Equals(Path.GetFullPath(dir).TrimEnd('\\', '/'), Path.GetFullPath(DefaultDir()).TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase);

    public static bool IsSymLinked() => !string.Equals(Settings.Default.msys2Dir, Settings.Default.msys2ActualDir, StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// The folder a linked MSYS2 folder points at, walked link by link.
    /// </summary>
    private static string ActualDir(string dir)
    {
      var info = new DirectoryInfo(dir);
      if (!info.Attributes.HasFlag(FileAttributes.ReparsePoint))
        return dir;
      var readlink = Process.Start(new ProcessStartInfo(FS.CombinePath(dir, "usr\\bin\\bash.exe"), "-c \"cd -P . && pwd -W 2>/dev/null || pwd\"") { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = dir });
      string actual = readlink.StandardOutput.ReadToEnd().Trim();
      readlink.WaitForExit();
      return actual.Length > 0 ? actual.Replace('/', Path.DirectorySeparatorChar) : dir;
    }

    /// <summary>
    /// With no MSYS2 to be had, offers to download and run its installer, then looks again.
    /// </summary>
    private static bool InstallMSYS2()
    {
      if (Interaction.MsgBox("MSYS2 is required to build but it could not be found." + Environment.NewLine + Environment.NewLine + "Click Yes to download and install it, or No to do it later (Manage > Change MSYS2 folder).", MsgBoxStyle.YesNo | MsgBoxStyle.Exclamation | MsgBoxStyle.SystemModal, "MSYS2 Not Found") != MsgBoxResult.Yes)
        return false;
      string installer = FS.CombinePath(Environment.GetEnvironmentVariable("TEMP"), "msys2-installer.exe");
      if (!FS.File.Download("https://repo.msys2.org/distrib/msys2-" + G.Machine.Type + "-latest.exe", installer, "the MSYS2 installer", false))
        return false;
      Process.Start(installer).WaitForExit();
      return CheckDir(false);
    }

    /// <summary>
    /// A Windows path as MSYS2's bash writes it: C:\a\b is /c/a/b.
    /// </summary>
    internal static string Bash(string path)
    {
      string p = path.Replace('\\', '/');
      return p.Length > 1 && p[1] == ':' ? "/" + char.ToLower(p[0]) + p.Substring(2) : p;
    }

    /// <summary>
    /// Quotes a value for bash.
    /// </summary>
    internal static string Q(string value) => "'" + value.Replace("'", "'\\''") + "'";
  }
}
