using Microsoft.VisualBasic;
using static sm64pcBuilder2.Globals.Enums;

namespace sm64pcBuilder2.Modules
{
  internal static class MSYS2
  {
    public static bool SetupAction(byte task, bool msysForceUpdate = false) => SetupAction((N.Action)task, msysForceUpdate);

    public static bool SetupAction(N.Action task, bool msysForceUpdate = false)
    {
      Interaction.MsgBox("The MSYS2 task " + task + " is not available yet.", MsgBoxStyle.Information | MsgBoxStyle.SystemModal, "MSYS2");
      return false;
    }

    public static bool CheckDir(bool Reselect) => false;

    public static bool IsDefault(string dir) => false;

    public static bool IsSymLinked() => false;
  }
}
