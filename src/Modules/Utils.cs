using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using static sm64pcBuilder2.Globals.Enums;
using static sm64pcBuilder2.Globals.Main;

namespace sm64pcBuilder2.Modules
{
  internal static class Utils
  {
    private const long MinFreeSpace = 5L * 1024 * 1024 * 1024;

    // Startup

    /// <summary>
    /// MSYS2's make breaks on a folder path with spaces or other characters outside the allowed
    /// set, so the program refuses to start from such a folder.
    /// </summary>
    public static void CheckStartup()
    {
      if (Regex.Replace(G.Path.AppFull, @"[a-z0-9_@\-^!#%&+={}.:\\/]+", "", RegexOptions.IgnoreCase).Length == 0)
        return;
      Interaction.MsgBox("Builder2 can't build from a folder whose path has spaces or special characters:" + Environment.NewLine + Environment.NewLine + "\"" + G.Path.AppShort + "\"" + Environment.NewLine + Environment.NewLine + "Move Builder2 to a folder such as C:\\Builder2 and launch it again." + Environment.NewLine + Environment.NewLine + "Click OK to exit", MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "Invalid Builder2 Folder");
      Environment.Exit(0);
    }

    public static void CheckDirs()
    {
      foreach (var dir in new[] { G.Dir.Assets, G.Dir.Logs, G.Dir.Repos, G.Dir.Conversions, G.Dir.Models, G.Dir.Levels, G.Dir.Patches, G.Dir.TexturePack, G.Dir.ROMs, G.Dir.CustomPatches })
        FS.Directory.Create(dir, N.ExceptionMode.ImmediateExit);
    }

    /// <summary>
    /// The previous version's files are moved to "old" by an update; they are removed at the next
    /// start.
    /// </summary>
    public static void CleanupDirs() => FS.Directory.Delete(G.Dir.Old);

    /// <summary>
    /// Removes the half-done downloads and update leftovers beside the exe.
    /// </summary>
    public static void CleanupFiles()
    {
      foreach (var file in FS.GetFiles(G.Path.AppFull, Microsoft.VisualBasic.FileIO.SearchOption.SearchTopLevelOnly, "*.tmp", "*.old"))
        FS.File.Delete(file);
    }

    public static void CheckSpace()
    {
      long free;
      try { free = new DriveInfo(Path.GetPathRoot(G.Path.AppFull)).AvailableFreeSpace; }
      catch { return; }
      if (free < MinFreeSpace)
        Interaction.MsgBox("There is less than " + MinFreeSpace / 1024 / 1024 / 1024 + " GB of free space on the drive of \"" + G.Path.AppShort + "\"." + Environment.NewLine + Environment.NewLine + "A build may fail until some space is freed.", MsgBoxStyle.Exclamation | MsgBoxStyle.SystemModal, "Low Disk Space");
    }

    // Windows

    private static bool IsWindows(int major, int minor = 0) => Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version >= new Version(major, minor);

    public static bool IsWindows10Plus() => IsWindows(10);

    public static bool IsWindows7Minus() => Environment.OSVersion.Platform == PlatformID.Win32NT && !IsWindows(6, 2);

    public static string GetWindowsVersion()
    {
      if (Environment.OSVersion.Platform != PlatformID.Win32NT)
        return Environment.OSVersion.VersionString;
      var v = Environment.OSVersion.Version;
      return v.Major >= 10 ? "Windows 10" : (v.Major, v.Minor) switch
      {
        (6, 3) => "Windows 8.1",
        (6, 2) => "Windows 8",
        (6, 1) => "Windows 7",
        (6, 0) => "Windows Vista",
        _ => "Windows XP",
      };
    }

    // Resources

    /// <summary>
    /// The program's icon at the given size; 0 gives the system's default icon size.
    /// </summary>
    public static Icon LoadAppIcon(int size)
    {
      var icon = (Icon)new ComponentResourceManager(typeof(Sm64pcBuilder2)).GetObject("$this.Icon");
      return size > 0 ? new Icon(icon, size, size) : icon;
    }

    public static byte[] GetResourceData(string fileName)
    {
      using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(fileName);
      if (stream == null)
        return Array.Empty<byte>();
      using var memory = new MemoryStream();
      stream.CopyTo(memory);
      return memory.ToArray();
    }

    public static string GetResourceText(string fileName) => System.Text.Encoding.UTF8.GetString(GetResourceData(fileName));

    /// <summary>
    /// A new log's path: logs\BuilderLog_<date>_<time>.txt, the pattern the logs buttons look for.
    /// </summary>
    internal static string NewLogPath() => FS.CombinePath(G.Dir.Logs, "BuilderLog_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss-fff") + ".txt");

    public static string WriteExceptionLog(string type, string message, string stackTrace)
    {
      FS.Directory.Create(G.Dir.Logs);
      string log = NewLogPath();
      try
      {
        File.WriteAllText(log, "Builder2 " + G.Builder2Version + " (" + GetWindowsVersion() + ")" + Environment.NewLine + "Repo: " + G.Repo.Name + Environment.NewLine + Environment.NewLine + type + ": " + message + Environment.NewLine + stackTrace + Environment.NewLine);
      }
      catch { }
      return log;
    }

    // Repo and build folders

    internal static string RepoDir() => FS.CombinePath(G.Dir.Repos, G.Repo.Dir);

    public static bool RepoDirExists() => FS.Directory.Exists(RepoDir());

    /// <summary>
    /// The path is relative to the repo folder and starts with a backslash.
    /// </summary>
    public static bool RepoDirContains(string path) => FS.File.Exists(RepoDir() + path) || FS.Directory.Exists(RepoDir() + path);

    /// <summary>
    /// The raw path is the one the build writes, relative to the repo folder.
    /// </summary>
    public static string GetBuildPath(bool isRawBuildPath = false)
    {
      string build = "build\\" + G.Repo.Version + "_pc";
      return isRawBuildPath ? build : FS.CombinePath(RepoDir(), build);
    }

    public static string GetExePath(bool isRawBuildPath = false) => FS.CombinePath(GetBuildPath(isRawBuildPath), "sm64." + G.Repo.Version + ".f3dex2e.exe");

    /// <summary>
    /// Where texture packs go in the build: zips in res, folders in texturepacks on Moon64.
    /// </summary>
    public static string GetExtDir() => FS.CombinePath(GetBuildPath(), G.Repo.Name == "Moon64-" + G.Repo.Branch ? "texturepacks" : "res");

    public static bool IsVersionPCClearable() => G.Repo.Dir != "NOREPODIR" && G.Repo.Version != "NOVERSION" && FS.Directory.Exists(GetBuildPath());

    /// <summary>
    /// The sm64 build extracts the ROM's assets once and marks it with .assets-local.txt.
    /// </summary>
    public static void CheckAssets() => G.Other.ExtractAssets = RepoDirContains("\\.assets-local.txt") ? "" : "EXTRACTASSETS";

    /// <summary>
    /// Names with spaces break the build's shell commands, so the texture zips get underscores.
    /// </summary>
    public static void RenameZips()
    {
      string extDir = GetExtDir();
      if (!FS.Directory.Exists(extDir))
        return;
      foreach (var zip in FS.Directory.GetFiles(extDir, "* *.zip"))
        FS.File.Move(zip, FS.CombinePath(extDir, FS.Path.GetFileName(zip).Replace(' ', '_')));
    }

    /// <summary>
    /// The same for the character packs in the build's DynOS folder.
    /// </summary>
    public static void RenameRender96Characters()
    {
      string packs = FS.CombinePath(GetBuildPath(), "dynos\\packs");
      if (!FS.Directory.Exists(packs))
        return;
      foreach (var pack in FS.Directory.GetDirectories(packs, "* *"))
        FS.Directory.MoveType.Overwrite(pack, FS.CombinePath(packs, FS.Path.GetFileName(pack).Replace(' ', '_')));
    }

    // Renderers and conversions

    public static bool IsOSRT64Ready() => Environment.Is64BitOperatingSystem && IsWindows10Plus();

    public static void NoRT64ForYou() => Interaction.MsgBox("RT64 needs 64-bit Windows 10 or newer and a graphics card with DirectX 12 raytracing." + Environment.NewLine + Environment.NewLine + "This computer runs " + GetWindowsVersion() + ".", MsgBoxStyle.Exclamation | MsgBoxStyle.SystemModal, "RT64 Unavailable");

    /// <summary>
    /// Asks once a session whether the graphics card has hardware raytracing: "Hardware" for
    /// Yes, "Disabled" for No.
    /// </summary>
    public static string ShouldEnableRT64(string what)
    {
      G.RT64Checked = Interaction.MsgBox("RT64 needs a graphics card with hardware raytracing (e.g. NVIDIA RTX or AMD RX 6000)." + Environment.NewLine + Environment.NewLine + "Does your graphics card have it?" + Environment.NewLine + Environment.NewLine + "Clicking No keeps the current " + what + ".", MsgBoxStyle.YesNo | MsgBoxStyle.Question | MsgBoxStyle.SystemModal, "RT64") == MsgBoxResult.Yes ? "Hardware" : "Disabled";
      return G.RT64Checked;
    }

    public static bool ShouldEnableSonicPlus() => Interaction.MsgBox("SM64: Sonic Edition Plus! replaces Mario with Sonic and changes the game's textures and sounds." + Environment.NewLine + Environment.NewLine + "Do you want to select it?", MsgBoxStyle.YesNo | MsgBoxStyle.Question | MsgBoxStyle.SystemModal, "SM64: Sonic Edition Plus!") == MsgBoxResult.Yes;

    /// <summary>
    /// Sonic Edition Plus and Odyssey Mario's Moveset can't be built together: when both are
    /// checked, the user says whether to keep the one named.
    /// </summary>
    public static bool ShouldEnableSonicPlusOMM(string keep)
    {
      var frm = My.MyProject.Forms.Sm64pcBuilder2;
      bool sonic = frm.LvConversions.CheckedItems.Cast<System.Windows.Forms.ListViewItem>().Any(x => x.Text == Globals.BuildBases.C.Conversion.SM64_Sonic_Edition_Plus[0]);
      bool omm = frm.LvPatches.CheckedItems.Cast<System.Windows.Forms.ListViewItem>().Any(x => x.Text.StartsWith("Odyssey Mario's Moveset"));
      if (!sonic || !omm)
        return true;
      string other = keep == Globals.BuildBases.C.Conversion.SM64_Sonic_Edition_Plus[0] ? "Odyssey Mario's Moveset" : Globals.BuildBases.C.Conversion.SM64_Sonic_Edition_Plus[0];
      bool keepIt = Interaction.MsgBox(keep + " and " + other + " are incompatible with each other." + Environment.NewLine + "Do you want to keep " + keep + "?", MsgBoxStyle.YesNo | MsgBoxStyle.Question | MsgBoxStyle.SystemModal, keep + "/" + other) == MsgBoxResult.Yes;
      if (keepIt && other == "Odyssey Mario's Moveset")
        foreach (var item in frm.LvPatches.CheckedItems.Cast<System.Windows.Forms.ListViewItem>().Where(x => x.Text.StartsWith(other)).ToList())
          item.Checked = false;
      else if (keepIt)
        Sm64pcBuilder2.LV.Uncheck(frm.LvConversions, Globals.BuildBases.C.Conversion.SM64_Sonic_Edition_Plus);
      return keepIt;
    }

    // Launch and shortcut

    public static string GetSM64PlusLauncherExe() => FS.CombinePath(RepoDir(), "launcher\\sm64plus-launcher.exe");

    /// <summary>
    /// The launcher starts the game beside it, so the newest build is copied there.
    /// </summary>
    public static void Sm64PlusLauncherSetup()
    {
      string game = GetExePath();
      string copy = FS.CombinePath(FS.GetParentPath(GetSM64PlusLauncherExe()), FS.Path.GetFileName(game));
      if (FS.File.Exists(game) && (!FS.File.Exists(copy) || File.GetLastWriteTime(game) > File.GetLastWriteTime(copy)))
        FS.File.Copy(game, copy);
    }

    /// <summary>
    /// Closes every running process with one of the names, then waits for it to end.
    /// </summary>
    public static void KillProcesses(N.KillProcessMode mode, string[] names, string title)
    {
      foreach (var name in names)
        foreach (var process in Process.GetProcessesByName(name))
        {
          try
          {
            process.Kill();
            process.WaitForExit(10000);
          }
          catch (Exception ex)
          {
            Interaction.MsgBox("Builder2 couldn't close " + title + " (" + mode + ")." + Environment.NewLine + Environment.NewLine + "Exception: " + ex.GetType().Name, MsgBoxStyle.Exclamation | MsgBoxStyle.SystemModal, "Close Failed");
          }
        }
    }

    public static string GetShortcutTarget() => G.Repo.Name == "sm64plus" ? GetSM64PlusLauncherExe() : GetExePath();

    public static string GetShortcutWorkingDir() => FS.GetParentPath(GetShortcutTarget());

    /// <summary>
    /// Writes "Super Mario 64 (repo dir).lnk" in the folder through the Windows shell.
    /// </summary>
    public static bool CreateNewShortcut(string folder, string target, string workingDir, bool silent)
    {
      string lnk = FS.CombinePath(folder, "Super Mario 64 (" + G.Repo.Dir + ").lnk");
      string repoIcon = FS.CombinePath(RepoDir(), "res\\icon.ico");
      try
      {
        object shortcut = Interaction.CallByName(Interaction.CreateObject("WScript.Shell"), "CreateShortcut", CallType.Method, lnk);
        Interaction.CallByName(shortcut, "TargetPath", CallType.Let, target);
        Interaction.CallByName(shortcut, "WorkingDirectory", CallType.Let, workingDir);
        Interaction.CallByName(shortcut, "Description", CallType.Let, "Super Mario 64 (" + G.Repo.Dir + ")");
        if (FS.File.Exists(repoIcon))
          Interaction.CallByName(shortcut, "IconLocation", CallType.Let, repoIcon);
        else if (Properties.Settings.Default.shortcutIcon)
          Interaction.CallByName(shortcut, "IconLocation", CallType.Let, G.Path.AppFull + "\\" + G.Path.AppExe + ",0");
        Interaction.CallByName(shortcut, "Save", CallType.Method);
      }
      catch (Exception ex)
      {
        string log = WriteExceptionLog(ex.GetType().Name, ex.Message, ex.StackTrace);
        Interaction.MsgBox("Failed to create the Super Mario 64 (" + G.Repo.Dir + ") desktop shortcut." + Environment.NewLine + Environment.NewLine + "Exception: " + ex.GetType().Name + Environment.NewLine + Environment.NewLine + G.ExceptionPostMessage, MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "Shortcut Failed");
        Sm64pcBuilder2.OpenLogsFolderAction(log);
        return false;
      }
      if (!silent)
        Interaction.MsgBox("A Super Mario 64 (" + G.Repo.Dir + ") desktop shortcut has been saved.", MsgBoxStyle.Information | MsgBoxStyle.SystemModal, "Shortcut");
      return true;
    }

    // Invite and the like

    public static void Sm64pcPortCentralInvite(N.SM64PCPC channel) => Process.Start(channel == N.SM64PCPC.HelpDesk ? "https://invite.example/pcportcentral#help-desk" : "https://invite.example/pcportcentral#rules");

    /// <summary>
    /// Counts a good build in the saved secret, as installDate ticks, so that the Builder64 link
    /// shows once more than 64 builds have been made.
    /// </summary>
    public static void NothingToSeeHere()
    {
      Properties.Settings.Default.secret += Properties.Settings.Default.installDate.Ticks;
      Properties.Settings.Default.Save();
    }
  }
}
