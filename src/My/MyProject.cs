using System;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.Devices;

namespace sm64pcBuilder2.My
{
  /// <summary>
  /// The program's "My" namespace: the forms' default instances, the computer and the
  /// application's own information.
  /// </summary>
  internal static class MyProject
  {
    public static Computer Computer { get; } = new();

    public static MyApplication Application { get; } = new();

    public static MyForms Forms { get; } = new();

    internal sealed class MyApplication
    {
      /// <summary>
      /// Read from this assembly, not the entry one, so the version is the program's own.
      /// </summary>
      public AssemblyInfo Info { get; } = new(typeof(MyProject).Assembly);
    }

    internal sealed class MyForms
    {
      private global::sm64pcBuilder2.Sm64pcBuilder2 sm64pcBuilder2;

      /// <summary>
      /// The main form's default instance, made again once it has been disposed.
      /// </summary>
      public global::sm64pcBuilder2.Sm64pcBuilder2 Sm64pcBuilder2
      {
        get
        {
          if (sm64pcBuilder2 == null || sm64pcBuilder2.IsDisposed)
            sm64pcBuilder2 = new global::sm64pcBuilder2.Sm64pcBuilder2();
          return sm64pcBuilder2;
        }
        set => sm64pcBuilder2 = value;
      }
    }
  }
}
