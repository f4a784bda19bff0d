/*
 * Runs the main form's default instance as the application's window until that window closes.
 */
using System;
using System.Windows.Forms;

namespace sm64pcBuilder2
{
  internal static class Program
  {
    [STAThread]
    private static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(My.MyProject.Forms.Sm64pcBuilder2);
    }
  }
}
