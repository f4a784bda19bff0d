using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace sm64pcBuilder2.My
{
  /// <summary>
  /// The program's "My" namespace: the forms' default instances, the computer and the
  /// application's own information.
  /// </summary>
  internal static class MyProject
  {
    public static MyComputer Computer { get; } = new();

    public static MyApplication Application { get; } = new();

    public static MyForms Forms { get; } = new();

    internal sealed class MyApplication
    {
      /// <summary>
      /// Read from this assembly, not the entry one, so the version is the program's own.
      /// </summary>
      public AssemblyInfo Info { get; } = new(typeof(MyProject).Assembly);
    }

    /// <summary>
    /// The computer's network, as FS.File.Download uses it. Visual Basic's own one fails under
    /// Mono when it shows its progress window.
    /// </summary>
    internal sealed class MyComputer
    {
      public MyNetwork Network { get; } = new();
    }

    internal sealed class MyNetwork
    {
      public void DownloadFile(Uri address, string destinationFileName, ICredentials networkCredentials, bool showUI, int connectionTimeout, bool overwrite)
      {
        if (!overwrite && File.Exists(destinationFileName))
          throw new IOException("The file '" + destinationFileName + "' already exists.");
        var request = WebRequest.Create(address);
        request.Timeout = connectionTimeout;
        request.Credentials = networkCredentials;
        Form progress = null;
        if (showUI)
        {
          progress = new Form { Text = "Downloading " + Path.GetFileName(destinationFileName), Width = 420, Height = 90, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, ShowIcon = false, ControlBox = false };
          progress.Controls.Add(new Label { Dock = DockStyle.Fill, Text = address.ToString(), TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
          progress.Show();
          System.Windows.Forms.Application.DoEvents();
        }
        string partial = destinationFileName + ".tmp";
        try
        {
          Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(destinationFileName)));
          using (var response = request.GetResponse())
          using (var from = response.GetResponseStream())
          using (var to = File.Create(partial))
            from.CopyTo(to);
          File.Delete(destinationFileName);
          File.Move(partial, destinationFileName);
        }
        finally
        {
          File.Delete(partial);
          progress?.Close();
        }
      }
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
