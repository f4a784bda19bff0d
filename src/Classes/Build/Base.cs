namespace sm64pcBuilder2.Classes.Build
{
  /// <summary>
  /// One buildable repo and branch, with what it offers. BuildBases fills every field.
  /// </summary>
  public class Base
  {
    public string Root = null!;
    public string Repo = null!;
    public string Branch = null!;
    public string[] Versions = null!;
    public string[] Renderers = null!;
    public string[] MiscOptions = null!;
    public string[] Textures = null!;
    public string[][] Conversions = null!;
    public string[][] ModelPacks = null!;
    public string[][] Levels = null!;
    public string[][] Patches = null!;
  }
}
