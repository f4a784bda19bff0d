using sm64pcBuilder2.My;
namespace sm64pcBuilder2
{
    public partial class Sm64pcBuilder2
    {
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Sm64pcBuilder2));
            this.LblInstructions = new global::System.Windows.Forms.Label();
            this.LnkInfoCredits = new global::System.Windows.Forms.LinkLabel();
            this.LnkInfoCredits.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkInfoCredits_LinkClicked);
            this.LbTextures = new global::System.Windows.Forms.ListBox();
            this.LbTextures.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.CustomListBox_DrawItem);
            this.LbTextures.MeasureItem += new global::System.Windows.Forms.MeasureItemEventHandler(this.CustomListBox_MeasureItem);
            this.LbTextures.SelectedIndexChanged += new global::System.EventHandler(this.LbTextures_SelectedIndexChanged);
            this.LbRepo = new global::System.Windows.Forms.ListBox();
            this.LbRepo.SelectedIndexChanged += new global::System.EventHandler(this.LbRepo_SelectedIndexChanged);
            this.LbRepo.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.CustomListBox_DrawItem);
            this.LbRepo.MeasureItem += new global::System.Windows.Forms.MeasureItemEventHandler(this.CustomListBox_MeasureItem);
            this.LblBuilder2Version = new global::System.Windows.Forms.Label();
            this.LblBuilder2Version.MouseEnter += new global::System.EventHandler(this.SetHandCursor);
            this.LblBuilder2Version.MouseLeave += new global::System.EventHandler(this.SetDefaultCursor);
            this.LblBuilder2Version.Click += new global::System.EventHandler(this.LblBuilder2Version_Click);
            this.PnlLeft = new global::System.Windows.Forms.Panel();
            this.BtnLevels = new global::System.Windows.Forms.Button();
            this.BtnLevels.Click += new global::System.EventHandler(this.SetupButtonsPageBackColor);
            this.BtnLevels.Click += new global::System.EventHandler(this.BtnLevels_Click);
            this.BtnModels = new global::System.Windows.Forms.Button();
            this.BtnModels.Click += new global::System.EventHandler(this.SetupButtonsPageBackColor);
            this.BtnModels.Click += new global::System.EventHandler(this.BtnModels_Click);
            this.BtnOverview = new global::System.Windows.Forms.Button();
            this.BtnOverview.Click += new global::System.EventHandler(this.SetupButtonsPageBackColor);
            this.BtnOverview.Click += new global::System.EventHandler(this.BtnOverview_Click);
            this.BtnTextures = new global::System.Windows.Forms.Button();
            this.BtnTextures.Click += new global::System.EventHandler(this.SetupButtonsPageBackColor);
            this.BtnTextures.Click += new global::System.EventHandler(this.BtnTextures_Click);
            this.BtnOptions = new global::System.Windows.Forms.Button();
            this.BtnOptions.Click += new global::System.EventHandler(this.SetupButtonsPageBackColor);
            this.BtnOptions.Click += new global::System.EventHandler(this.BtnOptions_Click);
            this.BtnSource = new global::System.Windows.Forms.Button();
            this.BtnSource.Click += new global::System.EventHandler(this.SetupButtonsPageBackColor);
            this.BtnSource.Click += new global::System.EventHandler(this.BtnSource_Click);
            this.BtnPatches = new global::System.Windows.Forms.Button();
            this.BtnPatches.Click += new global::System.EventHandler(this.SetupButtonsPageBackColor);
            this.BtnPatches.Click += new global::System.EventHandler(this.BtnPatches_Click);
            this.BtnConversions = new global::System.Windows.Forms.Button();
            this.BtnConversions.Click += new global::System.EventHandler(this.SetupButtonsPageBackColor);
            this.BtnConversions.Click += new global::System.EventHandler(this.BtnConversions_Click);
            this.BtnInstallCustomTexturesSounds = new global::System.Windows.Forms.Button();
            this.BtnInstallCustomTexturesSounds.Click += new global::System.EventHandler(this.BtnInstallCustomTexturesSounds_Click);
            this.BtnManage = new global::System.Windows.Forms.Button();
            this.BtnManage.Click += new global::System.EventHandler(this.SetupButtonsPageBackColor);
            this.BtnManage.Click += new global::System.EventHandler(this.BtnManage_Click);
            this.BtnDynOS = new global::System.Windows.Forms.Button();
            this.BtnDynOS.Click += new global::System.EventHandler(this.SetupButtonsPageBackColor);
            this.BtnDynOS.Click += new global::System.EventHandler(this.BtnDynOS_Click);
            this.LnkEasterEgg = new global::System.Windows.Forms.LinkLabel();
            this.LnkEasterEgg.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkEasterEgg_LinkClicked);
            this.BtnOptionsPages = new global::System.Windows.Forms.Button();
            this.BtnOptionsPages.Click += new global::System.EventHandler(this.BtnOptions_Click);
            this.Tc = new global::System.Windows.Forms.TabControl();
            this.Tc.SelectedIndexChanged += new global::System.EventHandler(this.Tc_SelectedIndexChanged);
            this.PgSource = new global::System.Windows.Forms.TabPage();
            this.BtnDownload = new global::System.Windows.Forms.Button();
            this.BtnDownload.Click += new global::System.EventHandler(this.BtnDownload_Click);
            this.CboRepoDir = new global::System.Windows.Forms.ComboBox();
            this.CboRepoDir.GotFocus += new global::System.EventHandler(this.CboRepoDir_GotFocus);
            this.CboRepoDir.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.CboRepoDir_KeyDown);
            this.CboRepoDir.SelectedIndexChanged += new global::System.EventHandler(this.CboRepoDir_SelectedIndexChanged);
            this.BtnRepoDirDefault = new global::System.Windows.Forms.Button();
            this.BtnRepoDirDefault.Click += new global::System.EventHandler(this.BtnRepoDirDefault_Click);
            this.LblRepoDir = new global::System.Windows.Forms.Label();
            this.BtnRepoDirAdd = new global::System.Windows.Forms.Button();
            this.BtnRepoDirAdd.Click += new global::System.EventHandler(this.BtnRepoDirAdd_Click);
            this.LblSelectRepo = new global::System.Windows.Forms.Label();
            this.PbSm64pcPortCentralInvitePageSource = new global::System.Windows.Forms.PictureBox();
            this.PbSm64pcPortCentralInvitePageSource.Click += new global::System.EventHandler(this.PbSm64pcPortCentralInvite_Click);
            this.PbSm64pcPortCentralInvitePageSource.MouseEnter += new global::System.EventHandler(this.SetHandCursor);
            this.PbSm64pcPortCentralInvitePageSource.MouseLeave += new global::System.EventHandler(this.SetDefaultCursor);
            this.LblBranch = new global::System.Windows.Forms.Label();
            this.LblRepo = new global::System.Windows.Forms.Label();
            this.LbBranch = new global::System.Windows.Forms.ListBox();
            this.LbBranch.SelectedIndexChanged += new global::System.EventHandler(this.LbBranch_SelectedIndexChanged);
            this.LbBranch.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.CustomListBox_DrawItem);
            this.LbBranch.MeasureItem += new global::System.Windows.Forms.MeasureItemEventHandler(this.CustomListBox_MeasureItem);
            this.PgManage = new global::System.Windows.Forms.TabPage();
            this.BtnOpenLogsFolder = new global::System.Windows.Forms.Button();
            this.BtnOpenLogsFolder.Click += new global::System.EventHandler(this.BtnOpenLogsFolder_Click);
            this.BtnClearLogsFolder = new global::System.Windows.Forms.Button();
            this.BtnClearLogsFolder.Click += new global::System.EventHandler(this.BtnClearLogsFolder_Click);
            this.BtnMSYSChange = new global::System.Windows.Forms.Button();
            this.BtnMSYSChange.Click += new global::System.EventHandler(this.BtnMSYSChange_Click);
            this.BtnShortcut = new global::System.Windows.Forms.Button();
            this.BtnShortcut.Click += new global::System.EventHandler(this.BtnShortcut_Click);
            this.BtnMSYSUpdate = new global::System.Windows.Forms.Button();
            this.BtnMSYSUpdate.Click += new global::System.EventHandler(this.BtnMSYSUpdate_Click);
            this.BtnReinstallDepends = new global::System.Windows.Forms.Button();
            this.BtnReinstallDepends.Click += new global::System.EventHandler(this.BtnReinstallDepends_Click);
            this.BtnClearRepo = new global::System.Windows.Forms.Button();
            this.BtnClearRepo.Click += new global::System.EventHandler(this.BtnClearRepo_Click);
            this.BtnClearBuild = new global::System.Windows.Forms.Button();
            this.BtnClearBuild.Click += new global::System.EventHandler(this.BtnClearBuild_Click);
            this.PgOptions = new global::System.Windows.Forms.TabPage();
            this.BtnCompleteSave = new global::System.Windows.Forms.Button();
            this.BtnCompleteSave.Click += new global::System.EventHandler(this.BtnCompleteSave_Click);
            this.BtnReShade = new global::System.Windows.Forms.Button();
            this.BtnReShade.Click += new global::System.EventHandler(this.BtnReShade_Click);
            this.LblBuild = new global::System.Windows.Forms.Label();
            this.LblMisc = new global::System.Windows.Forms.Label();
            this.LbBuild = new global::System.Windows.Forms.ListBox();
            this.LbBuild.SelectedIndexChanged += new global::System.EventHandler(this.LbBuild_SelectedIndexChanged);
            this.LbBuild.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.CustomListBox_DrawItem);
            this.LbBuild.MeasureItem += new global::System.Windows.Forms.MeasureItemEventHandler(this.CustomListBox_MeasureItem);
            this.PgSavableOptions = new global::System.Windows.Forms.TabPage();
            this.GpbStoreGHCreds = new global::System.Windows.Forms.GroupBox();
            this.ChkStoreGHCredsUser = new global::System.Windows.Forms.CheckBox();
            this.ChkStoreGHCredsUser.CheckedChanged += new global::System.EventHandler(this.ChkStoreGHCreds_CheckedChanged);
            this.ChkStoreGHCredsPerRepo = new global::System.Windows.Forms.CheckBox();
            this.ChkStoreGHCredsPerRepo.CheckedChanged += new global::System.EventHandler(this.ChkStoreGHCreds_CheckedChanged);
            this.ChkStoreGHCredsAllUsers = new global::System.Windows.Forms.CheckBox();
            this.ChkStoreGHCredsAllUsers.CheckedChanged += new global::System.EventHandler(this.ChkStoreGHCreds_CheckedChanged);
            this.ChkShortcutIcon = new global::System.Windows.Forms.CheckBox();
            this.ChkShortcutIcon.CheckedChanged += new global::System.EventHandler(this.ChkShortcutIcon_CheckedChanged);
            this.ChkTutorial = new global::System.Windows.Forms.CheckBox();
            this.ChkTutorial.CheckedChanged += new global::System.EventHandler(this.ChkTutorial_CheckedChanged);
            this.ChkNoPride = new global::System.Windows.Forms.CheckBox();
            this.ChkNoPride.CheckedChanged += new global::System.EventHandler(this.ChkNoPride_CheckedChanged);
            this.ChkUpdateRepo = new global::System.Windows.Forms.CheckBox();
            this.ChkUpdateRepo.CheckedChanged += new global::System.EventHandler(this.ChkUpdateRepo_CheckedChanged);
            this.ChkShortcut = new global::System.Windows.Forms.CheckBox();
            this.ChkShortcut.CheckedChanged += new global::System.EventHandler(this.ChkShortcut_CheckedChanged);
            this.ChkShallowTextures = new global::System.Windows.Forms.CheckBox();
            this.ChkShallowTextures.CheckedChanged += new global::System.EventHandler(this.ChkShallowTextures_CheckedChanged);
            this.ChkShallowRepo = new global::System.Windows.Forms.CheckBox();
            this.ChkShallowRepo.CheckedChanged += new global::System.EventHandler(this.ChkShallowRepo_CheckedChanged);
            this.ChkAutoLaunch = new global::System.Windows.Forms.CheckBox();
            this.ChkAutoLaunch.CheckedChanged += new global::System.EventHandler(this.ChkAutoLaunch_CheckedChanged);
            this.ChkOpenFolder = new global::System.Windows.Forms.CheckBox();
            this.ChkOpenFolder.CheckedChanged += new global::System.EventHandler(this.ChkOpenFolder_CheckedChanged);
            this.LblShallow = new global::System.Windows.Forms.Label();
            this.LblVersion = new global::System.Windows.Forms.Label();
            this.LblRenderAPI = new global::System.Windows.Forms.Label();
            this.LbRenderAPI = new global::System.Windows.Forms.ListBox();
            this.LbRenderAPI.SelectedIndexChanged += new global::System.EventHandler(this.LbRenderAPI_SelectedIndexChanged);
            this.LbRenderAPI.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.CustomListBox_DrawItem);
            this.LbRenderAPI.MeasureItem += new global::System.Windows.Forms.MeasureItemEventHandler(this.CustomListBox_MeasureItem);
            this.LbVersion = new global::System.Windows.Forms.ListBox();
            this.LbVersion.SelectedIndexChanged += new global::System.EventHandler(this.LbVersion_SelectedIndexChanged);
            this.LbVersion.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.CustomListBox_DrawItem);
            this.LbVersion.MeasureItem += new global::System.Windows.Forms.MeasureItemEventHandler(this.CustomListBox_MeasureItem);
            this.PgConversions = new global::System.Windows.Forms.TabPage();
            this.BtnInstallDynOSPacksPageConversions = new global::System.Windows.Forms.Button();
            this.BtnInstallDynOSPacksPageConversions.Click += new global::System.EventHandler(this.BtnInstallDynOSPacks_Click);
            this.LvConversions = new global::System.Windows.Forms.ListView();
            this.LvConversions.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.ListView_Selection_MouseUp);
            this.LvConversions.ItemSelectionChanged += new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListView_ItemSelectionChanged);
            this.LvConversions.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.Conversions_Models_MouseMove);
            this.LvConversions.ItemChecked += new global::System.Windows.Forms.ItemCheckedEventHandler(this.LvConversions_ItemChecked);
            this.LvConversions.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.LvConversions_MouseDown);
            this.ClmConversionsName = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmConversionsAuthor = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmConversionsPreview = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.PgModels = new global::System.Windows.Forms.TabPage();
            this.BtnPeach = new global::System.Windows.Forms.Button();
            this.BtnPeach.Click += new global::System.EventHandler(this.SetupListViewsModelsCategoriesVisibility);
            this.BtnPeach.Click += new global::System.EventHandler(this.BtnPeach_Click);
            this.BtnWario = new global::System.Windows.Forms.Button();
            this.BtnWario.Click += new global::System.EventHandler(this.SetupListViewsModelsCategoriesVisibility);
            this.BtnWario.Click += new global::System.EventHandler(this.BtnWario_Click);
            this.BtnInstallDynOSPacksPageModels = new global::System.Windows.Forms.Button();
            this.BtnInstallDynOSPacksPageModels.Click += new global::System.EventHandler(this.BtnInstallDynOSPacks_Click);
            this.BtnOther = new global::System.Windows.Forms.Button();
            this.BtnOther.Click += new global::System.EventHandler(this.SetupListViewsModelsCategoriesVisibility);
            this.BtnOther.Click += new global::System.EventHandler(this.BtnOther_Click);
            this.BtnMario = new global::System.Windows.Forms.Button();
            this.BtnMario.Click += new global::System.EventHandler(this.SetupListViewsModelsCategoriesVisibility);
            this.BtnMario.Click += new global::System.EventHandler(this.BtnMario_Click);
            this.BtnPack = new global::System.Windows.Forms.Button();
            this.BtnPack.Click += new global::System.EventHandler(this.SetupListViewsModelsCategoriesVisibility);
            this.BtnPack.Click += new global::System.EventHandler(this.BtnPack_Click);
            this.BtnLuigi = new global::System.Windows.Forms.Button();
            this.BtnLuigi.Click += new global::System.EventHandler(this.SetupListViewsModelsCategoriesVisibility);
            this.BtnLuigi.Click += new global::System.EventHandler(this.BtnLuigi_Click);
            this.BtnRestoreActors = new global::System.Windows.Forms.Button();
            this.BtnRestoreActors.Click += new global::System.EventHandler(this.BtnRestoreActors_Click);
            this.LvPack = new global::System.Windows.Forms.ListView();
            this.LvPack.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.ListView_Selection_MouseUp);
            this.LvPack.ItemSelectionChanged += new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListView_ItemSelectionChanged);
            this.LvPack.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.Conversions_Models_MouseMove);
            this.LvPack.ItemChecked += new global::System.Windows.Forms.ItemCheckedEventHandler(this.LvPack_ItemChecked);
            this.LvPack.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.LvPack_MouseDown);
            this.ClmPackName = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmPackAuthor = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmPackPreview = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.LvOther = new global::System.Windows.Forms.ListView();
            this.LvOther.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.ListView_Selection_MouseUp);
            this.LvOther.ItemSelectionChanged += new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListView_ItemSelectionChanged);
            this.LvOther.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.Conversions_Models_MouseMove);
            this.LvOther.ItemChecked += new global::System.Windows.Forms.ItemCheckedEventHandler(this.LvOther_ItemChecked);
            this.LvOther.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.LvOther_MouseDown);
            this.ClmOtherName = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmOtherAuthor = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmOtherPreview = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.LvMario = new global::System.Windows.Forms.ListView();
            this.LvMario.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.ListView_Selection_MouseUp);
            this.LvMario.ItemSelectionChanged += new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListView_ItemSelectionChanged);
            this.LvMario.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.Conversions_Models_MouseMove);
            this.LvMario.ItemChecked += new global::System.Windows.Forms.ItemCheckedEventHandler(this.LvMario_ItemChecked);
            this.LvMario.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.LvMario_MouseDown);
            this.ClmMarioName = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmMarioAuthor = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmMarioPreview = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.LvLuigi = new global::System.Windows.Forms.ListView();
            this.LvLuigi.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.ListView_Selection_MouseUp);
            this.LvLuigi.ItemSelectionChanged += new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListView_ItemSelectionChanged);
            this.LvLuigi.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.Conversions_Models_MouseMove);
            this.LvLuigi.ItemChecked += new global::System.Windows.Forms.ItemCheckedEventHandler(this.LvLuigi_ItemChecked);
            this.LvLuigi.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.LvLuigi_MouseDown);
            this.ClmLuigiName = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmLuigiAuthor = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmLuigiPreview = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.LvWario = new global::System.Windows.Forms.ListView();
            this.LvWario.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.ListView_Selection_MouseUp);
            this.LvWario.ItemSelectionChanged += new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListView_ItemSelectionChanged);
            this.LvWario.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.Conversions_Models_MouseMove);
            this.LvWario.ItemChecked += new global::System.Windows.Forms.ItemCheckedEventHandler(this.LvWario_ItemChecked);
            this.LvWario.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.LvWario_MouseDown);
            this.ClmWarioName = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmWarioAuthor = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmWarioPreview = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.LvPeach = new global::System.Windows.Forms.ListView();
            this.LvPeach.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.ListView_Selection_MouseUp);
            this.LvPeach.ItemSelectionChanged += new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListView_ItemSelectionChanged);
            this.LvPeach.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.Conversions_Models_MouseMove);
            this.LvPeach.ItemChecked += new global::System.Windows.Forms.ItemCheckedEventHandler(this.LvPeach_ItemChecked);
            this.LvPeach.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.LvPeach_MouseDown);
            this.ClmPeachName = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmPeachAuthor = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmPeachPreview = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.PgDynOS = new global::System.Windows.Forms.TabPage();
            this.LbDynOSPacks = new global::System.Windows.Forms.ListBox();
            this.LbDynOSPacks.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.CustomListBox_DrawItem);
            this.LbDynOSPacks.MeasureItem += new global::System.Windows.Forms.MeasureItemEventHandler(this.CustomListBox_MeasureItem);
            this.LbDynOSPacks.SelectedIndexChanged += new global::System.EventHandler(this.LbDynOSPacks_SelectedIndexChanged);
            this.BtnDynOSPacksDeleteSelected = new global::System.Windows.Forms.Button();
            this.BtnDynOSPacksDeleteSelected.Click += new global::System.EventHandler(this.BtnDynOSPacksDeleteSelected_Click);
            this.BtnDynOSPacksDelete = new global::System.Windows.Forms.Button();
            this.BtnDynOSPacksDelete.Click += new global::System.EventHandler(this.BtnDynOSPacksDelete_Click);
            this.BtnDynOSPacksAdd = new global::System.Windows.Forms.Button();
            this.BtnDynOSPacksAdd.Click += new global::System.EventHandler(this.BtnDynOSPacksAdd_Click);
            this.LblDynOSPacks = new global::System.Windows.Forms.Label();
            this.PgPatches = new global::System.Windows.Forms.TabPage();
            this.LblPatchesInstalled = new global::System.Windows.Forms.Label();
            this.LbPatchesInstalled = new global::System.Windows.Forms.ListBox();
            this.LbPatchesInstalled.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.CustomListBox_DrawItem);
            this.LbPatchesInstalled.MeasureItem += new global::System.Windows.Forms.MeasureItemEventHandler(this.CustomListBox_MeasureItem);
            this.LbPatchesInstalled.SelectedIndexChanged += new global::System.EventHandler(this.LbPatchesInstalled_SelectedIndexChanged);
            this.BtnCustomPatchesDeleteSelected = new global::System.Windows.Forms.Button();
            this.BtnCustomPatchesDeleteSelected.Click += new global::System.EventHandler(this.BtnCustomPatchesDeleteSelected_Click);
            this.BtnCustomPatchesDelete = new global::System.Windows.Forms.Button();
            this.BtnCustomPatchesDelete.Click += new global::System.EventHandler(this.BtnCustomPatchesDelete_Click);
            this.BtnCustomPatchesAdd = new global::System.Windows.Forms.Button();
            this.BtnCustomPatchesAdd.Click += new global::System.EventHandler(this.BtnCustomPatchesAdd_Click);
            this.BtnPatchesUninstall = new global::System.Windows.Forms.Button();
            this.BtnPatchesUninstall.Click += new global::System.EventHandler(this.BtnPatchesUninstall_Click);
            this.LblCustomPatches = new global::System.Windows.Forms.Label();
            this.LbCustomPatches = new global::System.Windows.Forms.ListBox();
            this.LbCustomPatches.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.CustomListBox_DrawItem);
            this.LbCustomPatches.MeasureItem += new global::System.Windows.Forms.MeasureItemEventHandler(this.CustomListBox_MeasureItem);
            this.LbCustomPatches.SelectedIndexChanged += new global::System.EventHandler(this.LbCustomPatches_SelectedIndexChanged);
            this.LvPatches = new global::System.Windows.Forms.ListView();
            this.LvPatches.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.ListView_Selection_MouseUp);
            this.LvPatches.ItemSelectionChanged += new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListView_ItemSelectionChanged);
            this.LvPatches.ItemChecked += new global::System.Windows.Forms.ItemCheckedEventHandler(this.LvPatches_ItemChecked);
            this.ClmPatchesName = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmPatchesVersion = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmPatchesAuthor = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.PgTextures = new global::System.Windows.Forms.TabPage();
            this.BtnTexturesUninstall = new global::System.Windows.Forms.Button();
            this.BtnTexturesUninstall.Click += new global::System.EventHandler(this.BtnTexturesUninstall_Click);
            this.LblTexturesInstalled = new global::System.Windows.Forms.Label();
            this.LbTexturesInstalled = new global::System.Windows.Forms.ListBox();
            this.LbTexturesInstalled.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.CustomListBox_DrawItem);
            this.LbTexturesInstalled.MeasureItem += new global::System.Windows.Forms.MeasureItemEventHandler(this.CustomListBox_MeasureItem);
            this.LbTexturesInstalled.SelectedIndexChanged += new global::System.EventHandler(this.LbTexturesInstalled_SelectedIndexChanged);
            this.BtnTexturesInstallUpdate = new global::System.Windows.Forms.Button();
            this.BtnTexturesInstallUpdate.Click += new global::System.EventHandler(this.BtnTexturesInstallUpdate_Click);
            this.PgOverview = new global::System.Windows.Forms.TabPage();
            this.RtbLeft = new global::System.Windows.Forms.RichTextBox();
            this.RtbLeft.MouseEnter += new global::System.EventHandler(this.DisableRtbSelection);
            this.RtbLeft.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.DisableRtbSelection);
            this.RtbLeft.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.DisableRtbSelection);
            this.RtbRight = new global::System.Windows.Forms.RichTextBox();
            this.RtbRight.MouseEnter += new global::System.EventHandler(this.DisableRtbSelection);
            this.RtbRight.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.DisableRtbSelection);
            this.RtbRight.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.DisableRtbSelection);
            this.PgLevels = new global::System.Windows.Forms.TabPage();
            this.LvLevels = new global::System.Windows.Forms.ListView();
            this.LvLevels.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.ListView_Selection_MouseUp);
            this.LvLevels.ItemSelectionChanged += new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListView_ItemSelectionChanged);
            this.LvLevels.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.Conversions_Models_MouseMove);
            this.LvLevels.ItemChecked += new global::System.Windows.Forms.ItemCheckedEventHandler(this.LvLevels_ItemChecked);
            this.LvLevels.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.LvLevels_MouseDown);
            this.ClmLevelsName = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmLevelsAuthor = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.ClmLevelsPreview = (global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader());
            this.PnlBottom = new global::System.Windows.Forms.Panel();
            this.BtnLaunch = new global::System.Windows.Forms.Button();
            this.BtnLaunch.Click += new global::System.EventHandler(this.BtnLaunch_Click);
            this.BtnCompile = new global::System.Windows.Forms.Button();
            this.BtnCompile.Click += new global::System.EventHandler(this.BtnCompile_Click);
            this.LblBuildSpeed = new global::System.Windows.Forms.Label();
            this.CboBuildSpeed = new global::System.Windows.Forms.ComboBox();
            this.CboBuildSpeed.SelectedIndexChanged += new global::System.EventHandler(this.CboBuildSpeed_SelectedIndexChanged);
            this.TmrBuilder2Version = new global::System.Windows.Forms.Timer(this.components);
            this.TmrBuilder2Version.Tick += new global::System.EventHandler(this.TmrBuilder2Version_Tick);
            this.LblSelectedRepo = new global::System.Windows.Forms.Label();
            this.LnkMoreMods = new global::System.Windows.Forms.LinkLabel();
            this.LnkMoreMods.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkMoreMods_LinkClicked);
            this.LnkInfo = new global::System.Windows.Forms.LinkLabel();
            this.LnkInfo.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkInfo_LinkClicked);
            this.PnlTop = new global::System.Windows.Forms.Panel();
            this.LnkAbout = new global::System.Windows.Forms.LinkLabel();
            this.LnkAbout.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkAbout_LinkClicked);
            this.PbSm64pcPortCentralInvitePanelTop = new global::System.Windows.Forms.PictureBox();
            this.PbSm64pcPortCentralInvitePanelTop.Click += new global::System.EventHandler(this.PbSm64pcPortCentralInvite_Click);
            this.PbSm64pcPortCentralInvitePanelTop.MouseEnter += new global::System.EventHandler(this.SetHandCursor);
            this.PbSm64pcPortCentralInvitePanelTop.MouseLeave += new global::System.EventHandler(this.SetDefaultCursor);
            this.PnlRight = new global::System.Windows.Forms.Panel();
            this.PnlRight.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.SetDefaultCursor);
            this.TtSm64pcBuilder2 = new global::System.Windows.Forms.ToolTip(this.components);
            this.TmrTutorial = new global::System.Windows.Forms.Timer(this.components);
            this.TmrTutorial.Tick += new global::System.EventHandler(this.TmrTutorial_Tick);
            this.PnlLeft.SuspendLayout();
            this.Tc.SuspendLayout();
            this.PgSource.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.PbSm64pcPortCentralInvitePageSource)).BeginInit();
            this.PgManage.SuspendLayout();
            this.PgOptions.SuspendLayout();
            this.PgSavableOptions.SuspendLayout();
            this.GpbStoreGHCreds.SuspendLayout();
            this.PgConversions.SuspendLayout();
            this.PgModels.SuspendLayout();
            this.PgDynOS.SuspendLayout();
            this.PgPatches.SuspendLayout();
            this.PgTextures.SuspendLayout();
            this.PgOverview.SuspendLayout();
            this.PgLevels.SuspendLayout();
            this.PnlBottom.SuspendLayout();
            this.PnlTop.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.PbSm64pcPortCentralInvitePanelTop)).BeginInit();
            this.SuspendLayout();
            // 
            // LblInstructions
            // 
            this.LblInstructions.AutoSize = true;
            this.LblInstructions.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LblInstructions.ForeColor = global::System.Drawing.Color.White;
            this.LblInstructions.Location = new global::System.Drawing.Point(51, 380);
            this.LblInstructions.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LblInstructions.Name = "LblInstructions";
            this.LblInstructions.Size = new global::System.Drawing.Size(391, 57);
            this.LblInstructions.TabIndex = 22;
            this.LblInstructions.Text = "If this is your first time compiling or setting up MSYS2 then\r\npress the \"Info\" b" +
    "utton for guide information. If you encounter\r\nany problems feel free to ask for" +
    " help in our server:";
            // 
            // LnkInfoCredits
            // 
            this.LnkInfoCredits.AutoSize = true;
            this.LnkInfoCredits.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LnkInfoCredits.LinkColor = global::System.Drawing.Color.White;
            this.LnkInfoCredits.Location = new global::System.Drawing.Point(17, 281);
            this.LnkInfoCredits.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LnkInfoCredits.Name = "LnkInfoCredits";
            this.LnkInfoCredits.Size = new global::System.Drawing.Size(87, 19);
            this.LnkInfoCredits.TabIndex = 28;
            this.LnkInfoCredits.TabStop = true;
            this.LnkInfoCredits.Text = "Info | Credits";
            this.LnkInfoCredits.VisitedLinkColor = global::System.Drawing.Color.White;
            // 
            // LbTextures
            // 
            this.LbTextures.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LbTextures.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LbTextures.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LbTextures.ForeColor = global::System.Drawing.Color.White;
            this.LbTextures.FormattingEnabled = true;
            this.LbTextures.ItemHeight = 17;
            this.LbTextures.Location = new global::System.Drawing.Point(85, 14);
            this.LbTextures.Margin = new global::System.Windows.Forms.Padding(1);
            this.LbTextures.Name = "LbTextures";
            this.LbTextures.Size = new global::System.Drawing.Size(352, 255);
            this.LbTextures.Sorted = true;
            this.LbTextures.TabIndex = 57;
            // 
            // LbRepo
            // 
            this.LbRepo.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LbRepo.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LbRepo.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            this.LbRepo.ForeColor = global::System.Drawing.Color.White;
            this.LbRepo.FormattingEnabled = true;
            this.LbRepo.ItemHeight = 17;
            this.LbRepo.Location = new global::System.Drawing.Point(212, 22);
            this.LbRepo.Margin = new global::System.Windows.Forms.Padding(1);
            this.LbRepo.Name = "LbRepo";
            this.LbRepo.Size = new global::System.Drawing.Size(145, 187);
            this.LbRepo.TabIndex = 17;
            // 
            // LblBuilder2Version
            // 
            this.LblBuilder2Version.Font = new global::System.Drawing.Font("Segoe UI", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LblBuilder2Version.ForeColor = global::System.Drawing.Color.White;
            this.LblBuilder2Version.Location = new global::System.Drawing.Point(-1, 1);
            this.LblBuilder2Version.Margin = new global::System.Windows.Forms.Padding(0);
            this.LblBuilder2Version.Name = "LblBuilder2Version";
            this.LblBuilder2Version.Size = new global::System.Drawing.Size(116, 40);
            this.LblBuilder2Version.TabIndex = 46;
            this.LblBuilder2Version.Text = "v0.0.0";
            this.LblBuilder2Version.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PnlLeft
            // 
            this.PnlLeft.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PnlLeft.BackColor = global::System.Drawing.Color.FromArgb(47, 49, 54);
            this.PnlLeft.Controls.Add(this.BtnLevels);
            this.PnlLeft.Controls.Add(this.BtnModels);
            this.PnlLeft.Controls.Add(this.BtnOverview);
            this.PnlLeft.Controls.Add(this.BtnTextures);
            this.PnlLeft.Controls.Add(this.BtnOptions);
            this.PnlLeft.Controls.Add(this.BtnSource);
            this.PnlLeft.Controls.Add(this.BtnPatches);
            this.PnlLeft.Controls.Add(this.BtnConversions);
            this.PnlLeft.Controls.Add(this.BtnInstallCustomTexturesSounds);
            this.PnlLeft.Controls.Add(this.BtnManage);
            this.PnlLeft.Controls.Add(this.BtnDynOS);
            this.PnlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.PnlLeft.Location = new global::System.Drawing.Point(0, 44);
            this.PnlLeft.Margin = new global::System.Windows.Forms.Padding(0);
            this.PnlLeft.MaximumSize = new global::System.Drawing.Size(116, 0);
            this.PnlLeft.Name = "PnlLeft";
            this.PnlLeft.Size = new global::System.Drawing.Size(116, 468);
            this.PnlLeft.TabIndex = 41;
            // 
            // BtnLevels
            // 
            this.BtnLevels.FlatAppearance.BorderSize = 0;
            this.BtnLevels.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(57, 60, 67);
            this.BtnLevels.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(52, 55, 60);
            this.BtnLevels.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnLevels.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnLevels.ForeColor = global::System.Drawing.Color.White;
            this.BtnLevels.Location = new global::System.Drawing.Point(14, 230);
            this.BtnLevels.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnLevels.Name = "BtnLevels";
            this.BtnLevels.Size = new global::System.Drawing.Size(87, 32);
            this.BtnLevels.TabIndex = 10;
            this.BtnLevels.Text = "levels";
            this.BtnLevels.UseVisualStyleBackColor = true;
            this.BtnLevels.Visible = false;
            // 
            // BtnModels
            // 
            this.BtnModels.FlatAppearance.BorderSize = 0;
            this.BtnModels.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(57, 60, 67);
            this.BtnModels.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(52, 55, 60);
            this.BtnModels.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnModels.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnModels.ForeColor = global::System.Drawing.Color.White;
            this.BtnModels.Location = new global::System.Drawing.Point(14, 160);
            this.BtnModels.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnModels.Name = "BtnModels";
            this.BtnModels.Size = new global::System.Drawing.Size(87, 32);
            this.BtnModels.TabIndex = 4;
            this.BtnModels.Text = "models";
            this.BtnModels.UseVisualStyleBackColor = true;
            this.BtnModels.Visible = false;
            // 
            // BtnOverview
            // 
            this.BtnOverview.FlatAppearance.BorderSize = 0;
            this.BtnOverview.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(57, 60, 67);
            this.BtnOverview.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(52, 55, 60);
            this.BtnOverview.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnOverview.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnOverview.ForeColor = global::System.Drawing.Color.White;
            this.BtnOverview.Location = new global::System.Drawing.Point(14, 388);
            this.BtnOverview.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnOverview.Name = "BtnOverview";
            this.BtnOverview.Size = new global::System.Drawing.Size(87, 32);
            this.BtnOverview.TabIndex = 9;
            this.BtnOverview.Text = "overview";
            this.BtnOverview.UseVisualStyleBackColor = true;
            this.BtnOverview.Visible = false;
            // 
            // BtnTextures
            // 
            this.BtnTextures.FlatAppearance.BorderSize = 0;
            this.BtnTextures.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(57, 60, 67);
            this.BtnTextures.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(52, 55, 60);
            this.BtnTextures.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnTextures.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnTextures.ForeColor = global::System.Drawing.Color.White;
            this.BtnTextures.Location = new global::System.Drawing.Point(14, 300);
            this.BtnTextures.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnTextures.Name = "BtnTextures";
            this.BtnTextures.Size = new global::System.Drawing.Size(87, 32);
            this.BtnTextures.TabIndex = 7;
            this.BtnTextures.Text = "textures";
            this.BtnTextures.UseVisualStyleBackColor = true;
            this.BtnTextures.Visible = false;
            // 
            // BtnOptions
            // 
            this.BtnOptions.FlatAppearance.BorderSize = 0;
            this.BtnOptions.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(57, 60, 67);
            this.BtnOptions.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(52, 55, 60);
            this.BtnOptions.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnOptions.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnOptions.ForeColor = global::System.Drawing.Color.White;
            this.BtnOptions.Location = new global::System.Drawing.Point(14, 89);
            this.BtnOptions.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnOptions.Name = "BtnOptions";
            this.BtnOptions.Size = new global::System.Drawing.Size(87, 32);
            this.BtnOptions.TabIndex = 2;
            this.BtnOptions.Text = "s. options";
            this.BtnOptions.UseVisualStyleBackColor = true;
            // 
            // BtnSource
            // 
            this.BtnSource.FlatAppearance.BorderSize = 0;
            this.BtnSource.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(57, 60, 67);
            this.BtnSource.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(52, 55, 60);
            this.BtnSource.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnSource.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnSource.ForeColor = global::System.Drawing.Color.White;
            this.BtnSource.Location = new global::System.Drawing.Point(14, 19);
            this.BtnSource.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnSource.Name = "BtnSource";
            this.BtnSource.Size = new global::System.Drawing.Size(87, 32);
            this.BtnSource.TabIndex = 0;
            this.BtnSource.Text = "source";
            this.BtnSource.UseVisualStyleBackColor = true;
            // 
            // BtnPatches
            // 
            this.BtnPatches.FlatAppearance.BorderSize = 0;
            this.BtnPatches.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(57, 60, 67);
            this.BtnPatches.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(52, 55, 60);
            this.BtnPatches.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnPatches.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnPatches.ForeColor = global::System.Drawing.Color.White;
            this.BtnPatches.Location = new global::System.Drawing.Point(14, 265);
            this.BtnPatches.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnPatches.Name = "BtnPatches";
            this.BtnPatches.Size = new global::System.Drawing.Size(87, 32);
            this.BtnPatches.TabIndex = 6;
            this.BtnPatches.Text = "patches";
            this.BtnPatches.UseVisualStyleBackColor = true;
            this.BtnPatches.Visible = false;
            // 
            // BtnConversions
            // 
            this.BtnConversions.FlatAppearance.BorderSize = 0;
            this.BtnConversions.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(57, 60, 67);
            this.BtnConversions.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(52, 55, 60);
            this.BtnConversions.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnConversions.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnConversions.ForeColor = global::System.Drawing.Color.White;
            this.BtnConversions.Location = new global::System.Drawing.Point(14, 125);
            this.BtnConversions.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnConversions.Name = "BtnConversions";
            this.BtnConversions.Size = new global::System.Drawing.Size(87, 32);
            this.BtnConversions.TabIndex = 3;
            this.BtnConversions.Text = "conversions";
            this.BtnConversions.UseVisualStyleBackColor = true;
            this.BtnConversions.Visible = false;
            // 
            // BtnInstallCustomTexturesSounds
            // 
            this.BtnInstallCustomTexturesSounds.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnInstallCustomTexturesSounds.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnInstallCustomTexturesSounds.ForeColor = global::System.Drawing.Color.White;
            this.BtnInstallCustomTexturesSounds.Location = new global::System.Drawing.Point(2, 335);
            this.BtnInstallCustomTexturesSounds.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnInstallCustomTexturesSounds.Name = "BtnInstallCustomTexturesSounds";
            this.BtnInstallCustomTexturesSounds.Size = new global::System.Drawing.Size(110, 50);
            this.BtnInstallCustomTexturesSounds.TabIndex = 8;
            this.BtnInstallCustomTexturesSounds.Text = "Install Custom Textures/Sounds";
            this.BtnInstallCustomTexturesSounds.UseVisualStyleBackColor = true;
            this.BtnInstallCustomTexturesSounds.Visible = false;
            // 
            // BtnManage
            // 
            this.BtnManage.FlatAppearance.BorderSize = 0;
            this.BtnManage.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(57, 60, 67);
            this.BtnManage.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(52, 55, 60);
            this.BtnManage.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnManage.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnManage.ForeColor = global::System.Drawing.Color.White;
            this.BtnManage.Location = new global::System.Drawing.Point(14, 54);
            this.BtnManage.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnManage.Name = "BtnManage";
            this.BtnManage.Size = new global::System.Drawing.Size(87, 32);
            this.BtnManage.TabIndex = 1;
            this.BtnManage.Text = "manage";
            this.BtnManage.UseVisualStyleBackColor = true;
            // 
            // BtnDynOS
            // 
            this.BtnDynOS.FlatAppearance.BorderSize = 0;
            this.BtnDynOS.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(57, 60, 67);
            this.BtnDynOS.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(52, 55, 60);
            this.BtnDynOS.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnDynOS.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnDynOS.ForeColor = global::System.Drawing.Color.White;
            this.BtnDynOS.Location = new global::System.Drawing.Point(14, 195);
            this.BtnDynOS.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnDynOS.Name = "BtnDynOS";
            this.BtnDynOS.Size = new global::System.Drawing.Size(87, 32);
            this.BtnDynOS.TabIndex = 5;
            this.BtnDynOS.Text = "DynOS";
            this.BtnDynOS.UseVisualStyleBackColor = true;
            this.BtnDynOS.Visible = false;
            // 
            // LnkEasterEgg
            // 
            this.LnkEasterEgg.LinkColor = global::System.Drawing.Color.FromArgb(47, 49, 54);
            this.LnkEasterEgg.Location = new global::System.Drawing.Point(1, 35);
            this.LnkEasterEgg.Margin = new global::System.Windows.Forms.Padding(0);
            this.LnkEasterEgg.MinimumSize = new global::System.Drawing.Size(8, 8);
            this.LnkEasterEgg.Name = "LnkEasterEgg";
            this.LnkEasterEgg.Size = new global::System.Drawing.Size(8, 8);
            this.LnkEasterEgg.TabIndex = 10;
            this.LnkEasterEgg.TabStop = true;
            this.LnkEasterEgg.Text = " ";
            this.LnkEasterEgg.VisitedLinkColor = global::System.Drawing.Color.FromArgb(47, 49, 54);
            // 
            // BtnOptionsPages
            // 
            this.BtnOptionsPages.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnOptionsPages.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnOptionsPages.ForeColor = global::System.Drawing.Color.White;
            this.BtnOptionsPages.Location = new global::System.Drawing.Point(315, 405);
            this.BtnOptionsPages.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnOptionsPages.Name = "BtnOptionsPages";
            this.BtnOptionsPages.Size = new global::System.Drawing.Size(107, 39);
            this.BtnOptionsPages.TabIndex = 99;
            this.BtnOptionsPages.Text = "Options/Savable";
            this.BtnOptionsPages.UseVisualStyleBackColor = true;
            this.BtnOptionsPages.Visible = false;
            // 
            // Tc
            // 
            this.Tc.Alignment = global::System.Windows.Forms.TabAlignment.Bottom;
            this.Tc.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.Tc.Controls.Add(this.PgSource);
            this.Tc.Controls.Add(this.PgManage);
            this.Tc.Controls.Add(this.PgOptions);
            this.Tc.Controls.Add(this.PgSavableOptions);
            this.Tc.Controls.Add(this.PgConversions);
            this.Tc.Controls.Add(this.PgModels);
            this.Tc.Controls.Add(this.PgDynOS);
            this.Tc.Controls.Add(this.PgPatches);
            this.Tc.Controls.Add(this.PgTextures);
            this.Tc.Controls.Add(this.PgOverview);
            this.Tc.Controls.Add(this.PgLevels);
            this.Tc.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Tc.Location = new global::System.Drawing.Point(111, 39);
            this.Tc.Margin = new global::System.Windows.Forms.Padding(0);
            this.Tc.MaximumSize = new global::System.Drawing.Size(800, 800);
            this.Tc.MinimumSize = new global::System.Drawing.Size(523, 523);
            this.Tc.Name = "Tc";
            this.Tc.Padding = new global::System.Drawing.Point(0, 0);
            this.Tc.SelectedIndex = 0;
            this.Tc.Size = new global::System.Drawing.Size(523, 523);
            this.Tc.TabIndex = 42;
            // 
            // PgSource
            // 
            this.PgSource.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.PgSource.Controls.Add(this.BtnDownload);
            this.PgSource.Controls.Add(this.CboRepoDir);
            this.PgSource.Controls.Add(this.BtnRepoDirDefault);
            this.PgSource.Controls.Add(this.LblRepoDir);
            this.PgSource.Controls.Add(this.BtnRepoDirAdd);
            this.PgSource.Controls.Add(this.LblSelectRepo);
            this.PgSource.Controls.Add(this.PbSm64pcPortCentralInvitePageSource);
            this.PgSource.Controls.Add(this.LblBranch);
            this.PgSource.Controls.Add(this.LblRepo);
            this.PgSource.Controls.Add(this.LblInstructions);
            this.PgSource.Controls.Add(this.LbBranch);
            this.PgSource.Controls.Add(this.LbRepo);
            this.PgSource.Location = new global::System.Drawing.Point(4, 4);
            this.PgSource.Margin = new global::System.Windows.Forms.Padding(1);
            this.PgSource.Name = "PgSource";
            this.PgSource.Padding = new global::System.Windows.Forms.Padding(1);
            this.PgSource.Size = new global::System.Drawing.Size(515, 495);
            this.PgSource.TabIndex = 0;
            this.PgSource.Text = "source";
            // 
            // BtnDownload
            // 
            this.BtnDownload.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnDownload.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnDownload.ForeColor = global::System.Drawing.Color.White;
            this.BtnDownload.Location = new global::System.Drawing.Point(196, 261);
            this.BtnDownload.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnDownload.Name = "BtnDownload";
            this.BtnDownload.Size = new global::System.Drawing.Size(107, 40);
            this.BtnDownload.TabIndex = 19;
            this.BtnDownload.Text = "Download";
            this.BtnDownload.UseVisualStyleBackColor = true;
            this.BtnDownload.Visible = false;
            // 
            // CboRepoDir
            // 
            this.CboRepoDir.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.CboRepoDir.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.CboRepoDir.FormattingEnabled = true;
            this.CboRepoDir.Location = new global::System.Drawing.Point(8, 342);
            this.CboRepoDir.Margin = new global::System.Windows.Forms.Padding(1);
            this.CboRepoDir.Name = "CboRepoDir";
            this.CboRepoDir.Size = new global::System.Drawing.Size(355, 25);
            this.CboRepoDir.TabIndex = 20;
            this.CboRepoDir.Visible = false;
            // 
            // BtnRepoDirDefault
            // 
            this.BtnRepoDirDefault.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnRepoDirDefault.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnRepoDirDefault.ForeColor = global::System.Drawing.Color.White;
            this.BtnRepoDirDefault.Location = new global::System.Drawing.Point(429, 342);
            this.BtnRepoDirDefault.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnRepoDirDefault.Name = "BtnRepoDirDefault";
            this.BtnRepoDirDefault.Size = new global::System.Drawing.Size(63, 25);
            this.BtnRepoDirDefault.TabIndex = 22;
            this.BtnRepoDirDefault.Text = "Default";
            this.BtnRepoDirDefault.UseVisualStyleBackColor = true;
            this.BtnRepoDirDefault.Visible = false;
            // 
            // LblRepoDir
            // 
            this.LblRepoDir.AutoSize = true;
            this.LblRepoDir.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            this.LblRepoDir.ForeColor = global::System.Drawing.Color.White;
            this.LblRepoDir.Location = new global::System.Drawing.Point(168, 308);
            this.LblRepoDir.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LblRepoDir.Name = "LblRepoDir";
            this.LblRepoDir.Size = new global::System.Drawing.Size(179, 19);
            this.LblRepoDir.TabIndex = 52;
            this.LblRepoDir.Text = "custom repo folder name";
            this.LblRepoDir.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.LblRepoDir.Visible = false;
            // 
            // BtnRepoDirAdd
            // 
            this.BtnRepoDirAdd.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnRepoDirAdd.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnRepoDirAdd.ForeColor = global::System.Drawing.Color.White;
            this.BtnRepoDirAdd.Location = new global::System.Drawing.Point(374, 342);
            this.BtnRepoDirAdd.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnRepoDirAdd.Name = "BtnRepoDirAdd";
            this.BtnRepoDirAdd.Size = new global::System.Drawing.Size(44, 25);
            this.BtnRepoDirAdd.TabIndex = 21;
            this.BtnRepoDirAdd.Text = "Add";
            this.BtnRepoDirAdd.UseVisualStyleBackColor = true;
            this.BtnRepoDirAdd.Visible = false;
            // 
            // LblSelectRepo
            // 
            this.LblSelectRepo.AutoSize = true;
            this.LblSelectRepo.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            this.LblSelectRepo.ForeColor = global::System.Drawing.Color.White;
            this.LblSelectRepo.Location = new global::System.Drawing.Point(173, 0);
            this.LblSelectRepo.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LblSelectRepo.Name = "LblSelectRepo";
            this.LblSelectRepo.Size = new global::System.Drawing.Size(126, 17);
            this.LblSelectRepo.TabIndex = 48;
            this.LblSelectRepo.Text = "Select a Repository";
            this.LblSelectRepo.Visible = false;
            // 
            // PbSm64pcPortCentralInvitePageSource
            // 
            this.PbSm64pcPortCentralInvitePageSource.Image = global::sm64pcBuilder2.My.Resources.Resources.pcportcentralinvite;
            this.PbSm64pcPortCentralInvitePageSource.Location = new global::System.Drawing.Point(371, 415);
            this.PbSm64pcPortCentralInvitePageSource.Margin = new global::System.Windows.Forms.Padding(1);
            this.PbSm64pcPortCentralInvitePageSource.Name = "PbSm64pcPortCentralInvitePageSource";
            this.PbSm64pcPortCentralInvitePageSource.Size = new global::System.Drawing.Size(37, 37);
            this.PbSm64pcPortCentralInvitePageSource.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PbSm64pcPortCentralInvitePageSource.TabIndex = 47;
            this.PbSm64pcPortCentralInvitePageSource.TabStop = false;
            // 
            // LblBranch
            // 
            this.LblBranch.AutoSize = true;
            this.LblBranch.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            this.LblBranch.ForeColor = global::System.Drawing.Color.White;
            this.LblBranch.Location = new global::System.Drawing.Point(143, 201);
            this.LblBranch.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LblBranch.Name = "LblBranch";
            this.LblBranch.Size = new global::System.Drawing.Size(55, 19);
            this.LblBranch.TabIndex = 40;
            this.LblBranch.Text = "branch";
            this.LblBranch.Visible = false;
            // 
            // LblRepo
            // 
            this.LblRepo.AutoSize = true;
            this.LblRepo.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            this.LblRepo.ForeColor = global::System.Drawing.Color.White;
            this.LblRepo.Location = new global::System.Drawing.Point(157, 22);
            this.LblRepo.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LblRepo.Name = "LblRepo";
            this.LblRepo.Size = new global::System.Drawing.Size(41, 19);
            this.LblRepo.TabIndex = 39;
            this.LblRepo.Text = "repo";
            // 
            // LbBranch
            // 
            this.LbBranch.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LbBranch.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LbBranch.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LbBranch.ForeColor = global::System.Drawing.Color.White;
            this.LbBranch.FormattingEnabled = true;
            this.LbBranch.ItemHeight = 17;
            this.LbBranch.Location = new global::System.Drawing.Point(212, 201);
            this.LbBranch.Margin = new global::System.Windows.Forms.Padding(1);
            this.LbBranch.Name = "LbBranch";
            this.LbBranch.Size = new global::System.Drawing.Size(125, 85);
            this.LbBranch.TabIndex = 18;
            this.LbBranch.Visible = false;
            // 
            // PgManage
            // 
            this.PgManage.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.PgManage.Controls.Add(this.BtnOpenLogsFolder);
            this.PgManage.Controls.Add(this.BtnClearLogsFolder);
            this.PgManage.Controls.Add(this.BtnMSYSChange);
            this.PgManage.Controls.Add(this.BtnShortcut);
            this.PgManage.Controls.Add(this.BtnMSYSUpdate);
            this.PgManage.Controls.Add(this.BtnReinstallDepends);
            this.PgManage.Controls.Add(this.BtnClearRepo);
            this.PgManage.Controls.Add(this.BtnClearBuild);
            this.PgManage.Location = new global::System.Drawing.Point(4, 4);
            this.PgManage.Name = "PgManage";
            this.PgManage.Padding = new global::System.Windows.Forms.Padding(3);
            this.PgManage.Size = new global::System.Drawing.Size(515, 495);
            this.PgManage.TabIndex = 8;
            this.PgManage.Text = "manage";
            // 
            // BtnOpenLogsFolder
            // 
            this.BtnOpenLogsFolder.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnOpenLogsFolder.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            this.BtnOpenLogsFolder.ForeColor = global::System.Drawing.Color.White;
            this.BtnOpenLogsFolder.Location = new global::System.Drawing.Point(260, 71);
            this.BtnOpenLogsFolder.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnOpenLogsFolder.Name = "BtnOpenLogsFolder";
            this.BtnOpenLogsFolder.Size = new global::System.Drawing.Size(107, 40);
            this.BtnOpenLogsFolder.TabIndex = 27;
            this.BtnOpenLogsFolder.Text = "Open logs Folder";
            this.BtnOpenLogsFolder.UseVisualStyleBackColor = true;
            this.BtnOpenLogsFolder.Visible = false;
            // 
            // BtnClearLogsFolder
            // 
            this.BtnClearLogsFolder.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnClearLogsFolder.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            this.BtnClearLogsFolder.ForeColor = global::System.Drawing.Color.White;
            this.BtnClearLogsFolder.Location = new global::System.Drawing.Point(138, 71);
            this.BtnClearLogsFolder.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnClearLogsFolder.Name = "BtnClearLogsFolder";
            this.BtnClearLogsFolder.Size = new global::System.Drawing.Size(107, 40);
            this.BtnClearLogsFolder.TabIndex = 26;
            this.BtnClearLogsFolder.Text = "Clear logs Folder";
            this.BtnClearLogsFolder.UseVisualStyleBackColor = true;
            this.BtnClearLogsFolder.Visible = false;
            // 
            // BtnMSYSChange
            // 
            this.BtnMSYSChange.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnMSYSChange.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnMSYSChange.ForeColor = global::System.Drawing.Color.White;
            this.BtnMSYSChange.Location = new global::System.Drawing.Point(382, 71);
            this.BtnMSYSChange.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnMSYSChange.Name = "BtnMSYSChange";
            this.BtnMSYSChange.Size = new global::System.Drawing.Size(107, 40);
            this.BtnMSYSChange.TabIndex = 25;
            this.BtnMSYSChange.Text = "Change MSYS2 Folder";
            this.BtnMSYSChange.UseVisualStyleBackColor = true;
            // 
            // BtnShortcut
            // 
            this.BtnShortcut.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnShortcut.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            this.BtnShortcut.ForeColor = global::System.Drawing.Color.White;
            this.BtnShortcut.Location = new global::System.Drawing.Point(16, 71);
            this.BtnShortcut.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnShortcut.Name = "BtnShortcut";
            this.BtnShortcut.Size = new global::System.Drawing.Size(107, 40);
            this.BtnShortcut.TabIndex = 24;
            this.BtnShortcut.Text = "Create/Update Shortcut";
            this.BtnShortcut.UseVisualStyleBackColor = true;
            this.BtnShortcut.Visible = false;
            // 
            // BtnMSYSUpdate
            // 
            this.BtnMSYSUpdate.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnMSYSUpdate.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnMSYSUpdate.ForeColor = global::System.Drawing.Color.White;
            this.BtnMSYSUpdate.Location = new global::System.Drawing.Point(382, 17);
            this.BtnMSYSUpdate.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnMSYSUpdate.Name = "BtnMSYSUpdate";
            this.BtnMSYSUpdate.Size = new global::System.Drawing.Size(107, 40);
            this.BtnMSYSUpdate.TabIndex = 23;
            this.BtnMSYSUpdate.Text = "Update MSYS2";
            this.BtnMSYSUpdate.UseVisualStyleBackColor = true;
            // 
            // BtnReinstallDepends
            // 
            this.BtnReinstallDepends.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnReinstallDepends.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnReinstallDepends.ForeColor = global::System.Drawing.Color.White;
            this.BtnReinstallDepends.Location = new global::System.Drawing.Point(260, 17);
            this.BtnReinstallDepends.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnReinstallDepends.Name = "BtnReinstallDepends";
            this.BtnReinstallDepends.Size = new global::System.Drawing.Size(107, 40);
            this.BtnReinstallDepends.TabIndex = 22;
            this.BtnReinstallDepends.Text = "Reinstall Dependencies";
            this.BtnReinstallDepends.UseVisualStyleBackColor = true;
            // 
            // BtnClearRepo
            // 
            this.BtnClearRepo.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnClearRepo.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnClearRepo.ForeColor = global::System.Drawing.Color.White;
            this.BtnClearRepo.Location = new global::System.Drawing.Point(16, 17);
            this.BtnClearRepo.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnClearRepo.Name = "BtnClearRepo";
            this.BtnClearRepo.Size = new global::System.Drawing.Size(107, 40);
            this.BtnClearRepo.TabIndex = 20;
            this.BtnClearRepo.Text = "Clear Repo";
            this.BtnClearRepo.UseVisualStyleBackColor = true;
            this.BtnClearRepo.Visible = false;
            // 
            // BtnClearBuild
            // 
            this.BtnClearBuild.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnClearBuild.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            this.BtnClearBuild.ForeColor = global::System.Drawing.Color.White;
            this.BtnClearBuild.Location = new global::System.Drawing.Point(138, 17);
            this.BtnClearBuild.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnClearBuild.Name = "BtnClearBuild";
            this.BtnClearBuild.Size = new global::System.Drawing.Size(107, 40);
            this.BtnClearBuild.TabIndex = 21;
            this.BtnClearBuild.Text = "Clear G.Repo.Version_pc";
            this.BtnClearBuild.UseVisualStyleBackColor = true;
            this.BtnClearBuild.Visible = false;
            // 
            // PgOptions
            // 
            this.PgOptions.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.PgOptions.Controls.Add(this.BtnCompleteSave);
            this.PgOptions.Controls.Add(this.BtnReShade);
            this.PgOptions.Controls.Add(this.LblBuild);
            this.PgOptions.Controls.Add(this.LblMisc);
            this.PgOptions.Controls.Add(this.LbBuild);
            this.PgOptions.Location = new global::System.Drawing.Point(4, 4);
            this.PgOptions.Margin = new global::System.Windows.Forms.Padding(1);
            this.PgOptions.Name = "PgOptions";
            this.PgOptions.Padding = new global::System.Windows.Forms.Padding(1);
            this.PgOptions.Size = new global::System.Drawing.Size(515, 495);
            this.PgOptions.TabIndex = 1;
            this.PgOptions.Text = "options";
            // 
            // BtnCompleteSave
            // 
            this.BtnCompleteSave.BackColor = global::System.Drawing.Color.FromArgb(47, 49, 54);
            this.BtnCompleteSave.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.BtnCompleteSave.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnCompleteSave.ForeColor = global::System.Drawing.Color.White;
            this.BtnCompleteSave.Location = new global::System.Drawing.Point(277, 254);
            this.BtnCompleteSave.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnCompleteSave.Name = "BtnCompleteSave";
            this.BtnCompleteSave.Size = new global::System.Drawing.Size(73, 45);
            this.BtnCompleteSave.TabIndex = 66;
            this.BtnCompleteSave.Text = "Complete Save";
            this.BtnCompleteSave.UseVisualStyleBackColor = false;
            // 
            // BtnReShade
            // 
            this.BtnReShade.BackColor = global::System.Drawing.Color.FromArgb(47, 49, 54);
            this.BtnReShade.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.BtnReShade.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnReShade.ForeColor = global::System.Drawing.Color.White;
            this.BtnReShade.Location = new global::System.Drawing.Point(193, 254);
            this.BtnReShade.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnReShade.Name = "BtnReShade";
            this.BtnReShade.Size = new global::System.Drawing.Size(73, 45);
            this.BtnReShade.TabIndex = 65;
            this.BtnReShade.Text = "ReShade";
            this.BtnReShade.UseVisualStyleBackColor = false;
            // 
            // LblBuild
            // 
            this.LblBuild.AutoSize = true;
            this.LblBuild.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            this.LblBuild.ForeColor = global::System.Drawing.Color.White;
            this.LblBuild.Location = new global::System.Drawing.Point(143, 28);
            this.LblBuild.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LblBuild.Name = "LblBuild";
            this.LblBuild.Size = new global::System.Drawing.Size(43, 19);
            this.LblBuild.TabIndex = 38;
            this.LblBuild.Text = "build";
            // 
            // LblMisc
            // 
            this.LblMisc.AutoSize = true;
            this.LblMisc.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            this.LblMisc.ForeColor = global::System.Drawing.Color.White;
            this.LblMisc.Location = new global::System.Drawing.Point(147, 254);
            this.LblMisc.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LblMisc.Name = "LblMisc";
            this.LblMisc.Size = new global::System.Drawing.Size(39, 19);
            this.LblMisc.TabIndex = 42;
            this.LblMisc.Text = "misc";
            // 
            // LbBuild
            // 
            this.LbBuild.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LbBuild.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LbBuild.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LbBuild.ForeColor = global::System.Drawing.Color.White;
            this.LbBuild.FormattingEnabled = true;
            this.LbBuild.ItemHeight = 17;
            this.LbBuild.Location = new global::System.Drawing.Point(193, 28);
            this.LbBuild.Margin = new global::System.Windows.Forms.Padding(1);
            this.LbBuild.Name = "LbBuild";
            this.LbBuild.SelectionMode = global::System.Windows.Forms.SelectionMode.MultiSimple;
            this.LbBuild.Size = new global::System.Drawing.Size(227, 221);
            this.LbBuild.TabIndex = 67;
            // 
            // PgSavableOptions
            // 
            this.PgSavableOptions.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.PgSavableOptions.Controls.Add(this.GpbStoreGHCreds);
            this.PgSavableOptions.Controls.Add(this.ChkShortcutIcon);
            this.PgSavableOptions.Controls.Add(this.ChkTutorial);
            this.PgSavableOptions.Controls.Add(this.ChkNoPride);
            this.PgSavableOptions.Controls.Add(this.ChkUpdateRepo);
            this.PgSavableOptions.Controls.Add(this.ChkShortcut);
            this.PgSavableOptions.Controls.Add(this.ChkShallowTextures);
            this.PgSavableOptions.Controls.Add(this.ChkShallowRepo);
            this.PgSavableOptions.Controls.Add(this.ChkAutoLaunch);
            this.PgSavableOptions.Controls.Add(this.ChkOpenFolder);
            this.PgSavableOptions.Controls.Add(this.LblShallow);
            this.PgSavableOptions.Controls.Add(this.LblVersion);
            this.PgSavableOptions.Controls.Add(this.LblRenderAPI);
            this.PgSavableOptions.Controls.Add(this.LbRenderAPI);
            this.PgSavableOptions.Controls.Add(this.LbVersion);
            this.PgSavableOptions.Location = new global::System.Drawing.Point(4, 4);
            this.PgSavableOptions.Margin = new global::System.Windows.Forms.Padding(1);
            this.PgSavableOptions.Name = "PgSavableOptions";
            this.PgSavableOptions.Padding = new global::System.Windows.Forms.Padding(1);
            this.PgSavableOptions.Size = new global::System.Drawing.Size(515, 495);
            this.PgSavableOptions.TabIndex = 6;
            this.PgSavableOptions.Text = "savableOptions";
            // 
            // GpbStoreGHCreds
            // 
            this.GpbStoreGHCreds.Controls.Add(this.ChkStoreGHCredsUser);
            this.GpbStoreGHCreds.Controls.Add(this.ChkStoreGHCredsPerRepo);
            this.GpbStoreGHCreds.Controls.Add(this.ChkStoreGHCredsAllUsers);
            this.GpbStoreGHCreds.ForeColor = global::System.Drawing.Color.White;
            this.GpbStoreGHCreds.Location = new global::System.Drawing.Point(255, 297);
            this.GpbStoreGHCreds.Name = "GpbStoreGHCreds";
            this.GpbStoreGHCreds.Size = new global::System.Drawing.Size(226, 39);
            this.GpbStoreGHCreds.TabIndex = 66;
            this.GpbStoreGHCreds.TabStop = false;
            this.GpbStoreGHCreds.Text = "Store GitHub Credentials on Disk";
            // 
            // ChkStoreGHCredsUser
            // 
            this.ChkStoreGHCredsUser.AutoSize = true;
            this.ChkStoreGHCredsUser.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkStoreGHCredsUser.ForeColor = global::System.Drawing.Color.White;
            this.ChkStoreGHCredsUser.Location = new global::System.Drawing.Point(5, 14);
            this.ChkStoreGHCredsUser.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkStoreGHCredsUser.Name = "ChkStoreGHCredsUser";
            this.ChkStoreGHCredsUser.Size = new global::System.Drawing.Size(56, 23);
            this.ChkStoreGHCredsUser.TabIndex = 62;
            this.ChkStoreGHCredsUser.Text = "User";
            this.ChkStoreGHCredsUser.UseVisualStyleBackColor = true;
            // 
            // ChkStoreGHCredsPerRepo
            // 
            this.ChkStoreGHCredsPerRepo.AutoSize = true;
            this.ChkStoreGHCredsPerRepo.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkStoreGHCredsPerRepo.ForeColor = global::System.Drawing.Color.White;
            this.ChkStoreGHCredsPerRepo.Location = new global::System.Drawing.Point(141, 14);
            this.ChkStoreGHCredsPerRepo.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkStoreGHCredsPerRepo.Name = "ChkStoreGHCredsPerRepo";
            this.ChkStoreGHCredsPerRepo.Size = new global::System.Drawing.Size(84, 23);
            this.ChkStoreGHCredsPerRepo.TabIndex = 65;
            this.ChkStoreGHCredsPerRepo.Text = "Per-Repo";
            this.ChkStoreGHCredsPerRepo.UseVisualStyleBackColor = true;
            // 
            // ChkStoreGHCredsAllUsers
            // 
            this.ChkStoreGHCredsAllUsers.AutoSize = true;
            this.ChkStoreGHCredsAllUsers.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkStoreGHCredsAllUsers.ForeColor = global::System.Drawing.Color.White;
            this.ChkStoreGHCredsAllUsers.Location = new global::System.Drawing.Point(61, 14);
            this.ChkStoreGHCredsAllUsers.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkStoreGHCredsAllUsers.Name = "ChkStoreGHCredsAllUsers";
            this.ChkStoreGHCredsAllUsers.Size = new global::System.Drawing.Size(81, 23);
            this.ChkStoreGHCredsAllUsers.TabIndex = 63;
            this.ChkStoreGHCredsAllUsers.Text = "All Users";
            this.ChkStoreGHCredsAllUsers.UseVisualStyleBackColor = true;
            // 
            // ChkShortcutIcon
            // 
            this.ChkShortcutIcon.AutoSize = true;
            this.ChkShortcutIcon.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkShortcutIcon.ForeColor = global::System.Drawing.Color.White;
            this.ChkShortcutIcon.Location = new global::System.Drawing.Point(255, 197);
            this.ChkShortcutIcon.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkShortcutIcon.Name = "ChkShortcutIcon";
            this.ChkShortcutIcon.Size = new global::System.Drawing.Size(153, 23);
            this.ChkShortcutIcon.TabIndex = 35;
            this.ChkShortcutIcon.Text = "Set Icon on Shortcut";
            this.ChkShortcutIcon.UseVisualStyleBackColor = true;
            // 
            // ChkTutorial
            // 
            this.ChkTutorial.AutoSize = true;
            this.ChkTutorial.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkTutorial.ForeColor = global::System.Drawing.Color.White;
            this.ChkTutorial.Location = new global::System.Drawing.Point(255, 272);
            this.ChkTutorial.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkTutorial.Name = "ChkTutorial";
            this.ChkTutorial.Size = new global::System.Drawing.Size(248, 23);
            this.ChkTutorial.TabIndex = 38;
            this.ChkTutorial.Text = "Enable Tutorial Mode (Flashing Text)";
            this.ChkTutorial.UseVisualStyleBackColor = true;
            // 
            // ChkNoPride
            // 
            this.ChkNoPride.AutoSize = true;
            this.ChkNoPride.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkNoPride.ForeColor = global::System.Drawing.Color.White;
            this.ChkNoPride.Location = new global::System.Drawing.Point(255, 247);
            this.ChkNoPride.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkNoPride.Name = "ChkNoPride";
            this.ChkNoPride.Size = new global::System.Drawing.Size(235, 23);
            this.ChkNoPride.TabIndex = 37;
            this.ChkNoPride.Text = "I Don\'t Like to Tastes teh Rainbow";
            this.ChkNoPride.UseVisualStyleBackColor = true;
            // 
            // ChkUpdateRepo
            // 
            this.ChkUpdateRepo.AutoSize = true;
            this.ChkUpdateRepo.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkUpdateRepo.ForeColor = global::System.Drawing.Color.White;
            this.ChkUpdateRepo.Location = new global::System.Drawing.Point(255, 222);
            this.ChkUpdateRepo.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkUpdateRepo.Name = "ChkUpdateRepo";
            this.ChkUpdateRepo.Size = new global::System.Drawing.Size(108, 23);
            this.ChkUpdateRepo.TabIndex = 36;
            this.ChkUpdateRepo.Text = "Update Repo";
            this.ChkUpdateRepo.UseVisualStyleBackColor = true;
            // 
            // ChkShortcut
            // 
            this.ChkShortcut.AutoSize = true;
            this.ChkShortcut.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkShortcut.ForeColor = global::System.Drawing.Color.White;
            this.ChkShortcut.Location = new global::System.Drawing.Point(3, 298);
            this.ChkShortcut.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkShortcut.Name = "ChkShortcut";
            this.ChkShortcut.Size = new global::System.Drawing.Size(179, 23);
            this.ChkShortcut.TabIndex = 34;
            this.ChkShortcut.Text = "Create Desktop Shortcut";
            this.ChkShortcut.UseVisualStyleBackColor = true;
            // 
            // ChkShallowTextures
            // 
            this.ChkShallowTextures.AutoSize = true;
            this.ChkShallowTextures.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkShallowTextures.ForeColor = global::System.Drawing.Color.White;
            this.ChkShallowTextures.Location = new global::System.Drawing.Point(107, 220);
            this.ChkShallowTextures.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkShallowTextures.Name = "ChkShallowTextures";
            this.ChkShallowTextures.Size = new global::System.Drawing.Size(78, 23);
            this.ChkShallowTextures.TabIndex = 31;
            this.ChkShallowTextures.Text = "Textures";
            this.ChkShallowTextures.UseVisualStyleBackColor = true;
            // 
            // ChkShallowRepo
            // 
            this.ChkShallowRepo.AutoSize = true;
            this.ChkShallowRepo.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkShallowRepo.ForeColor = global::System.Drawing.Color.White;
            this.ChkShallowRepo.Location = new global::System.Drawing.Point(3, 220);
            this.ChkShallowRepo.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkShallowRepo.Name = "ChkShallowRepo";
            this.ChkShallowRepo.Size = new global::System.Drawing.Size(59, 23);
            this.ChkShallowRepo.TabIndex = 30;
            this.ChkShallowRepo.Text = "Repo";
            this.ChkShallowRepo.UseVisualStyleBackColor = true;
            // 
            // ChkAutoLaunch
            // 
            this.ChkAutoLaunch.AutoSize = true;
            this.ChkAutoLaunch.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkAutoLaunch.ForeColor = global::System.Drawing.Color.White;
            this.ChkAutoLaunch.Location = new global::System.Drawing.Point(3, 248);
            this.ChkAutoLaunch.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkAutoLaunch.Name = "ChkAutoLaunch";
            this.ChkAutoLaunch.Size = new global::System.Drawing.Size(251, 23);
            this.ChkAutoLaunch.TabIndex = 32;
            this.ChkAutoLaunch.Text = "Launch Game on Successful Compile";
            this.ChkAutoLaunch.UseVisualStyleBackColor = true;
            // 
            // ChkOpenFolder
            // 
            this.ChkOpenFolder.AutoSize = true;
            this.ChkOpenFolder.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.ChkOpenFolder.ForeColor = global::System.Drawing.Color.White;
            this.ChkOpenFolder.Location = new global::System.Drawing.Point(3, 273);
            this.ChkOpenFolder.Margin = new global::System.Windows.Forms.Padding(2);
            this.ChkOpenFolder.Name = "ChkOpenFolder";
            this.ChkOpenFolder.Size = new global::System.Drawing.Size(243, 23);
            this.ChkOpenFolder.TabIndex = 33;
            this.ChkOpenFolder.Text = "Open Folder on Successful Compile";
            this.ChkOpenFolder.UseVisualStyleBackColor = true;
            // 
            // LblShallow
            // 
            this.LblShallow.AutoSize = true;
            this.LblShallow.Font = new global::System.Drawing.Font("Segoe UI", 10F);
            this.LblShallow.ForeColor = global::System.Drawing.Color.White;
            this.LblShallow.Location = new global::System.Drawing.Point(3, 197);
            this.LblShallow.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LblShallow.Name = "LblShallow";
            this.LblShallow.Size = new global::System.Drawing.Size(205, 19);
            this.LblShallow.TabIndex = 61;
            this.LblShallow.Text = "Download Only Latest Changes:";
            // 
            // LblVersion
            // 
            this.LblVersion.AutoSize = true;
            this.LblVersion.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            this.LblVersion.ForeColor = global::System.Drawing.Color.White;
            this.LblVersion.Location = new global::System.Drawing.Point(77, 12);
            this.LblVersion.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new global::System.Drawing.Size(58, 19);
            this.LblVersion.TabIndex = 52;
            this.LblVersion.Text = "version";
            this.LblVersion.Visible = false;
            // 
            // LblRenderAPI
            // 
            this.LblRenderAPI.AutoSize = true;
            this.LblRenderAPI.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            this.LblRenderAPI.ForeColor = global::System.Drawing.Color.White;
            this.LblRenderAPI.Location = new global::System.Drawing.Point(56, 96);
            this.LblRenderAPI.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LblRenderAPI.Name = "LblRenderAPI";
            this.LblRenderAPI.Size = new global::System.Drawing.Size(81, 19);
            this.LblRenderAPI.TabIndex = 49;
            this.LblRenderAPI.Text = "render API";
            this.LblRenderAPI.Visible = false;
            // 
            // LbRenderAPI
            // 
            this.LbRenderAPI.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LbRenderAPI.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LbRenderAPI.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LbRenderAPI.ForeColor = global::System.Drawing.Color.White;
            this.LbRenderAPI.FormattingEnabled = true;
            this.LbRenderAPI.ItemHeight = 17;
            this.LbRenderAPI.Location = new global::System.Drawing.Point(144, 97);
            this.LbRenderAPI.Margin = new global::System.Windows.Forms.Padding(1);
            this.LbRenderAPI.Name = "LbRenderAPI";
            this.LbRenderAPI.Size = new global::System.Drawing.Size(279, 102);
            this.LbRenderAPI.TabIndex = 29;
            this.LbRenderAPI.Visible = false;
            // 
            // LbVersion
            // 
            this.LbVersion.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LbVersion.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LbVersion.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LbVersion.ForeColor = global::System.Drawing.Color.White;
            this.LbVersion.FormattingEnabled = true;
            this.LbVersion.ItemHeight = 17;
            this.LbVersion.Location = new global::System.Drawing.Point(145, 14);
            this.LbVersion.Margin = new global::System.Windows.Forms.Padding(1);
            this.LbVersion.Name = "LbVersion";
            this.LbVersion.Size = new global::System.Drawing.Size(278, 102);
            this.LbVersion.TabIndex = 28;
            this.LbVersion.Visible = false;
            // 
            // PgConversions
            // 
            this.PgConversions.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.PgConversions.Controls.Add(this.BtnInstallDynOSPacksPageConversions);
            this.PgConversions.Controls.Add(this.LvConversions);
            this.PgConversions.Location = new global::System.Drawing.Point(4, 4);
            this.PgConversions.Margin = new global::System.Windows.Forms.Padding(1);
            this.PgConversions.Name = "PgConversions";
            this.PgConversions.Size = new global::System.Drawing.Size(515, 495);
            this.PgConversions.TabIndex = 7;
            this.PgConversions.Text = "conversions";
            // 
            // BtnInstallDynOSPacksPageConversions
            // 
            this.BtnInstallDynOSPacksPageConversions.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnInstallDynOSPacksPageConversions.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnInstallDynOSPacksPageConversions.ForeColor = global::System.Drawing.Color.White;
            this.BtnInstallDynOSPacksPageConversions.Location = new global::System.Drawing.Point(182, 135);
            this.BtnInstallDynOSPacksPageConversions.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnInstallDynOSPacksPageConversions.Name = "BtnInstallDynOSPacksPageConversions";
            this.BtnInstallDynOSPacksPageConversions.Size = new global::System.Drawing.Size(140, 58);
            this.BtnInstallDynOSPacksPageConversions.TabIndex = 39;
            this.BtnInstallDynOSPacksPageConversions.Text = "Install DynOS Packs";
            this.BtnInstallDynOSPacksPageConversions.UseVisualStyleBackColor = true;
            this.BtnInstallDynOSPacksPageConversions.Visible = false;
            // 
            // LvConversions
            // 
            this.LvConversions.AutoArrange = false;
            this.LvConversions.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LvConversions.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LvConversions.CheckBoxes = true;
            this.LvConversions.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.ClmConversionsName,
            this.ClmConversionsAuthor,
            this.ClmConversionsPreview});
            this.LvConversions.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LvConversions.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LvConversions.ForeColor = global::System.Drawing.Color.White;
            this.LvConversions.FullRowSelect = true;
            this.LvConversions.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvConversions.HideSelection = false;
            this.LvConversions.LabelWrap = false;
            this.LvConversions.Location = new global::System.Drawing.Point(0, 0);
            this.LvConversions.Margin = new global::System.Windows.Forms.Padding(1);
            this.LvConversions.MultiSelect = false;
            this.LvConversions.Name = "LvConversions";
            this.LvConversions.Scrollable = false;
            this.LvConversions.ShowItemToolTips = true;
            this.LvConversions.Size = new global::System.Drawing.Size(515, 495);
            this.LvConversions.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            this.LvConversions.TabIndex = 31;
            this.LvConversions.TabStop = false;
            this.LvConversions.UseCompatibleStateImageBehavior = false;
            this.LvConversions.View = global::System.Windows.Forms.View.Details;
            // 
            // ClmConversionsName
            // 
            this.ClmConversionsName.Text = "Name";
            this.ClmConversionsName.Width = 210;
            // 
            // ClmConversionsAuthor
            // 
            this.ClmConversionsAuthor.Text = "Author";
            this.ClmConversionsAuthor.Width = 200;
            // 
            // ClmConversionsPreview
            // 
            this.ClmConversionsPreview.Text = "Preview";
            this.ClmConversionsPreview.Width = 70;
            // 
            // PgModels
            // 
            this.PgModels.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.PgModels.Controls.Add(this.BtnPeach);
            this.PgModels.Controls.Add(this.BtnWario);
            this.PgModels.Controls.Add(this.BtnInstallDynOSPacksPageModels);
            this.PgModels.Controls.Add(this.BtnOther);
            this.PgModels.Controls.Add(this.BtnMario);
            this.PgModels.Controls.Add(this.BtnPack);
            this.PgModels.Controls.Add(this.BtnLuigi);
            this.PgModels.Controls.Add(this.BtnRestoreActors);
            this.PgModels.Controls.Add(this.LvPack);
            this.PgModels.Controls.Add(this.LvOther);
            this.PgModels.Controls.Add(this.LvMario);
            this.PgModels.Controls.Add(this.LvLuigi);
            this.PgModels.Controls.Add(this.LvWario);
            this.PgModels.Controls.Add(this.LvPeach);
            this.PgModels.Location = new global::System.Drawing.Point(4, 4);
            this.PgModels.Margin = new global::System.Windows.Forms.Padding(1);
            this.PgModels.Name = "PgModels";
            this.PgModels.Size = new global::System.Drawing.Size(515, 495);
            this.PgModels.TabIndex = 3;
            this.PgModels.Text = "models";
            // 
            // BtnPeach
            // 
            this.BtnPeach.BackColor = global::System.Drawing.Color.FromArgb(242, 150, 175);
            this.BtnPeach.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnPeach.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnPeach.ForeColor = global::System.Drawing.Color.Black;
            this.BtnPeach.Location = new global::System.Drawing.Point(180, 361);
            this.BtnPeach.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnPeach.Name = "BtnPeach";
            this.BtnPeach.Size = new global::System.Drawing.Size(73, 39);
            this.BtnPeach.TabIndex = 69;
            this.BtnPeach.Text = "Peach";
            this.BtnPeach.UseVisualStyleBackColor = false;
            this.BtnPeach.Visible = false;
            // 
            // BtnWario
            // 
            this.BtnWario.BackColor = global::System.Drawing.Color.Gold;
            this.BtnWario.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnWario.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnWario.ForeColor = global::System.Drawing.Color.Black;
            this.BtnWario.Location = new global::System.Drawing.Point(324, 361);
            this.BtnWario.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnWario.Name = "BtnWario";
            this.BtnWario.Size = new global::System.Drawing.Size(73, 39);
            this.BtnWario.TabIndex = 44;
            this.BtnWario.Text = "Wario";
            this.BtnWario.UseVisualStyleBackColor = false;
            this.BtnWario.Visible = false;
            // 
            // BtnInstallDynOSPacksPageModels
            // 
            this.BtnInstallDynOSPacksPageModels.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnInstallDynOSPacksPageModels.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnInstallDynOSPacksPageModels.ForeColor = global::System.Drawing.Color.White;
            this.BtnInstallDynOSPacksPageModels.Location = new global::System.Drawing.Point(182, 155);
            this.BtnInstallDynOSPacksPageModels.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnInstallDynOSPacksPageModels.Name = "BtnInstallDynOSPacksPageModels";
            this.BtnInstallDynOSPacksPageModels.Size = new global::System.Drawing.Size(140, 58);
            this.BtnInstallDynOSPacksPageModels.TabIndex = 40;
            this.BtnInstallDynOSPacksPageModels.Text = "Install DynOS Packs";
            this.BtnInstallDynOSPacksPageModels.UseVisualStyleBackColor = true;
            this.BtnInstallDynOSPacksPageModels.Visible = false;
            // 
            // BtnOther
            // 
            this.BtnOther.BackColor = global::System.Drawing.Color.Lavender;
            this.BtnOther.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnOther.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnOther.ForeColor = global::System.Drawing.Color.Black;
            this.BtnOther.Location = new global::System.Drawing.Point(396, 361);
            this.BtnOther.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnOther.Name = "BtnOther";
            this.BtnOther.Size = new global::System.Drawing.Size(73, 39);
            this.BtnOther.TabIndex = 45;
            this.BtnOther.Text = "Other";
            this.BtnOther.UseVisualStyleBackColor = false;
            // 
            // BtnMario
            // 
            this.BtnMario.BackColor = global::System.Drawing.Color.OrangeRed;
            this.BtnMario.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnMario.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnMario.ForeColor = global::System.Drawing.Color.Black;
            this.BtnMario.Location = new global::System.Drawing.Point(108, 361);
            this.BtnMario.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnMario.Name = "BtnMario";
            this.BtnMario.Size = new global::System.Drawing.Size(73, 39);
            this.BtnMario.TabIndex = 42;
            this.BtnMario.Text = "Mario";
            this.BtnMario.UseVisualStyleBackColor = false;
            // 
            // BtnPack
            // 
            this.BtnPack.BackColor = global::System.Drawing.Color.LightSkyBlue;
            this.BtnPack.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnPack.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnPack.ForeColor = global::System.Drawing.Color.Black;
            this.BtnPack.Location = new global::System.Drawing.Point(36, 361);
            this.BtnPack.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnPack.Name = "BtnPack";
            this.BtnPack.Size = new global::System.Drawing.Size(73, 39);
            this.BtnPack.TabIndex = 41;
            this.BtnPack.Text = "Pack";
            this.BtnPack.UseVisualStyleBackColor = false;
            // 
            // BtnLuigi
            // 
            this.BtnLuigi.BackColor = global::System.Drawing.Color.LawnGreen;
            this.BtnLuigi.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnLuigi.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnLuigi.ForeColor = global::System.Drawing.Color.Black;
            this.BtnLuigi.Location = new global::System.Drawing.Point(252, 361);
            this.BtnLuigi.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnLuigi.Name = "BtnLuigi";
            this.BtnLuigi.Size = new global::System.Drawing.Size(73, 39);
            this.BtnLuigi.TabIndex = 43;
            this.BtnLuigi.Text = "Luigi";
            this.BtnLuigi.UseVisualStyleBackColor = false;
            this.BtnLuigi.Visible = false;
            // 
            // BtnRestoreActors
            // 
            this.BtnRestoreActors.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnRestoreActors.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Bold);
            this.BtnRestoreActors.ForeColor = global::System.Drawing.Color.White;
            this.BtnRestoreActors.Location = new global::System.Drawing.Point(160, 407);
            this.BtnRestoreActors.Name = "BtnRestoreActors";
            this.BtnRestoreActors.Size = new global::System.Drawing.Size(184, 30);
            this.BtnRestoreActors.TabIndex = 46;
            this.BtnRestoreActors.Text = "Restore Actors Folder";
            this.BtnRestoreActors.UseVisualStyleBackColor = true;
            // 
            // LvPack
            // 
            this.LvPack.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LvPack.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LvPack.CheckBoxes = true;
            this.LvPack.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.ClmPackName,
            this.ClmPackAuthor,
            this.ClmPackPreview});
            this.LvPack.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LvPack.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LvPack.ForeColor = global::System.Drawing.Color.White;
            this.LvPack.FullRowSelect = true;
            this.LvPack.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvPack.HideSelection = false;
            this.LvPack.LabelWrap = false;
            this.LvPack.Location = new global::System.Drawing.Point(0, 0);
            this.LvPack.MultiSelect = false;
            this.LvPack.Name = "LvPack";
            this.LvPack.Scrollable = false;
            this.LvPack.ShowItemToolTips = true;
            this.LvPack.Size = new global::System.Drawing.Size(515, 495);
            this.LvPack.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            this.LvPack.TabIndex = 32;
            this.LvPack.TabStop = false;
            this.LvPack.UseCompatibleStateImageBehavior = false;
            this.LvPack.View = global::System.Windows.Forms.View.Details;
            // 
            // ClmPackName
            // 
            this.ClmPackName.Text = "Name";
            this.ClmPackName.Width = 210;
            // 
            // ClmPackAuthor
            // 
            this.ClmPackAuthor.Text = "Author";
            this.ClmPackAuthor.Width = 200;
            // 
            // ClmPackPreview
            // 
            this.ClmPackPreview.Text = "Preview";
            this.ClmPackPreview.Width = 70;
            // 
            // LvOther
            // 
            this.LvOther.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LvOther.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LvOther.CheckBoxes = true;
            this.LvOther.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.ClmOtherName,
            this.ClmOtherAuthor,
            this.ClmOtherPreview});
            this.LvOther.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LvOther.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LvOther.ForeColor = global::System.Drawing.Color.White;
            this.LvOther.FullRowSelect = true;
            this.LvOther.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvOther.HideSelection = false;
            this.LvOther.LabelWrap = false;
            this.LvOther.Location = new global::System.Drawing.Point(0, 0);
            this.LvOther.Name = "LvOther";
            this.LvOther.Scrollable = false;
            this.LvOther.ShowItemToolTips = true;
            this.LvOther.Size = new global::System.Drawing.Size(515, 495);
            this.LvOther.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            this.LvOther.TabIndex = 66;
            this.LvOther.TabStop = false;
            this.LvOther.UseCompatibleStateImageBehavior = false;
            this.LvOther.View = global::System.Windows.Forms.View.Details;
            // 
            // ClmOtherName
            // 
            this.ClmOtherName.Text = "Name";
            this.ClmOtherName.Width = 210;
            // 
            // ClmOtherAuthor
            // 
            this.ClmOtherAuthor.Text = "Author";
            this.ClmOtherAuthor.Width = 200;
            // 
            // ClmOtherPreview
            // 
            this.ClmOtherPreview.Text = "Preview";
            this.ClmOtherPreview.Width = 70;
            // 
            // LvMario
            // 
            this.LvMario.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LvMario.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LvMario.CheckBoxes = true;
            this.LvMario.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.ClmMarioName,
            this.ClmMarioAuthor,
            this.ClmMarioPreview});
            this.LvMario.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LvMario.ForeColor = global::System.Drawing.Color.White;
            this.LvMario.FullRowSelect = true;
            this.LvMario.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvMario.HideSelection = false;
            this.LvMario.LabelWrap = false;
            this.LvMario.Location = new global::System.Drawing.Point(0, 0);
            this.LvMario.MultiSelect = false;
            this.LvMario.Name = "LvMario";
            this.LvMario.ShowItemToolTips = true;
            this.LvMario.Size = new global::System.Drawing.Size(515, 364);
            this.LvMario.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            this.LvMario.TabIndex = 64;
            this.LvMario.TabStop = false;
            this.LvMario.UseCompatibleStateImageBehavior = false;
            this.LvMario.View = global::System.Windows.Forms.View.Details;
            // 
            // ClmMarioName
            // 
            this.ClmMarioName.Text = "Name";
            this.ClmMarioName.Width = 210;
            // 
            // ClmMarioAuthor
            // 
            this.ClmMarioAuthor.Text = "Author";
            this.ClmMarioAuthor.Width = 200;
            // 
            // ClmMarioPreview
            // 
            this.ClmMarioPreview.Text = "Preview";
            this.ClmMarioPreview.Width = 70;
            // 
            // LvLuigi
            // 
            this.LvLuigi.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LvLuigi.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LvLuigi.CheckBoxes = true;
            this.LvLuigi.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.ClmLuigiName,
            this.ClmLuigiAuthor,
            this.ClmLuigiPreview});
            this.LvLuigi.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LvLuigi.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LvLuigi.ForeColor = global::System.Drawing.Color.White;
            this.LvLuigi.FullRowSelect = true;
            this.LvLuigi.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvLuigi.HideSelection = false;
            this.LvLuigi.LabelWrap = false;
            this.LvLuigi.Location = new global::System.Drawing.Point(0, 0);
            this.LvLuigi.MultiSelect = false;
            this.LvLuigi.Name = "LvLuigi";
            this.LvLuigi.Scrollable = false;
            this.LvLuigi.ShowItemToolTips = true;
            this.LvLuigi.Size = new global::System.Drawing.Size(515, 495);
            this.LvLuigi.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            this.LvLuigi.TabIndex = 65;
            this.LvLuigi.TabStop = false;
            this.LvLuigi.UseCompatibleStateImageBehavior = false;
            this.LvLuigi.View = global::System.Windows.Forms.View.Details;
            // 
            // ClmLuigiName
            // 
            this.ClmLuigiName.Text = "Name";
            this.ClmLuigiName.Width = 210;
            // 
            // ClmLuigiAuthor
            // 
            this.ClmLuigiAuthor.Text = "Author";
            this.ClmLuigiAuthor.Width = 200;
            // 
            // ClmLuigiPreview
            // 
            this.ClmLuigiPreview.Text = "Preview";
            this.ClmLuigiPreview.Width = 70;
            // 
            // LvWario
            // 
            this.LvWario.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LvWario.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LvWario.CheckBoxes = true;
            this.LvWario.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.ClmWarioName,
            this.ClmWarioAuthor,
            this.ClmWarioPreview});
            this.LvWario.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LvWario.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LvWario.ForeColor = global::System.Drawing.Color.White;
            this.LvWario.FullRowSelect = true;
            this.LvWario.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvWario.HideSelection = false;
            this.LvWario.LabelWrap = false;
            this.LvWario.Location = new global::System.Drawing.Point(0, 0);
            this.LvWario.MultiSelect = false;
            this.LvWario.Name = "LvWario";
            this.LvWario.Scrollable = false;
            this.LvWario.ShowItemToolTips = true;
            this.LvWario.Size = new global::System.Drawing.Size(515, 495);
            this.LvWario.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            this.LvWario.TabIndex = 68;
            this.LvWario.TabStop = false;
            this.LvWario.UseCompatibleStateImageBehavior = false;
            this.LvWario.View = global::System.Windows.Forms.View.Details;
            // 
            // ClmWarioName
            // 
            this.ClmWarioName.Text = "Name";
            this.ClmWarioName.Width = 210;
            // 
            // ClmWarioAuthor
            // 
            this.ClmWarioAuthor.Text = "Author";
            this.ClmWarioAuthor.Width = 200;
            // 
            // ClmWarioPreview
            // 
            this.ClmWarioPreview.Text = "Preview";
            this.ClmWarioPreview.Width = 70;
            // 
            // LvPeach
            // 
            this.LvPeach.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LvPeach.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LvPeach.CheckBoxes = true;
            this.LvPeach.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.ClmPeachName,
            this.ClmPeachAuthor,
            this.ClmPeachPreview});
            this.LvPeach.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LvPeach.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LvPeach.ForeColor = global::System.Drawing.Color.White;
            this.LvPeach.FullRowSelect = true;
            this.LvPeach.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvPeach.HideSelection = false;
            this.LvPeach.LabelWrap = false;
            this.LvPeach.Location = new global::System.Drawing.Point(0, 0);
            this.LvPeach.MultiSelect = false;
            this.LvPeach.Name = "LvPeach";
            this.LvPeach.Scrollable = false;
            this.LvPeach.ShowItemToolTips = true;
            this.LvPeach.Size = new global::System.Drawing.Size(515, 495);
            this.LvPeach.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            this.LvPeach.TabIndex = 70;
            this.LvPeach.TabStop = false;
            this.LvPeach.UseCompatibleStateImageBehavior = false;
            this.LvPeach.View = global::System.Windows.Forms.View.Details;
            // 
            // ClmPeachName
            // 
            this.ClmPeachName.Text = "Name";
            this.ClmPeachName.Width = 210;
            // 
            // ClmPeachAuthor
            // 
            this.ClmPeachAuthor.Text = "Author";
            this.ClmPeachAuthor.Width = 200;
            // 
            // ClmPeachPreview
            // 
            this.ClmPeachPreview.Text = "Preview";
            this.ClmPeachPreview.Width = 70;
            // 
            // PgDynOS
            // 
            this.PgDynOS.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.PgDynOS.Controls.Add(this.LbDynOSPacks);
            this.PgDynOS.Controls.Add(this.BtnDynOSPacksDeleteSelected);
            this.PgDynOS.Controls.Add(this.BtnDynOSPacksDelete);
            this.PgDynOS.Controls.Add(this.BtnDynOSPacksAdd);
            this.PgDynOS.Controls.Add(this.LblDynOSPacks);
            this.PgDynOS.Location = new global::System.Drawing.Point(4, 4);
            this.PgDynOS.Name = "PgDynOS";
            this.PgDynOS.Size = new global::System.Drawing.Size(515, 495);
            this.PgDynOS.TabIndex = 9;
            this.PgDynOS.Text = "DynOS";
            // 
            // LbDynOSPacks
            // 
            this.LbDynOSPacks.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
            this.LbDynOSPacks.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LbDynOSPacks.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LbDynOSPacks.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LbDynOSPacks.ForeColor = global::System.Drawing.Color.White;
            this.LbDynOSPacks.FormattingEnabled = true;
            this.LbDynOSPacks.ItemHeight = 15;
            this.LbDynOSPacks.Location = new global::System.Drawing.Point(77, 69);
            this.LbDynOSPacks.Margin = new global::System.Windows.Forms.Padding(1);
            this.LbDynOSPacks.MinimumSize = new global::System.Drawing.Size(200, 120);
            this.LbDynOSPacks.Name = "LbDynOSPacks";
            this.LbDynOSPacks.SelectionMode = global::System.Windows.Forms.SelectionMode.MultiSimple;
            this.LbDynOSPacks.Size = new global::System.Drawing.Size(364, 390);
            this.LbDynOSPacks.TabIndex = 50;
            this.LbDynOSPacks.Visible = false;
            // 
            // BtnDynOSPacksDeleteSelected
            // 
            this.BtnDynOSPacksDeleteSelected.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnDynOSPacksDeleteSelected.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnDynOSPacksDeleteSelected.ForeColor = global::System.Drawing.Color.White;
            this.BtnDynOSPacksDeleteSelected.Location = new global::System.Drawing.Point(323, 8);
            this.BtnDynOSPacksDeleteSelected.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnDynOSPacksDeleteSelected.Name = "BtnDynOSPacksDeleteSelected";
            this.BtnDynOSPacksDeleteSelected.Size = new global::System.Drawing.Size(107, 39);
            this.BtnDynOSPacksDeleteSelected.TabIndex = 49;
            this.BtnDynOSPacksDeleteSelected.Text = "Delete Selected DynOS Pack/s";
            this.BtnDynOSPacksDeleteSelected.UseVisualStyleBackColor = true;
            this.BtnDynOSPacksDeleteSelected.Visible = false;
            // 
            // BtnDynOSPacksDelete
            // 
            this.BtnDynOSPacksDelete.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnDynOSPacksDelete.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnDynOSPacksDelete.ForeColor = global::System.Drawing.Color.White;
            this.BtnDynOSPacksDelete.Location = new global::System.Drawing.Point(204, 8);
            this.BtnDynOSPacksDelete.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnDynOSPacksDelete.Name = "BtnDynOSPacksDelete";
            this.BtnDynOSPacksDelete.Size = new global::System.Drawing.Size(107, 39);
            this.BtnDynOSPacksDelete.TabIndex = 48;
            this.BtnDynOSPacksDelete.Text = "Delete DynOS Pack/All DynOS Packs";
            this.BtnDynOSPacksDelete.UseVisualStyleBackColor = true;
            this.BtnDynOSPacksDelete.Visible = false;
            // 
            // BtnDynOSPacksAdd
            // 
            this.BtnDynOSPacksAdd.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnDynOSPacksAdd.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnDynOSPacksAdd.ForeColor = global::System.Drawing.Color.White;
            this.BtnDynOSPacksAdd.Location = new global::System.Drawing.Point(84, 8);
            this.BtnDynOSPacksAdd.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnDynOSPacksAdd.Name = "BtnDynOSPacksAdd";
            this.BtnDynOSPacksAdd.Size = new global::System.Drawing.Size(107, 39);
            this.BtnDynOSPacksAdd.TabIndex = 47;
            this.BtnDynOSPacksAdd.Text = "Add DynOS Pack";
            this.BtnDynOSPacksAdd.UseVisualStyleBackColor = true;
            // 
            // LblDynOSPacks
            // 
            this.LblDynOSPacks.AutoSize = true;
            this.LblDynOSPacks.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LblDynOSPacks.ForeColor = global::System.Drawing.Color.White;
            this.LblDynOSPacks.Location = new global::System.Drawing.Point(74, 53);
            this.LblDynOSPacks.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LblDynOSPacks.Name = "LblDynOSPacks";
            this.LblDynOSPacks.Size = new global::System.Drawing.Size(79, 15);
            this.LblDynOSPacks.TabIndex = 75;
            this.LblDynOSPacks.Text = "DynOS packs";
            // 
            // PgPatches
            // 
            this.PgPatches.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.PgPatches.Controls.Add(this.LblPatchesInstalled);
            this.PgPatches.Controls.Add(this.LbPatchesInstalled);
            this.PgPatches.Controls.Add(this.BtnCustomPatchesDeleteSelected);
            this.PgPatches.Controls.Add(this.BtnCustomPatchesDelete);
            this.PgPatches.Controls.Add(this.BtnCustomPatchesAdd);
            this.PgPatches.Controls.Add(this.BtnPatchesUninstall);
            this.PgPatches.Controls.Add(this.LblCustomPatches);
            this.PgPatches.Controls.Add(this.LbCustomPatches);
            this.PgPatches.Controls.Add(this.LvPatches);
            this.PgPatches.Location = new global::System.Drawing.Point(4, 4);
            this.PgPatches.Margin = new global::System.Windows.Forms.Padding(1);
            this.PgPatches.Name = "PgPatches";
            this.PgPatches.Size = new global::System.Drawing.Size(515, 495);
            this.PgPatches.TabIndex = 2;
            this.PgPatches.Text = "patches";
            // 
            // LblPatchesInstalled
            // 
            this.LblPatchesInstalled.AutoSize = true;
            this.LblPatchesInstalled.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LblPatchesInstalled.ForeColor = global::System.Drawing.Color.White;
            this.LblPatchesInstalled.Location = new global::System.Drawing.Point(-1, 367);
            this.LblPatchesInstalled.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LblPatchesInstalled.Name = "LblPatchesInstalled";
            this.LblPatchesInstalled.Size = new global::System.Drawing.Size(99, 15);
            this.LblPatchesInstalled.TabIndex = 66;
            this.LblPatchesInstalled.Text = "installed patches";
            this.LblPatchesInstalled.Visible = false;
            // 
            // LbPatchesInstalled
            // 
            this.LbPatchesInstalled.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
            this.LbPatchesInstalled.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LbPatchesInstalled.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LbPatchesInstalled.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LbPatchesInstalled.ForeColor = global::System.Drawing.Color.White;
            this.LbPatchesInstalled.FormattingEnabled = true;
            this.LbPatchesInstalled.ItemHeight = 15;
            this.LbPatchesInstalled.Location = new global::System.Drawing.Point(2, 384);
            this.LbPatchesInstalled.Margin = new global::System.Windows.Forms.Padding(1);
            this.LbPatchesInstalled.MinimumSize = new global::System.Drawing.Size(250, 60);
            this.LbPatchesInstalled.Name = "LbPatchesInstalled";
            this.LbPatchesInstalled.SelectionMode = global::System.Windows.Forms.SelectionMode.MultiSimple;
            this.LbPatchesInstalled.Size = new global::System.Drawing.Size(250, 60);
            this.LbPatchesInstalled.TabIndex = 55;
            this.LbPatchesInstalled.Visible = false;
            // 
            // BtnCustomPatchesDeleteSelected
            // 
            this.BtnCustomPatchesDeleteSelected.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnCustomPatchesDeleteSelected.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnCustomPatchesDeleteSelected.ForeColor = global::System.Drawing.Color.White;
            this.BtnCustomPatchesDeleteSelected.Location = new global::System.Drawing.Point(378, 317);
            this.BtnCustomPatchesDeleteSelected.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnCustomPatchesDeleteSelected.Name = "BtnCustomPatchesDeleteSelected";
            this.BtnCustomPatchesDeleteSelected.Size = new global::System.Drawing.Size(107, 39);
            this.BtnCustomPatchesDeleteSelected.TabIndex = 54;
            this.BtnCustomPatchesDeleteSelected.Text = "Delete Selected Custom Patch/es";
            this.BtnCustomPatchesDeleteSelected.UseVisualStyleBackColor = true;
            this.BtnCustomPatchesDeleteSelected.Visible = false;
            // 
            // BtnCustomPatchesDelete
            // 
            this.BtnCustomPatchesDelete.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnCustomPatchesDelete.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnCustomPatchesDelete.ForeColor = global::System.Drawing.Color.White;
            this.BtnCustomPatchesDelete.Location = new global::System.Drawing.Point(259, 317);
            this.BtnCustomPatchesDelete.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnCustomPatchesDelete.Name = "BtnCustomPatchesDelete";
            this.BtnCustomPatchesDelete.Size = new global::System.Drawing.Size(107, 39);
            this.BtnCustomPatchesDelete.TabIndex = 53;
            this.BtnCustomPatchesDelete.Text = "Delete Custom Patch/All Patches";
            this.BtnCustomPatchesDelete.UseVisualStyleBackColor = true;
            this.BtnCustomPatchesDelete.Visible = false;
            // 
            // BtnCustomPatchesAdd
            // 
            this.BtnCustomPatchesAdd.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnCustomPatchesAdd.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnCustomPatchesAdd.ForeColor = global::System.Drawing.Color.White;
            this.BtnCustomPatchesAdd.Location = new global::System.Drawing.Point(139, 317);
            this.BtnCustomPatchesAdd.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnCustomPatchesAdd.Name = "BtnCustomPatchesAdd";
            this.BtnCustomPatchesAdd.Size = new global::System.Drawing.Size(107, 39);
            this.BtnCustomPatchesAdd.TabIndex = 52;
            this.BtnCustomPatchesAdd.Text = "Add Custom Patch";
            this.BtnCustomPatchesAdd.UseVisualStyleBackColor = true;
            // 
            // BtnPatchesUninstall
            // 
            this.BtnPatchesUninstall.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnPatchesUninstall.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnPatchesUninstall.ForeColor = global::System.Drawing.Color.White;
            this.BtnPatchesUninstall.Location = new global::System.Drawing.Point(19, 317);
            this.BtnPatchesUninstall.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnPatchesUninstall.Name = "BtnPatchesUninstall";
            this.BtnPatchesUninstall.Size = new global::System.Drawing.Size(107, 39);
            this.BtnPatchesUninstall.TabIndex = 51;
            this.BtnPatchesUninstall.Text = "Uninstall Selected Patch/es";
            this.BtnPatchesUninstall.UseVisualStyleBackColor = true;
            this.BtnPatchesUninstall.Visible = false;
            // 
            // LblCustomPatches
            // 
            this.LblCustomPatches.AutoSize = true;
            this.LblCustomPatches.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LblCustomPatches.ForeColor = global::System.Drawing.Color.White;
            this.LblCustomPatches.Location = new global::System.Drawing.Point(250, 367);
            this.LblCustomPatches.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LblCustomPatches.Name = "LblCustomPatches";
            this.LblCustomPatches.Size = new global::System.Drawing.Size(94, 15);
            this.LblCustomPatches.TabIndex = 61;
            this.LblCustomPatches.Text = "custom patches";
            this.LblCustomPatches.Visible = false;
            // 
            // LbCustomPatches
            // 
            this.LbCustomPatches.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
            this.LbCustomPatches.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LbCustomPatches.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LbCustomPatches.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LbCustomPatches.ForeColor = global::System.Drawing.Color.White;
            this.LbCustomPatches.FormattingEnabled = true;
            this.LbCustomPatches.ItemHeight = 15;
            this.LbCustomPatches.Location = new global::System.Drawing.Point(253, 384);
            this.LbCustomPatches.Margin = new global::System.Windows.Forms.Padding(1);
            this.LbCustomPatches.MinimumSize = new global::System.Drawing.Size(250, 60);
            this.LbCustomPatches.Name = "LbCustomPatches";
            this.LbCustomPatches.SelectionMode = global::System.Windows.Forms.SelectionMode.MultiSimple;
            this.LbCustomPatches.Size = new global::System.Drawing.Size(250, 60);
            this.LbCustomPatches.TabIndex = 56;
            this.LbCustomPatches.Visible = false;
            // 
            // LvPatches
            // 
            this.LvPatches.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LvPatches.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LvPatches.CheckBoxes = true;
            this.LvPatches.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.ClmPatchesName,
            this.ClmPatchesVersion,
            this.ClmPatchesAuthor});
            this.LvPatches.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LvPatches.ForeColor = global::System.Drawing.Color.White;
            this.LvPatches.FullRowSelect = true;
            this.LvPatches.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvPatches.HideSelection = false;
            this.LvPatches.LabelWrap = false;
            this.LvPatches.Location = new global::System.Drawing.Point(0, 0);
            this.LvPatches.Name = "LvPatches";
            this.LvPatches.ShowItemToolTips = true;
            this.LvPatches.Size = new global::System.Drawing.Size(515, 322);
            this.LvPatches.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            this.LvPatches.TabIndex = 68;
            this.LvPatches.TabStop = false;
            this.LvPatches.UseCompatibleStateImageBehavior = false;
            this.LvPatches.View = global::System.Windows.Forms.View.Details;
            // 
            // ClmPatchesName
            // 
            this.ClmPatchesName.Text = "Name";
            this.ClmPatchesName.Width = 210;
            // 
            // ClmPatchesVersion
            // 
            this.ClmPatchesVersion.Text = "Version";
            this.ClmPatchesVersion.Width = 70;
            // 
            // ClmPatchesAuthor
            // 
            this.ClmPatchesAuthor.Text = "Author";
            this.ClmPatchesAuthor.Width = 200;
            // 
            // PgTextures
            // 
            this.PgTextures.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.PgTextures.Controls.Add(this.LnkInfoCredits);
            this.PgTextures.Controls.Add(this.BtnTexturesUninstall);
            this.PgTextures.Controls.Add(this.LblTexturesInstalled);
            this.PgTextures.Controls.Add(this.LbTexturesInstalled);
            this.PgTextures.Controls.Add(this.LbTextures);
            this.PgTextures.Controls.Add(this.BtnTexturesInstallUpdate);
            this.PgTextures.Location = new global::System.Drawing.Point(4, 4);
            this.PgTextures.Margin = new global::System.Windows.Forms.Padding(1);
            this.PgTextures.Name = "PgTextures";
            this.PgTextures.Size = new global::System.Drawing.Size(515, 495);
            this.PgTextures.TabIndex = 4;
            this.PgTextures.Text = "textures";
            // 
            // BtnTexturesUninstall
            // 
            this.BtnTexturesUninstall.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnTexturesUninstall.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnTexturesUninstall.ForeColor = global::System.Drawing.Color.White;
            this.BtnTexturesUninstall.Location = new global::System.Drawing.Point(250, 275);
            this.BtnTexturesUninstall.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnTexturesUninstall.Name = "BtnTexturesUninstall";
            this.BtnTexturesUninstall.Size = new global::System.Drawing.Size(107, 39);
            this.BtnTexturesUninstall.TabIndex = 59;
            this.BtnTexturesUninstall.Text = "Uninstall";
            this.BtnTexturesUninstall.UseVisualStyleBackColor = true;
            this.BtnTexturesUninstall.Visible = false;
            // 
            // LblTexturesInstalled
            // 
            this.LblTexturesInstalled.AutoSize = true;
            this.LblTexturesInstalled.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LblTexturesInstalled.ForeColor = global::System.Drawing.Color.White;
            this.LblTexturesInstalled.Location = new global::System.Drawing.Point(79, 321);
            this.LblTexturesInstalled.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LblTexturesInstalled.Name = "LblTexturesInstalled";
            this.LblTexturesInstalled.Size = new global::System.Drawing.Size(53, 15);
            this.LblTexturesInstalled.TabIndex = 56;
            this.LblTexturesInstalled.Text = "installed";
            // 
            // LbTexturesInstalled
            // 
            this.LbTexturesInstalled.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
            this.LbTexturesInstalled.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LbTexturesInstalled.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LbTexturesInstalled.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LbTexturesInstalled.ForeColor = global::System.Drawing.Color.White;
            this.LbTexturesInstalled.FormattingEnabled = true;
            this.LbTexturesInstalled.ItemHeight = 15;
            this.LbTexturesInstalled.Location = new global::System.Drawing.Point(82, 337);
            this.LbTexturesInstalled.Margin = new global::System.Windows.Forms.Padding(1);
            this.LbTexturesInstalled.MinimumSize = new global::System.Drawing.Size(200, 120);
            this.LbTexturesInstalled.Name = "LbTexturesInstalled";
            this.LbTexturesInstalled.SelectionMode = global::System.Windows.Forms.SelectionMode.MultiSimple;
            this.LbTexturesInstalled.Size = new global::System.Drawing.Size(364, 120);
            this.LbTexturesInstalled.TabIndex = 60;
            this.LbTexturesInstalled.Visible = false;
            // 
            // BtnTexturesInstallUpdate
            // 
            this.BtnTexturesInstallUpdate.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnTexturesInstallUpdate.Font = new global::System.Drawing.Font("Segoe UI", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnTexturesInstallUpdate.ForeColor = global::System.Drawing.Color.White;
            this.BtnTexturesInstallUpdate.Location = new global::System.Drawing.Point(128, 275);
            this.BtnTexturesInstallUpdate.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnTexturesInstallUpdate.Name = "BtnTexturesInstallUpdate";
            this.BtnTexturesInstallUpdate.Size = new global::System.Drawing.Size(107, 39);
            this.BtnTexturesInstallUpdate.TabIndex = 58;
            this.BtnTexturesInstallUpdate.Text = "Install/Update";
            this.BtnTexturesInstallUpdate.UseVisualStyleBackColor = true;
            this.BtnTexturesInstallUpdate.Visible = false;
            // 
            // PgOverview
            // 
            this.PgOverview.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.PgOverview.Controls.Add(this.RtbLeft);
            this.PgOverview.Controls.Add(this.RtbRight);
            this.PgOverview.Location = new global::System.Drawing.Point(4, 4);
            this.PgOverview.Margin = new global::System.Windows.Forms.Padding(1);
            this.PgOverview.Name = "PgOverview";
            this.PgOverview.Size = new global::System.Drawing.Size(515, 495);
            this.PgOverview.TabIndex = 5;
            this.PgOverview.Text = "overview";
            // 
            // RtbLeft
            // 
            this.RtbLeft.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.RtbLeft.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.RtbLeft.Cursor = global::System.Windows.Forms.Cursors.Arrow;
            this.RtbLeft.DetectUrls = false;
            this.RtbLeft.ForeColor = global::System.Drawing.Color.White;
            this.RtbLeft.Location = new global::System.Drawing.Point(14, 12);
            this.RtbLeft.Name = "RtbLeft";
            this.RtbLeft.ReadOnly = true;
            this.RtbLeft.ScrollBars = global::System.Windows.Forms.RichTextBoxScrollBars.None;
            this.RtbLeft.ShortcutsEnabled = false;
            this.RtbLeft.Size = new global::System.Drawing.Size(150, 458);
            this.RtbLeft.TabIndex = 57;
            this.RtbLeft.TabStop = false;
            this.RtbLeft.Text = "";
            this.RtbLeft.WordWrap = false;
            // 
            // RtbRight
            // 
            this.RtbRight.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.RtbRight.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.RtbRight.Cursor = global::System.Windows.Forms.Cursors.Arrow;
            this.RtbRight.DetectUrls = false;
            this.RtbRight.ForeColor = global::System.Drawing.Color.White;
            this.RtbRight.Location = new global::System.Drawing.Point(174, 12);
            this.RtbRight.Name = "RtbRight";
            this.RtbRight.ReadOnly = true;
            this.RtbRight.ScrollBars = global::System.Windows.Forms.RichTextBoxScrollBars.None;
            this.RtbRight.ShortcutsEnabled = false;
            this.RtbRight.Size = new global::System.Drawing.Size(330, 458);
            this.RtbRight.TabIndex = 58;
            this.RtbRight.TabStop = false;
            this.RtbRight.Text = "";
            this.RtbRight.WordWrap = false;
            // 
            // PgLevels
            // 
            this.PgLevels.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.PgLevels.Controls.Add(this.LvLevels);
            this.PgLevels.Location = new global::System.Drawing.Point(4, 4);
            this.PgLevels.Margin = new global::System.Windows.Forms.Padding(1);
            this.PgLevels.Name = "PgLevels";
            this.PgLevels.Size = new global::System.Drawing.Size(515, 495);
            this.PgLevels.TabIndex = 10;
            this.PgLevels.Text = "levels";
            // 
            // LvLevels
            // 
            this.LvLevels.AutoArrange = false;
            this.LvLevels.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.LvLevels.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.LvLevels.CheckBoxes = true;
            this.LvLevels.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.ClmLevelsName,
            this.ClmLevelsAuthor,
            this.ClmLevelsPreview});
            this.LvLevels.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LvLevels.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LvLevels.ForeColor = global::System.Drawing.Color.White;
            this.LvLevels.FullRowSelect = true;
            this.LvLevels.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvLevels.HideSelection = false;
            this.LvLevels.LabelWrap = false;
            this.LvLevels.Location = new global::System.Drawing.Point(0, 0);
            this.LvLevels.Margin = new global::System.Windows.Forms.Padding(1);
            this.LvLevels.Name = "LvLevels";
            this.LvLevels.Scrollable = false;
            this.LvLevels.ShowItemToolTips = true;
            this.LvLevels.Size = new global::System.Drawing.Size(515, 495);
            this.LvLevels.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            this.LvLevels.TabIndex = 32;
            this.LvLevels.TabStop = false;
            this.LvLevels.UseCompatibleStateImageBehavior = false;
            this.LvLevels.View = global::System.Windows.Forms.View.Details;
            // 
            // ClmLevelsName
            // 
            this.ClmLevelsName.Text = "Name";
            this.ClmLevelsName.Width = 210;
            // 
            // ClmLevelsAuthor
            // 
            this.ClmLevelsAuthor.Text = "Author";
            this.ClmLevelsAuthor.Width = 200;
            // 
            // ClmLevelsPreview
            // 
            this.ClmLevelsPreview.Text = "Preview";
            this.ClmLevelsPreview.Width = 70;
            // 
            // PnlBottom
            // 
            this.PnlBottom.AutoSize = true;
            this.PnlBottom.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PnlBottom.BackColor = global::System.Drawing.Color.FromArgb(39, 41, 44);
            this.PnlBottom.Controls.Add(this.BtnLaunch);
            this.PnlBottom.Controls.Add(this.LnkEasterEgg);
            this.PnlBottom.Controls.Add(this.BtnCompile);
            this.PnlBottom.Controls.Add(this.LblBuilder2Version);
            this.PnlBottom.Controls.Add(this.LblBuildSpeed);
            this.PnlBottom.Controls.Add(this.CboBuildSpeed);
            this.PnlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Location = new global::System.Drawing.Point(0, 512);
            this.PnlBottom.Margin = new global::System.Windows.Forms.Padding(0);
            this.PnlBottom.MinimumSize = new global::System.Drawing.Size(634, 44);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new global::System.Drawing.Size(634, 45);
            this.PnlBottom.TabIndex = 43;
            // 
            // BtnLaunch
            // 
            this.BtnLaunch.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnLaunch.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnLaunch.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnLaunch.ForeColor = global::System.Drawing.Color.White;
            this.BtnLaunch.Location = new global::System.Drawing.Point(135, 6);
            this.BtnLaunch.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnLaunch.Name = "BtnLaunch";
            this.BtnLaunch.Size = new global::System.Drawing.Size(107, 35);
            this.BtnLaunch.TabIndex = 14;
            this.BtnLaunch.Text = "Launch";
            this.BtnLaunch.UseVisualStyleBackColor = true;
            this.BtnLaunch.Visible = false;
            // 
            // BtnCompile
            // 
            this.BtnCompile.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnCompile.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.BtnCompile.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.BtnCompile.ForeColor = global::System.Drawing.Color.White;
            this.BtnCompile.Location = new global::System.Drawing.Point(262, 6);
            this.BtnCompile.Margin = new global::System.Windows.Forms.Padding(1);
            this.BtnCompile.Name = "BtnCompile";
            this.BtnCompile.Size = new global::System.Drawing.Size(107, 35);
            this.BtnCompile.TabIndex = 15;
            this.BtnCompile.Text = "Compile";
            this.BtnCompile.UseVisualStyleBackColor = true;
            this.BtnCompile.Visible = false;
            // 
            // LblBuildSpeed
            // 
            this.LblBuildSpeed.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.LblBuildSpeed.AutoSize = true;
            this.LblBuildSpeed.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LblBuildSpeed.ForeColor = global::System.Drawing.Color.White;
            this.LblBuildSpeed.Location = new global::System.Drawing.Point(461, 13);
            this.LblBuildSpeed.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LblBuildSpeed.Name = "LblBuildSpeed";
            this.LblBuildSpeed.Size = new global::System.Drawing.Size(77, 17);
            this.LblBuildSpeed.TabIndex = 2;
            this.LblBuildSpeed.Text = "Build Speed";
            // 
            // CboBuildSpeed
            // 
            this.CboBuildSpeed.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.CboBuildSpeed.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboBuildSpeed.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.CboBuildSpeed.FormattingEnabled = true;
            this.CboBuildSpeed.Location = new global::System.Drawing.Point(540, 10);
            this.CboBuildSpeed.Margin = new global::System.Windows.Forms.Padding(1);
            this.CboBuildSpeed.Name = "CboBuildSpeed";
            this.CboBuildSpeed.Size = new global::System.Drawing.Size(79, 25);
            this.CboBuildSpeed.TabIndex = 16;
            // 
		    // LblSelectedRepo
            // 
            this.LblSelectedRepo.Font = new global::System.Drawing.Font("Segoe UI", 10.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            this.LblSelectedRepo.ForeColor = global::System.Drawing.Color.White;
            this.LblSelectedRepo.Location = new global::System.Drawing.Point(0, 0);
            this.LblSelectedRepo.Margin = new global::System.Windows.Forms.Padding(0);
            this.LblSelectedRepo.Name = "LblSelectedRepo";
            this.LblSelectedRepo.Size = new global::System.Drawing.Size(115, 42);
            this.LblSelectedRepo.TabIndex = 52;
            this.LblSelectedRepo.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LnkMoreMods
            // 
            this.LnkMoreMods.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.LnkMoreMods.AutoSize = true;
            this.LnkMoreMods.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LnkMoreMods.LinkColor = global::System.Drawing.Color.White;
            this.LnkMoreMods.Location = new global::System.Drawing.Point(419, 12);
            this.LnkMoreMods.Margin = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LnkMoreMods.Name = "LnkMoreMods";
            this.LnkMoreMods.Size = new global::System.Drawing.Size(81, 19);
            this.LnkMoreMods.TabIndex = 11;
            this.LnkMoreMods.TabStop = true;
            this.LnkMoreMods.Text = "More Mods";
            this.LnkMoreMods.VisitedLinkColor = global::System.Drawing.Color.White;
            // 
            // LnkInfo
            // 
            this.LnkInfo.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.LnkInfo.AutoSize = true;
            this.LnkInfo.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LnkInfo.LinkColor = global::System.Drawing.Color.White;
            this.LnkInfo.Location = new global::System.Drawing.Point(500, 12);
            this.LnkInfo.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LnkInfo.Name = "LnkInfo";
            this.LnkInfo.Size = new global::System.Drawing.Size(33, 19);
            this.LnkInfo.TabIndex = 12;
            this.LnkInfo.TabStop = true;
            this.LnkInfo.Text = "Info";
            this.LnkInfo.VisitedLinkColor = global::System.Drawing.Color.White;
            // 
            // PnlTop
            // 
            this.PnlTop.AutoSize = true;
            this.PnlTop.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PnlTop.BackColor = global::System.Drawing.Color.FromArgb(32, 34, 37);
            this.PnlTop.Controls.Add(this.LnkAbout);
            this.PnlTop.Controls.Add(this.LblSelectedRepo);
            this.PnlTop.Controls.Add(this.PbSm64pcPortCentralInvitePanelTop);
            this.PnlTop.Controls.Add(this.LnkInfo);
            this.PnlTop.Controls.Add(this.LnkMoreMods);
            this.PnlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new global::System.Drawing.Point(0, 0);
            this.PnlTop.Margin = new global::System.Windows.Forms.Padding(0);
            this.PnlTop.MinimumSize = new global::System.Drawing.Size(634, 44);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new global::System.Drawing.Size(634, 44);
            this.PnlTop.TabIndex = 40;
            // 
            // LnkAbout
            // 
            this.LnkAbout.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.LnkAbout.AutoSize = true;
            this.LnkAbout.Font = new global::System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LnkAbout.LinkColor = global::System.Drawing.Color.White;
            this.LnkAbout.Location = new global::System.Drawing.Point(533, 12);
            this.LnkAbout.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LnkAbout.Name = "LnkAbout";
            this.LnkAbout.Size = new global::System.Drawing.Size(47, 19);
            this.LnkAbout.TabIndex = 13;
            this.LnkAbout.TabStop = true;
            this.LnkAbout.Text = "About";
            this.LnkAbout.VisitedLinkColor = global::System.Drawing.Color.White;
            // 
            // PbSm64pcPortCentralInvitePanelTop
            // 
            this.PbSm64pcPortCentralInvitePanelTop.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.PbSm64pcPortCentralInvitePanelTop.Image = global::sm64pcBuilder2.My.Resources.Resources.pcportcentralinvite;
            this.PbSm64pcPortCentralInvitePanelTop.Location = new global::System.Drawing.Point(583, 3);
            this.PbSm64pcPortCentralInvitePanelTop.Margin = new global::System.Windows.Forms.Padding(1);
            this.PbSm64pcPortCentralInvitePanelTop.Name = "PbSm64pcPortCentralInvitePanelTop";
            this.PbSm64pcPortCentralInvitePanelTop.Size = new global::System.Drawing.Size(37, 37);
            this.PbSm64pcPortCentralInvitePanelTop.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PbSm64pcPortCentralInvitePanelTop.TabIndex = 43;
            this.PbSm64pcPortCentralInvitePanelTop.TabStop = false;
            // 
            // PnlRight
            // 
            this.PnlRight.AutoSize = true;
            this.PnlRight.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PnlRight.BackColor = global::System.Drawing.Color.FromArgb(47, 49, 54);
            this.PnlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.PnlRight.Location = new global::System.Drawing.Point(620, 44);
            this.PnlRight.Margin = new global::System.Windows.Forms.Padding(0);
            this.PnlRight.MinimumSize = new global::System.Drawing.Size(10, 0);
            this.PnlRight.Name = "PnlRight";
            this.PnlRight.Size = new global::System.Drawing.Size(10, 468);
            this.PnlRight.TabIndex = 49;
            // 
            // TtSm64pcBuilder2
            // 
            this.TtSm64pcBuilder2.AutomaticDelay = 750;
            // 
            // Sm64pcBuilder2
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = global::System.Drawing.Color.FromArgb(54, 57, 63);
            this.ClientSize = new global::System.Drawing.Size(630, 557);
            this.Controls.Add(this.BtnOptionsPages);
            this.Controls.Add(this.PnlRight);
            this.Controls.Add(this.PnlLeft);
            this.Controls.Add(this.PnlTop);
            this.Controls.Add(this.PnlBottom);
            this.Controls.Add(this.Tc);
            this.DoubleBuffered = true;
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new global::System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new global::System.Drawing.Size(650, 600);
            this.MinimumSize = new global::System.Drawing.Size(650, 600);
            this.Name = "Sm64pcBuilder2";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "sm64pcBuilder2 by calbetia, Valnonor, RensaZo";
            this.PnlLeft.ResumeLayout(false);
            this.Tc.ResumeLayout(false);
            this.PgSource.ResumeLayout(false);
            this.PgSource.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.PbSm64pcPortCentralInvitePageSource)).EndInit();
            this.PgManage.ResumeLayout(false);
            this.PgOptions.ResumeLayout(false);
            this.PgOptions.PerformLayout();
            this.PgSavableOptions.ResumeLayout(false);
            this.PgSavableOptions.PerformLayout();
            this.GpbStoreGHCreds.ResumeLayout(false);
            this.GpbStoreGHCreds.PerformLayout();
            this.PgConversions.ResumeLayout(false);
            this.PgModels.ResumeLayout(false);
            this.PgDynOS.ResumeLayout(false);
            this.PgDynOS.PerformLayout();
            this.PgPatches.ResumeLayout(false);
            this.PgPatches.PerformLayout();
            this.PgTextures.ResumeLayout(false);
            this.PgTextures.PerformLayout();
            this.PgOverview.ResumeLayout(false);
            this.PgLevels.ResumeLayout(false);
            this.PnlBottom.ResumeLayout(false);
            this.PnlBottom.PerformLayout();
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.PbSm64pcPortCentralInvitePanelTop)).EndInit();
            this.Load += new global::System.EventHandler(this.Sm64pcBuilder2_Load);
            this.Shown += new global::System.EventHandler(this.Sm64pcBuilder2_Shown);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Sm64pcBuilder2_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
