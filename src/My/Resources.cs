using System.Drawing;
using System.Reflection;

namespace sm64pcBuilder2.My.Resources
{
  /// <summary>
  /// The pictures the program ships, read from its embedded resources.
  /// </summary>
  internal static class Resources
  {
    internal static Bitmap pcportcentralinvite => new(Assembly.GetExecutingAssembly().GetManifestResourceStream("pcportcentralinvite.png"));
  }
}
