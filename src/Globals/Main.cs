/*
 * Holds the builder's process-wide settings as static fields grouped in nested structs under G.
 * Values that can be known at startup are computed once by field initializers and static
 * constructors: the version text, the machine's bit width, a censored application path, folder
 * paths, the dependency map and the patch checksum list. Some groups read others, so Build reads
 * Machine and Dir reads Path, and each such read first runs the other struct's static
 * initialization. Fields set to null! or to placeholder text are not assigned here and keep those
 * values until code elsewhere sets them.
 */
#region

using System;
using System.Collections.Generic;
using static sm64pcBuilder2.Modules.FS;
using static sm64pcBuilder2.My.MyProject;
using static sm64pcBuilder2.Modules.FS.Path;
using static System.Environment;
using static System.Linq.Enumerable;
using static System.Text.RegularExpressions.Regex;
using static System.Text.RegularExpressions.RegexOptions;
using Base = sm64pcBuilder2.Classes.Build.Base;

#endregion

namespace sm64pcBuilder2.Globals
{
  internal static class Main
  {
    public struct G
    {
      /// <summary>
      /// null! only silences nullable warnings, so these fields are null at run time until
      /// assigned.
      /// </summary>
      public static string RT64Checked = null!;
      public static string ExceptionPostMessage = null!;
      public static System.Diagnostics.Process MSYSProcess = null!;
      public static readonly string Builder2Version = "v" + Application.Info.Version.Major + "." + Application.Info.Version.Minor + "." + Application.Info.Version.Build;
      /// <summary>
      /// ToList copies the base list once, at G's first initialization, so later results of All()
      /// are not reflected here.
      /// </summary>
      public static readonly List<Base> BuildBases = Globals.BuildBases.B.All().ToList();
      public const string Quote = "\"";
      /// <summary>
      /// A mutable default of 30, unlike the const Quote above, so it can change at run time.
      /// </summary>
      public static int MSYSExpireDays = 30;

      public struct Repo
      {
        /// <summary>
        /// Repo fields start as non-null placeholder strings rather than null, so instance string
        /// methods called on them before a repository is chosen don't throw a
        /// NullReferenceException.
        /// </summary>
        public static string Dir = "NOREPODIR";
        public static string Name = "NOREPONAME";
        public static string Version = "NOVERSION";
        public static string Branch = "NOBRANCH";
        public static string RenderAPI = null!;
      }

      public struct Machine
      {
        public static readonly string Bits;
        public static readonly string Type;

        /// <summary>
        /// Decides by the operating system's bitness, not the process's, so a 32-bit process on
        /// 64-bit Windows still gets "64" and "x86_64"; any other system gets "32" and "i686".
        /// </summary>
        static Machine()
        {
          if (Is64BitOperatingSystem)
          {
            Bits = "64";
            Type = "x86_64";
          }
          else
          {
            Bits = "32";
            Type = "i686";
          }
        }
      }

      public struct Path
      {
        public static string ShortMSYSActual = null!;
        public static readonly string AppShort;
        public static readonly string UserNameCensored;
        public static readonly string ProgramData = CombinePath(GetEnvironmentVariable("PROGRAMDATA"), "Builder2");
        public static readonly string Desktop = GetFolderPath(SpecialFolder.Desktop);
        public static readonly string AppExe = GetFileName(System.Windows.Forms.Application.ExecutablePath);
        public static readonly string AppFull = System.Windows.Forms.Application.StartupPath;

        /// <summary>
        /// C# runs the field initializers above before this body, so AppFull is already set when it
        /// is used below.
        /// </summary>
        static Path()
        {
          UserNameCensored = "<UserName>";
          // Regex.Replace, ignoring case, deletes every run of a–z letters, digits and the listed
          // symbols. Anything left over switches the marker. For example, "ab cd" leaves " "
          // (length 1), which gives "<Unicode/Spaces UserName>", while "ab_cd" leaves nothing and
          // keeps "<UserName>".
          if (Replace(UserName, "[a-z0-9_@\\-^!#%&+={}.]+", "", IgnoreCase).Length != 0)
            UserNameCensored = "<Unicode/Spaces UserName>";
          // string.Replace is case-sensitive, so the user name is hidden only where its casing
          // matches the path exactly; the result is then cut into folder segments.
          var s = AppFull.Replace(UserName, UserNameCensored).Split(DirectorySeparatorChar());
          // Joins the last two segments. With a backslash separator,
          // "C:\Users\<UserName>\Desktop\Builder2" gives "Desktop\Builder2". A path of one segment
          // is used as it stands.
          AppShort = s.Length > 1 ? s.ElementAt(s.GetUpperBound(0) - 1) + DirectorySeparatorChar() + s.ElementAt(s.GetUpperBound(0)) : s.Last();
        }
      }

      public struct Dir
      {
        /// <summary>
        /// Dir paths are fixed at first use. Most sit under the application folder, while ROMs and
        /// CustomPatches sit under the ProgramData-based folder.
        /// </summary>
        public static readonly string Assets = CombinePath(Path.AppFull, "assets");
        public static readonly string Logs = CombinePath(Path.AppFull, "logs");
        public static readonly string Repos = CombinePath(Path.AppFull, "repos");
        /// <summary>
        /// The sub-paths below spell out backslashes themselves, so they assume Windows separators.
        /// </summary>
        public static readonly string Conversions = CombinePath(Path.AppFull, "mods\\conversion_pack");
        public static readonly string Models = CombinePath(Path.AppFull, "mods\\model_pack");
        public static readonly string Levels = CombinePath(Path.AppFull, "mods\\levels");
        public static readonly string Patches = CombinePath(Path.AppFull, "mods\\patches");
        public static readonly string TexturePack = CombinePath(Path.AppFull, "mods\\texture_pack");
        public static readonly string Old = CombinePath(Path.AppFull, "old");
        public static readonly string ROMs = CombinePath(Path.ProgramData, "roms");
        public static readonly string CustomPatches = CombinePath(Path.ProgramData, "custom_patches");
        public static string Current = null!;
      }

      public struct Build
      {
        /// <summary>
        /// Maps each package name to the relative path of one file that package supplies.
        /// </summary>
        public static readonly Dictionary<string, string> Dependencies = new();
        public static string Speed = null!;
        public static string Version = null!;
        public static List<string> Options = new();

        static Build()
        {
          // Dictionary.Add throws on a repeated key, so every package name added here must stay
          // unique.
          Dependencies.Add("git", "usr\\lib\\git-core\\git-remote-https.exe");
          Dependencies.Add("make", "usr\\bin\\make.exe");
          Dependencies.Add("python3", "usr\\bin\\python3.exe");
          Dependencies.Add("p7zip", "usr\\bin\\p7zip");
          // The keys and paths come from Machine. On a 64-bit OS this entry is
          // "mingw-w64-x86_64-gcc" with "mingw64\bin\gcc.exe", and on 32-bit it is
          // "mingw-w64-i686-gcc" with "mingw32\bin\gcc.exe".
          Dependencies.Add("mingw-w64-" + Machine.Type + "-gcc", "mingw" + Machine.Bits + "\\bin\\gcc.exe");
          Dependencies.Add("mingw-w64-" + Machine.Type + "-glew", "mingw" + Machine.Bits + "\\bin\\glew32.dll");
          Dependencies.Add("mingw-w64-" + Machine.Type + "-SDL2", "mingw" + Machine.Bits + "\\bin\\SDL2.dll");
          Dependencies.Add("mingw-w64-" + Machine.Type + "-binutils", "mingw" + Machine.Bits + "\\bin\\ld.exe");
        }
      }

      public struct Patch
      {
        /// <summary>
        /// List is reassignable and starts empty; Installed and Custom hold placeholder text rather
        /// than null until set.
        /// </summary>
        public static List<string> List = new();
        public static readonly List<string> MD5Sums = new();
        public static string Installed = "NOPATCHES";
        public static string Custom = "NOCUSTOMPATCHES";

        static Patch()
        {
          // Reads every public field of a fresh Data.D.MD5.Patch through reflection and stores
          // each value as text. A field added there therefore lands in MD5Sums without changes
          // here, in the order reflection returns the fields.
          var md5Patch = new Data.D.MD5.Patch();
          var p = md5Patch.GetType().GetFields();
          foreach (var f in p)
            MD5Sums.Add(f.GetValue(md5Patch)!.ToString()!);
        }
      }

      public struct Model
      {
        /// <summary>
        /// Model choices stay null until set; Other starts as an empty list so items can be added
        /// directly.
        /// </summary>
        public static string Luigi = null!;
        public static string Mario = null!;
        public static string Pack = null!;
        public static string Peach = null!;
        public static string Wario = null!;
        public static List<string> Other = new();
      }

      public struct Other
      {
        /// <summary>
        /// Each option string stays null until set; DependList and LevelList start empty rather
        /// than null, so they can be added to straight away.
        /// </summary>
        public static string Clear = null!;
        public static string ExtractAssets = null!;
        public static string UpdateRepo = null!;
        public static string ShallowRepo = null!;
        public static string ShallowTextures = null!;
        public static string StoreGHCreds = null!;
        public static string Conversion = null!;
        public static string RestoreActors = null!;
        public static string ReinstallDepends = null!;
        public static string ReShade = null!;
        public static string Texture = null!;
        public static string CompleteSave = null!;
        public static List<string> DependList = new();
        public static List<string> LevelList = new();
      }

      public struct Resource
      {
        /// <summary>
        /// Resource names and paths stay null until assigned.
        /// </summary>
        public static string SoundArchive = null!;
        public static string TextureArchive = null!;
        public static string CustomTexturesSounds = null!;
        public static string CustomTexturesSoundsFileName = null!;
        public static string CustomTexturesSoundsDirName = null!;
      }
    }
  }
}
