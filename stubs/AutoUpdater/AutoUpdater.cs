// Stand-in for the AutoUpdater.NET library, which no registry serves here: only the members that
// Builder2's CheckForUpdate reaches. Start reads the update XML (<item><version/><url/>
// <changelog/></item>), compares its version with the running program's and, when it is newer,
// offers the update in a window of UpdateFormSize; accepting downloads it (its url may be relative
// to the XML's) into DownloadPath and starts it.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
  public static class AutoUpdater
  {
    public static Size UpdateFormSize = new Size(660, 650);
    public static string DownloadPath = Path.GetTempPath();
    public static bool Synchronous;

    public static void Start(string appCast, Assembly myAssembly)
    {
      if (Synchronous)
        Check(appCast, myAssembly);
      else
        new Thread(() => Check(appCast, myAssembly)).Start();
    }

    private static string Fetch(string address)
    {
      var request = WebRequest.Create(address);
      request.Timeout = 10000;
      using (var response = request.GetResponse())
      using (var reader = new StreamReader(response.GetResponseStream()))
        return reader.ReadToEnd();
    }

    private static void Check(string appCast, Assembly myAssembly)
    {
      var item = XDocument.Parse(Fetch(appCast)).Root;
      var available = new Version((string)item.Element("version"));
      var installed = myAssembly.GetName().Version;
      if (available <= installed)
        return;
      var url = new Uri(new Uri(appCast), (string)item.Element("url"));
      var offer = new Form { Text = "Update Available", ClientSize = UpdateFormSize, StartPosition = FormStartPosition.CenterScreen };
      var text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
      text.Text = myAssembly.GetName().Name + " " + available + " is available (you have " + installed + ")." + Environment.NewLine + Environment.NewLine + ((string)item.Element("changelog") ?? "");
      var update = new Button { Text = "Update", DialogResult = DialogResult.Yes, Dock = DockStyle.Bottom };
      var later = new Button { Text = "Remind me later", DialogResult = DialogResult.No, Dock = DockStyle.Bottom };
      offer.Controls.AddRange(new Control[] { text, update, later });
      if (offer.ShowDialog() != DialogResult.Yes)
        return;
      Directory.CreateDirectory(DownloadPath);
      string file = Path.Combine(DownloadPath, Path.GetFileName(url.LocalPath));
      using (var client = new WebClient())
        client.DownloadFile(url, file);
      // A downloaded file is not executable on this machine until it is marked so.
      if (Environment.OSVersion.Platform == PlatformID.Unix)
        Process.Start("chmod", "+x \"" + file + "\"").WaitForExit();
      Process.Start(file);
    }
  }
}
