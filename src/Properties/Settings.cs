/*
 * Holds the builder's per-user choices as typed properties over the string-keyed store of
 * ApplicationSettingsBase. Each property is marked user-scoped with a default string, which is
 * parsed into the property's type when it is first read. All code reaches the values through the
 * single Default instance. Each getter reads the store under the property's own name and unboxes
 * the result, and each setter writes back under that name. Nothing reaches disk until Save is
 * called, and Save first rewrites every value before handing off to the base class. Utils reads
 * installDate and shortcutIcon, and adds to secret before saving.
 */
using System.Configuration;

namespace sm64pcBuilder2.Properties
{
  /// <summary>
  /// The user's saved choices, kept per user by Save() and carried to a new version by Upgrade().
  /// </summary>
  internal sealed class Settings : ApplicationSettingsBase
  {
    /// <summary>
    /// Built once, on first use of the class. Synchronized flags the instance for locked access and
    /// returns that same instance, which is why the cast back to Settings holds.
    /// </summary>
    public static Settings Default { get; } = (Settings)Synchronized(new Settings());

    /// <summary>
    /// Every value is set again first: Mono writes a value still at its default as empty, which
    /// reads back as the type's zero.
    /// </summary>
    public override void Save()
    {
      // Properties has one entry for each property below that carries a settings attribute.
      // Reading through the indexer loads the parsed default of a value that was never set, and
      // writing the same value back marks it as set and changed without altering it.
      foreach (SettingsProperty property in Properties)
        this[property.Name] = this[property.Name];
      // Runs only after the loop, so the base class sees every value as changed and writes all of
      // them, not only the ones the user altered.
      base.Save();
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool autoLaunch
    {
      // The key must match the property's name exactly, because the base class looks the value up
      // by that string. A mismatch fails at run time rather than at compile time, and the cast
      // unboxes, so the stored value must already be a bool.
      get => (bool)this["autoLaunch"];
      // Changes only the value held in memory; the program must call Save for the value to outlast
      // this run.
      set => this["autoLaunch"] = value;
    }

    /// <summary>
    /// Where the repos are cloned from: Root/Repo.git below it.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("https://github.com")]
    public string gitHost
    {
      get => (string)this["gitHost"];
      set => this["gitHost"] = value;
    }

    /// <summary>
    /// Where the mods are downloaded from.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("https://downloads.example/builder2")]
    public string downloadHost
    {
      get => (string)this["downloadHost"];
      set => this["downloadHost"] = value;
    }

    /// <summary>
    /// The update XML that the update check at start reads.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("https://updates.example/builder2/downloads/updates.xml")]
    public string updateXml
    {
      get => (string)this["updateXml"];
      set => this["updateXml"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("main")]
    public string branchMoon64
    {
      get => (string)this["branchMoon64"];
      set => this["branchMoon64"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("tester_rt64alpha")]
    public string branchRender96ex
    {
      get => (string)this["branchRender96ex"];
      set => this["branchRender96ex"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("legacy")]
    public string branchSaturn
    {
      get => (string)this["branchSaturn"];
      set => this["branchSaturn"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("master")]
    public string branchSm64Port
    {
      get => (string)this["branchSm64Port"];
      set => this["branchSm64Port"] = value;
    }

    /// <summary>
    /// Each branch default matches the suffix of a repoDir default below: nightly here pairs with
    /// sm64ex-nightly in repoDirSm64exNightly. Changing one of these defaults does not change the
    /// other.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("nightly")]
    public string branchSm64ex
    {
      get => (string)this["branchSm64ex"];
      set => this["branchSm64ex"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("master")]
    public string branchSm64exAlo
    {
      get => (string)this["branchSm64exAlo"];
      set => this["branchSm64exAlo"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("coop")]
    public string branchSm64exCoop
    {
      get => (string)this["branchSm64exCoop"];
      set => this["branchSm64exCoop"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("coop")]
    public string branchSm64exCoopDev
    {
      get => (string)this["branchSm64exCoopDev"];
      set => this["branchSm64exCoopDev"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("master")]
    public string branchSm64plus
    {
      get => (string)this["branchSm64plus"];
      set => this["branchSm64plus"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("master")]
    public string branchSm64rt
    {
      get => (string)this["branchSm64rt"];
      set => this["branchSm64rt"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("Normal")]
    public string buildSpeed
    {
      get => (string)this["buildSpeed"];
      set => this["buildSpeed"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool codeCoopDev
    {
      get => (bool)this["codeCoopDev"];
      set => this["codeCoopDev"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool enableRender96exMaster
    {
      get => (bool)this["enableRender96exMaster"];
      set => this["enableRender96exMaster"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool enableSm64exMaster
    {
      get => (bool)this["enableSm64exMaster"];
      set => this["enableSm64exMaster"] = value;
    }

    /// <summary>
    /// NothingToSeeHere adds this value's Ticks to secret on each call. secret therefore stays a
    /// whole multiple of those ticks only while installDate is left unchanged between calls.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("2020-06-25")]
    public global::System.DateTime installDate
    {
      get => (global::System.DateTime)this["installDate"];
      set => this["installDate"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("")]
    public string installedVersion
    {
      get => (string)this["installedVersion"];
      set => this["installedVersion"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("")]
    public string msys2ActualDir
    {
      get => (string)this["msys2ActualDir"];
      set => this["msys2ActualDir"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool msys2Custom
    {
      get => (bool)this["msys2Custom"];
      set => this["msys2Custom"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("")]
    public string msys2Dir
    {
      get => (string)this["msys2Dir"];
      set => this["msys2Dir"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("2015-09-16")]
    public global::System.DateTime msys2LastUpdate
    {
      get => (global::System.DateTime)this["msys2LastUpdate"];
      set => this["msys2LastUpdate"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool noPride
    {
      get => (bool)this["noPride"];
      set => this["noPride"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool openFolder
    {
      get => (bool)this["openFolder"];
      set => this["openFolder"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool pcPortCentralInviteUsed
    {
      get => (bool)this["pcPortCentralInviteUsed"];
      set => this["pcPortCentralInviteUsed"] = value;
    }

    /// <summary>
    /// The three renderApi settings are stored separately and all start at OpenGL, so setting one
    /// of them leaves the other two as they were.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("OpenGL")]
    public string renderApiOthers
    {
      get => (string)this["renderApiOthers"];
      set => this["renderApiOthers"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("OpenGL")]
    public string renderApiRender96exTester
    {
      get => (string)this["renderApiRender96exTester"];
      set => this["renderApiRender96exTester"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("OpenGL")]
    public string renderApiSm64Port
    {
      get => (string)this["renderApiSm64Port"];
      set => this["renderApiSm64Port"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("")]
    public string repo
    {
      get => (string)this["repo"];
      set => this["repo"] = value;
    }

    /// <summary>
    /// Each repoDir default joins a repo name and a suffix with a hyphen, as in Moon64-dev.
    /// Moon64-main below pairs with the main default of branchMoon64.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("Moon64-dev")]
    public string repoDirMoon64Dev
    {
      get => (string)this["repoDirMoon64Dev"];
      set => this["repoDirMoon64Dev"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("Moon64-main")]
    public string repoDirMoon64Main
    {
      get => (string)this["repoDirMoon64Main"];
      set => this["repoDirMoon64Main"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("Render96ex-master")]
    public string repoDirRender96exMaster
    {
      get => (string)this["repoDirRender96exMaster"];
      set => this["repoDirRender96exMaster"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("Render96ex-tester")]
    public string repoDirRender96exTester
    {
      get => (string)this["repoDirRender96exTester"];
      set => this["repoDirRender96exTester"] = value;
    }

    /// <summary>
    /// The suffix tester_rt64alpha keeps its underscore because it matches the default of
    /// branchRender96ex in full. Only the first hyphen separates the two parts.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("Render96ex-tester_rt64alpha")]
    public string repoDirRender96exTesterRt64alpha
    {
      get => (string)this["repoDirRender96exTesterRt64alpha"];
      set => this["repoDirRender96exTesterRt64alpha"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("Saturn-legacy")]
    public string repoDirSaturnLegacy
    {
      get => (string)this["repoDirSaturnLegacy"];
      set => this["repoDirSaturnLegacy"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("sm64-port-master")]
    public string repoDirSm64PortMaster
    {
      get => (string)this["repoDirSm64PortMaster"];
      set => this["repoDirSm64PortMaster"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("sm64ex-alo-master")]
    public string repoDirSm64exAloMaster
    {
      get => (string)this["repoDirSm64exAloMaster"];
      set => this["repoDirSm64exAloMaster"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("sm64ex-coop-coop")]
    public string repoDirSm64exCoopCoop
    {
      get => (string)this["repoDirSm64exCoopCoop"];
      set => this["repoDirSm64exCoopCoop"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("sm64ex-coop-dev-coop")]
    public string repoDirSm64exCoopDevCoop
    {
      get => (string)this["repoDirSm64exCoopDevCoop"];
      set => this["repoDirSm64exCoopDevCoop"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("sm64ex-master")]
    public string repoDirSm64exMaster
    {
      get => (string)this["repoDirSm64exMaster"];
      set => this["repoDirSm64exMaster"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("sm64ex-nightly")]
    public string repoDirSm64exNightly
    {
      get => (string)this["repoDirSm64exNightly"];
      set => this["repoDirSm64exNightly"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("sm64rt-master")]
    public string repoDirSm64rtMaster
    {
      get => (string)this["repoDirSm64rtMaster"];
      set => this["repoDirSm64rtMaster"] = value;
    }

    /// <summary>
    /// Grown only by NothingToSeeHere, which adds installDate.Ticks and saves at once. After three
    /// calls with the same installDate, it holds three times those ticks. The default string 0
    /// parses to 0.0, so a new user starts from zero.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("0")]
    public double secret
    {
      get => (double)this["secret"];
      set => this["secret"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool shallowRepo
    {
      get => (bool)this["shallowRepo"];
      set => this["shallowRepo"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool shallowTextures
    {
      get => (bool)this["shallowTextures"];
      set => this["shallowTextures"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("True")]
    public bool shortcut
    {
      get => (bool)this["shortcut"];
      set => this["shortcut"] = value;
    }

    /// <summary>
    /// CreateNewShortcut reads this only when the repo has no res\icon.ico. When it is true, the
    /// shortcut's icon points at the builder exe's first icon; when it is false, IconLocation is
    /// left unset.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("True")]
    public bool shortcutIcon
    {
      get => (bool)this["shortcutIcon"];
      set => this["shortcutIcon"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool storeGitHubCredentialsAllUsers
    {
      get => (bool)this["storeGitHubCredentialsAllUsers"];
      set => this["storeGitHubCredentialsAllUsers"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool storeGitHubCredentialsPerRepo
    {
      get => (bool)this["storeGitHubCredentialsPerRepo"];
      set => this["storeGitHubCredentialsPerRepo"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool storeGitHubCredentialsUser
    {
      get => (bool)this["storeGitHubCredentialsUser"];
      set => this["storeGitHubCredentialsUser"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("True")]
    public bool tutorial
    {
      get => (bool)this["tutorial"];
      set => this["tutorial"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool updateRepo
    {
      get => (bool)this["updateRepo"];
      set => this["updateRepo"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("American")]
    public string version
    {
      get => (string)this["version"];
      set => this["version"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("American")]
    public string versionShindou
    {
      get => (string)this["versionShindou"];
      set => this["versionShindou"] = value;
    }

    /// <summary>
    /// Starts false. As with every setting here, a true value set during a run is lost if the
    /// program ends before Save is called.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool warningShownRender96exTester
    {
      get => (bool)this["warningShownRender96exTester"];
      set => this["warningShownRender96exTester"] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool warningShownStarRoadExternalData
    {
      get => (bool)this["warningShownStarRoadExternalData"];
      set => this["warningShownStarRoadExternalData"] = value;
    }
  }
}
