// Stand-in for the Windows shell's WScript.Shell COM object: only the shortcut members that
// Builder2 calls. Mono's CreateObject("WScript.Shell") finds this class by its ProgId when the
// DLL lies beside the program. A shortcut is saved as a text file of its fields.
using System.IO;
using System.Runtime.InteropServices;

namespace WScriptShell
{
  [ProgId("WScript.Shell")]
  public class WshShell
  {
    public WshShortcut CreateShortcut(string pathLink) => new WshShortcut { FullName = pathLink };
  }

  public class WshShortcut
  {
    public string FullName { get; set; }
    public string TargetPath { get; set; } = "";
    public string Arguments { get; set; } = "";
    public string WorkingDirectory { get; set; } = "";
    public string IconLocation { get; set; } = "";
    public string Description { get; set; } = "";

    public void Save() => File.WriteAllLines(FullName, new[]
    {
      "TargetPath=" + TargetPath,
      "Arguments=" + Arguments,
      "WorkingDirectory=" + WorkingDirectory,
      "IconLocation=" + IconLocation,
      "Description=" + Description,
    });
  }
}
