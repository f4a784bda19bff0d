/*
 * Nests every enum in the fieldless struct N, so each one is named through it, as N.Action. Only
 * Action fixes its underlying type and values; the others count from zero in declared order.
 */
namespace sm64pcBuilder2.Globals
{
  internal static class Enums
  {
    public struct N
    {
      public enum ExceptionMode { NoExit, Silent, NormalExit, ImmediateExit }

      public enum KillProcessMode { Game, MSYS }

      public enum SM64PCPC { HelpDesk, Rules }

      public enum TutorialStep { SelectSource, OptionsSelectRepo, DownloadCompile, ModPageSelected, ClickCompile, ClickLaunch }

      public enum CodeType { Blooper, Correct }

      public enum DownloadMode { Textures, DynOS, CompleteSave }

      public enum MSYSChangeMode { Startup, Prompt, Forced }

      /// <summary>
      /// The MSYS2 tasks. The numbered callers pass the value as a byte.
      /// </summary>
      public enum Action : byte
      {
        /// <summary>
        /// Values run from 0 to 13 with no gap, so each byte in that range maps to one task.
        /// Renumbering changes which task a stored byte picks.
        /// </summary>
        DownloadSource = 0,
        ClearRepo = 1,
        ClearBuild = 2,
        Compile = 3,
        ReinstallDependencies = 4,
        UpdateMSYS2 = 5,
        ReShade = 6,
        CompleteSave = 7,
        DynOSPacks = 8,
        UninstallPatches = 9,
        InstallTextures = 10,
        UninstallTextures = 11,
        InstallCustomTexturesSounds = 12,
        EasterEgg = 13,
      }
    }
  }
}
