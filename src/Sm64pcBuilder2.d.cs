/*
 * Drives the texture and sound pack controls of the main builder form, along with its link labels,
 * cursor hover handlers and two colour-animation timers. Installing, uninstalling and importing a
 * custom pack all compare the repo name with "Moon64-" plus the current branch. When they match,
 * installed packs are folders in the ext directory; otherwise they are .zip files there. Each
 * action either copies or deletes files directly or hands off to an MSYS2 setup action, then calls
 * LbTexturesInstalledRefresh and SetupTexturesVisibility to resync the two list boxes and the
 * buttons. The tutorial timer resets every highlighted control on each tick and then tints the
 * controls for the step that SetCurrTutorialStep last chose.
 */
using System.Linq;

namespace sm64pcBuilder2
{
    public partial class Sm64pcBuilder2 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs for the Install/Update button on the pack that is currently selected in LbTextures.
        /// </summary>
        internal void BtnTexturesInstallUpdateAction()
        {
            string extDir = Modules.Utils.GetExtDir();
            string path = Modules.FS.CombinePath(Modules.Utils.GetBuildPath(false), "gfx\\levels\\wmotr\\4.rgba16.png");
            // In Moon64 mode the pack folder is the "moon64" subfolder of the texture pack
            // directory, and otherwise it is the directory itself. With NoExit, a failed create
            // returns false and the whole action is abandoned before anything else changes.
            bool cr = Modules.FS.Directory.Create((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch ? Modules.FS.CombinePath(Globals.Main.G.Dir.TexturePack, "moon64") : Globals.Main.G.Dir.TexturePack, Globals.Enums.N.ExceptionMode.NoExit);
            if (!cr)
                return;
            // The "Install" branch updates the installed list ahead of time. It avoids adding a
            // duplicate entry, and only refreshes visibility when it actually adds one.
            if (BtnTexturesInstallUpdate.Text == "Install")
            {
                if (!LbTexturesInstalled.Items.Contains(Globals.Main.G.Resource.TextureArchive))
                {
                    LbTexturesInstalled.Items.Add(Globals.Main.G.Resource.TextureArchive);
                    SetupTexturesVisibility();
                }

                switch (Globals.Main.G.Resource.TextureArchive ?? "")
                {
                    // Star-Road-HD leaves the button text and the uninstall button as they are.
                    case "Star-Road-HD":
                        {
                            break;
                        }

                    case "beta_hud":
                        {
                            BtnTexturesInstallUpdate.Text = "Update";
                            BtnTexturesUninstall.Visible = true;
                            break;
                        }

                    // p3st-textures also lists the sound archive name, so both archives can be
                    // selected for uninstall.
                    case "p3st-textures":
                        {
                            if (!LbTexturesInstalled.Items.Contains(Globals.Main.G.Resource.SoundArchive))
                                LbTexturesInstalled.Items.Add(Globals.Main.G.Resource.SoundArchive);
                            break;
                        }
                }
            }

            switch (Globals.Main.G.Resource.TextureArchive ?? "")
            {
                case "mollymutt":
                case "hypatia":
                    {
                        // A direct copy is used only when all of these hold: not Moon64 mode; not
                        // an sm64plus repo whose build already has both the wmotr texture file and
                        // the executable; the pack's .zip is present in the texture pack
                        // directory; and the repo is the sm64plus master repo, or the repo
                        // directory exists. If any of them fails, the MSYS2 install action runs
                        // instead.
                        if ((Globals.Main.G.Repo.Name ?? "") != "Moon64-" + Globals.Main.G.Repo.Branch && !(Globals.Main.G.Repo.Name == "sm64plus" && Modules.FS.File.Exists(path) && Modules.FS.File.Exists(Modules.Utils.GetExePath(false))) && Modules.FS.File.Exists(Modules.FS.CombinePath(Globals.Main.G.Dir.TexturePack, Globals.Main.G.Resource.TextureArchive + ".zip")) && ((Globals.Main.G.Repo.Name ?? "") == (Globals.BuildBases.B.sm64plus.master().Repo ?? "") || Modules.Utils.RepoDirExists()))
                        {
                            bool cd = Modules.FS.Directory.Create(extDir, Globals.Enums.N.ExceptionMode.NoExit);
                            if (!cd)
                                return;
                            // Copies the cached .zip into the ext directory under the same name.
                            // That name is what LbTexturesInstalledRefresh later lists, minus its
                            // extension.
                            Modules.FS.File.Copy(Modules.FS.CombinePath(Globals.Main.G.Dir.TexturePack, Globals.Main.G.Resource.TextureArchive + ".zip"), Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.TextureArchive + ".zip"), Globals.Enums.N.ExceptionMode.NoExit);
                            LbTextures.ClearSelected();
                            LbTexturesInstalledRefresh();
                        }
                        else
                        {
                            Modules.MSYS2.SetupAction(Globals.Enums.N.Action.InstallTextures, false);
                        }

                        break;
                    }

                default:
                    {
                        // Every other archive name is installed through the MSYS2 setup action.
                        Modules.MSYS2.SetupAction(Globals.Enums.N.Action.InstallTextures, false);
                        break;
                    }
            }

            // For beta_hud the selection is kept, so the Update and Uninstall states set above
            // stay tied to that pack.
            if (Globals.Main.G.Resource.TextureArchive != "beta_hud")
                LbTextures.ClearSelected();
        }

        /// <summary>
        /// The available-packs list takes priority. If anything is selected there, only the current
        /// TextureArchive is removed and any selection in the installed list is ignored.
        /// </summary>
        private void BtnTexturesUninstall_Click(object sender, System.EventArgs e)
        {
            string extDir = Modules.Utils.GetExtDir();
            string path = Modules.FS.CombinePath(Modules.Utils.GetBuildPath(false), "gfx\\levels\\wmotr\\4.rgba16.png");
            if (LbTextures.SelectedItems.Count > 0)
            {
                if ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch)
                {
                    // In Moon64 mode a pack is a folder, so the whole folder is deleted. NoExit
                    // means a missing folder does not stop the handler.
                    Modules.FS.Directory.Delete(Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.TextureArchive), Globals.Enums.N.ExceptionMode.NoExit);
                }
                else
                {
                    // Outside Moon64 mode the sound archive zip is deleted along with the texture
                    // zip, which matches the extra entry p3st-textures adds at install time.
                    Modules.FS.File.Delete(Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.TextureArchive + ".zip"), Globals.Enums.N.ExceptionMode.NoExit);
                    Modules.FS.File.Delete(Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.SoundArchive + ".zip"), Globals.Enums.N.ExceptionMode.NoExit);
                }
            }
            else if (LbTexturesInstalled.SelectedItems.Count > 0)
            {
                // Each selected installed name maps back to a file the same way the refresh built
                // it: a folder of that name in Moon64 mode, otherwise the name plus ".zip".
                foreach (string item in LbTexturesInstalled.SelectedItems)
                {
                    if ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch)
                    {
                        Modules.FS.Directory.Delete(Modules.FS.CombinePath(extDir, item), Globals.Enums.N.ExceptionMode.NoExit);
                    }
                    else
                    {
                        Modules.FS.File.Delete(Modules.FS.CombinePath(extDir, item + ".zip"), Globals.Enums.N.ExceptionMode.NoExit);
                    }
                }
            }

            // After deletion the lists are rebuilt from disk, so the installed list reflects what
            // actually remains in the ext directory.
            LbTextures.ClearSelected();
            LbTexturesInstalledRefresh();
            SetupTexturesVisibility();
            BtnTexturesUninstall.Visible = false;
            // An sm64plus build that already has the wmotr texture file and the executable also
            // runs the MSYS2 uninstall action, which updates the built output too.
            if (Globals.Main.G.Repo.Name == "sm64plus" && Modules.FS.File.Exists(path) && Modules.FS.File.Exists(Modules.Utils.GetExePath(false)))
            {
                Modules.MSYS2.SetupAction(Globals.Enums.N.Action.UninstallTextures, false);
            }
        }

        /// <summary>
        /// Imports a user-chosen archive as a custom texture/sound pack, after checking its
        /// extension and internal layout.
        /// </summary>
        private void BtnInstallCustomTexturesSounds_Click(object sender, System.EventArgs e)
        {
            string extDir = Modules.Utils.GetExtDir();
            string path = Modules.FS.CombinePath(Modules.Utils.GetBuildPath(false), "gfx\\levels\\wmotr\\4.rgba16.png");
            var fd = new System.Windows.Forms.OpenFileDialog();
            string extension = string.Empty;
            string extensions = "'.zip'";
            // Moon64 mode also accepts .bit files. The filter then becomes "*.bit;*.zip", and the
            // error text lists both extensions.
            if ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch)
            {
                extension = "*.bit;";
                extensions = "'.bit'/'.zip'";
            }

            fd.Filter = "Textures/sounds files (" + extension + "*.zip)|" + extension + "*.zip";
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            Globals.Main.G.Resource.CustomTexturesSounds = fd.FileName;
            // Every character outside letters, digits and _@-^!#%&+={}. is replaced with "_",
            // ignoring case. For example, "My Pack (v2).zip" becomes "My_Pack__v2_.zip".
            Globals.Main.G.Resource.CustomTexturesSoundsFileName = System.Text.RegularExpressions.Regex.Replace(Modules.FS.Path.GetFileName(Globals.Main.G.Resource.CustomTexturesSounds), "[^a-z0-9_@\\-^!#%&+={}.]", "_", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // Replace removes every ".bit" and ".zip" in the name, not only the suffix. For
            // example, "My_Pack__v2_.zip" gives the folder name "My_Pack__v2_".
            Globals.Main.G.Resource.CustomTexturesSoundsDirName = Globals.Main.G.Resource.CustomTexturesSoundsFileName.Replace(".bit", "").Replace(".zip", "");
            // A .bit file is accepted only in Moon64 mode. Every other name must end in ".zip",
            // and the check is case-sensitive, so "PACK.ZIP" is rejected.
            if ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch && Globals.Main.G.Resource.CustomTexturesSoundsFileName.EndsWith(".bit"))
            {
            }
            else if (!Globals.Main.G.Resource.CustomTexturesSoundsFileName.EndsWith(".zip"))
            {
                Microsoft.VisualBasic.Interaction.MsgBox("\"" + Globals.Main.G.Resource.CustomTexturesSoundsFileName + "\" is not a " + extensions + " file." + System.Environment.NewLine + System.Environment.NewLine + "Please try again.", Microsoft.VisualBasic.MsgBoxStyle.Critical | Microsoft.VisualBasic.MsgBoxStyle.Question | Microsoft.VisualBasic.MsgBoxStyle.SystemModal, "Warning");
                return;
            }

            bool goodStructure = false;
            // One entry that matches is enough to accept the archive. An empty archive, or one
            // with no matching entry, leaves goodStructure false and is rejected.
            // An archive that cannot be read leaves goodStructure false, so it gets the same warning.
            try
            {
                // A .bit file is opened with the same zip reader, so it must also be a valid zip
                // archive.
                using (var zip = System.IO.Compression.ZipFile.OpenRead(Globals.Main.G.Resource.CustomTexturesSounds))
                {
                    foreach (var entry in zip.Entries)
                    {
                        if ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch)
                        {
                            // Moon64 layout: a .png under assets/graphics/actors, levels or
                            // textures, or one of the four named files under assets/sound. The
                            // archive also needs a root properties.json entry before the match
                            // counts.
                            if ((entry.FullName.EndsWith(".png") && (entry.FullName.StartsWith("assets/graphics/actors/") | entry.FullName.StartsWith("assets/graphics/levels/") | entry.FullName.StartsWith("assets/graphics/textures/"))) | entry.FullName == "assets/sound/bank_sets" | entry.FullName == "assets/sound/sequences.bin" | entry.FullName == "assets/sound/sound_data.ctl" | entry.FullName == "assets/sound/sound_data.tbl")
                            {
                                if (zip.GetEntry("properties.json") != null)
                                {
                                    goodStructure = true;
                                    break;
                                }
                            }
                        }
                        else if ((entry.FullName.EndsWith(".png") && (entry.FullName.StartsWith("gfx/actors/") | entry.FullName.StartsWith("gfx/levels/") | entry.FullName.StartsWith("gfx/textures/"))) | entry.FullName == "sound/bank_sets" | entry.FullName == "sound/sequences.bin" | entry.FullName == "sound/sound_data.ctl" | entry.FullName == "sound/sound_data.tbl")
                        {
                            goodStructure = true;
                            break;
                        }
                    }
                }
            }
            catch (System.IO.InvalidDataException)
            {
            }

            if (!goodStructure)
            {
                string msg = "A gfx folder and in it at least one of the following folders (+ at least one '.png' file):" + System.Environment.NewLine + "actors, levels, textures" + System.Environment.NewLine + System.Environment.NewLine + "And/or a sound folder that includes at least one of these files:" + System.Environment.NewLine + "bank_sets, sequences.bin, sound_data.ctl, sound_data.tbl";
                // Turns the standard-layout message into the Moon64 one by rewriting the folder
                // names and adding the properties.json requirement.
                if ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch)
                    msg = msg.Replace("A gfx", "An assets\\graphics").Replace("a sound", "an assets\\sound") + System.Environment.NewLine + System.Environment.NewLine + "A properties.json file is also required.";
                Microsoft.VisualBasic.Interaction.MsgBox("\"" + Globals.Main.G.Resource.CustomTexturesSoundsFileName + "\" doesn't have a proper structure. The " + extensions + " should only contain:" + System.Environment.NewLine + System.Environment.NewLine + msg, Microsoft.VisualBasic.MsgBoxStyle.Critical | Microsoft.VisualBasic.MsgBoxStyle.Question | Microsoft.VisualBasic.MsgBoxStyle.SystemModal, "Warning");
                return;
            }

            bool cr;
            // In Moon64 mode the archive is copied, under its sanitised name, into its own folder
            // named by CustomTexturesSoundsDirName. Otherwise it goes directly into the ext
            // directory. Because of &&, no copy is attempted if creating the directory fails.
            if ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch)
                cr = Modules.FS.Directory.Create(Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.CustomTexturesSoundsDirName), Globals.Enums.N.ExceptionMode.NoExit) && Modules.FS.File.Copy(Globals.Main.G.Resource.CustomTexturesSounds, Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.CustomTexturesSoundsDirName + Modules.FS.Path.DirectorySeparatorChar() + Globals.Main.G.Resource.CustomTexturesSoundsFileName), Globals.Enums.N.ExceptionMode.NoExit);
            else
                cr = Modules.FS.Directory.Create(extDir, Globals.Enums.N.ExceptionMode.NoExit) && Modules.FS.File.Copy(Globals.Main.G.Resource.CustomTexturesSounds, Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.CustomTexturesSoundsFileName), Globals.Enums.N.ExceptionMode.NoExit);
            // A failed create or copy ends the handler without refreshing the lists.
            if (!cr)
                return;
            {
                // Moon64 mode, or an sm64plus repo whose build already has the wmotr texture file
                // and the executable, also runs the MSYS2 custom-pack action. In every other case
                // copying the archive is the whole install.
                if ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch || Globals.Main.G.Repo.Name == "sm64plus" && Modules.FS.File.Exists(path) && Modules.FS.File.Exists(Modules.Utils.GetExePath(false)))
                {
                    Modules.MSYS2.SetupAction(Globals.Enums.N.Action.InstallCustomTexturesSounds, false);
                }

                LbTexturesInstalledRefresh();
                SetupTexturesVisibility();
            }
        }

        /// <summary>
        /// Sets button visibility, text, colour and tooltips for the current selection. It reads
        /// the ext directory on every call, so the result follows what is on disk.
        /// </summary>
        private void SetupTexturesVisibility()
        {
            string extDir = Modules.Utils.GetExtDir();
            if (LbTextures.SelectedItems.Count > 0)
            {
                BtnTexturesInstallUpdate.Visible = true;
                switch (Globals.Main.G.Resource.TextureArchive ?? "")
                {
                    case "mollymutt":
                    case "hypatia":
                        {
                            // mollymutt and hypatia hide Install/Update once they are installed: a
                            // folder exists in Moon64 mode, or a .zip exists otherwise.
                            if ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch && Modules.FS.Directory.Exists(Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.TextureArchive)) || (Globals.Main.G.Repo.Name ?? "") != "Moon64-" + Globals.Main.G.Repo.Branch && Modules.FS.File.Exists(Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.TextureArchive + ".zip")))
                                BtnTexturesInstallUpdate.Visible = false;
                            break;
                        }
                }

                // The text is "Install" for mollymutt and hypatia, or when the pack is not on
                // disk. Otherwise it is "Update". For example, archive "foo" outside Moon64 mode
                // with ext/foo.zip present shows "Update", and without that file shows "Install".
                BtnTexturesInstallUpdate.Text = (Globals.Main.G.Resource.TextureArchive ?? "") == "mollymutt" || (Globals.Main.G.Resource.TextureArchive ?? "") == "hypatia" || ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch) && !Modules.FS.Directory.Exists(Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.TextureArchive)) || ((Globals.Main.G.Repo.Name ?? "") != "Moon64-" + Globals.Main.G.Repo.Branch) && !Modules.FS.File.Exists(Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.TextureArchive + ".zip")) ? "Install" : "Update";
                // Reduces to a folder existing in Moon64 mode, or a .zip existing in the other
                // mode.
                BtnTexturesUninstall.Visible = ((Globals.Main.G.Repo.Name ?? "") != "Moon64-" + Globals.Main.G.Repo.Branch || Modules.FS.Directory.Exists(Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.TextureArchive))) && ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch || Modules.FS.File.Exists(Modules.FS.CombinePath(extDir, Globals.Main.G.Resource.TextureArchive + ".zip")));
            }
            else
            {
                BtnTexturesInstallUpdate.Visible = false;
                BtnTexturesUninstall.Visible = false;
            }

            LbTexturesInstalled.Visible = LbTexturesInstalled.Items.Count > 0;
            // Colours and tooltips are reset before the switch, so a special style from a
            // previously selected pack does not carry over.
            BtnTexturesInstallUpdate.BackColor = bgColor;
            BtnTexturesUninstall.BackColor = bgColor;
            TtSm64pcBuilder2.SetToolTip(BtnTexturesInstallUpdate, "");
            TtSm64pcBuilder2.SetToolTip(BtnTexturesUninstall, "");
            switch (Globals.Main.G.Resource.TextureArchive ?? "")
            {
                case "p3st_r96v2.0":
                case "p3st-textures":
                    {
                        // Both p3st variants use a blue button style and tooltips that depend on
                        // Render96 being installed. The install tooltip includes the current
                        // button text in lower case.
                        BtnTexturesInstallUpdate.BackColor = System.Drawing.Color.FromArgb(50, 50, 200);
                        BtnTexturesUninstall.BackColor = System.Drawing.Color.FromArgb(50, 50, 200);
                        TtSm64pcBuilder2.SetToolTip(BtnTexturesInstallUpdate, "To " + BtnTexturesInstallUpdate.Text.ToLower() + " the Render96 2.0 version of p3st Texture" + System.Environment.NewLine + "Pack make sure Render96 is installed via the button in" + System.Environment.NewLine + "Models or Conversions and then hit this button.");
                        TtSm64pcBuilder2.SetToolTip(BtnTexturesUninstall, "To uninstall the Render96 2.0 version of p3st Texture" + System.Environment.NewLine + "Pack make sure Render96 is installed via the button in" + System.Environment.NewLine + "Models or Conversions and then hit this button.");
                        break;
                    }

                // beta_hud tints only the install button red. The uninstall button keeps the
                // default colour and an empty tooltip.
                case "beta_hud":
                    {
                        BtnTexturesInstallUpdate.BackColor = System.Drawing.Color.FromArgb(220, 60, 67);
                        TtSm64pcBuilder2.SetToolTip(BtnTexturesInstallUpdate, "Compile with Beta HUD selected to install its patch" + System.Environment.NewLine + "Installing here only installs textures" + System.Environment.NewLine + "The patch will be deselected if selected together" + System.Environment.NewLine + "with the Render96ex-master version of Render96");
                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds the installed list from the ext directory. If the directory does not exist, the
        /// list is left empty.
        /// </summary>
        private void LbTexturesInstalledRefresh()
        {
            LbTexturesInstalled.Items.Clear();
            string extDir = Modules.Utils.GetExtDir();
            if (!Modules.FS.Directory.Exists(extDir))
                return;
            if ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch)
            {
                foreach (string item in Modules.FS.Directory.GetDirectories(extDir))
                {
                    string dirName = Modules.FS.Path.GetFileName(item);
                    if (dirName != "moon64")
                        LbTexturesInstalled.Items.Add(dirName);
                }
            }
            else
            {
                foreach (string item in Modules.FS.Directory.GetFiles(extDir, "*.zip"))
                {
                    string dirName = Modules.FS.Path.GetFileName(item);
                    switch (dirName ?? "")
                    {
                        // These three archive names are never listed, so they cannot be selected
                        // for uninstall from this list.
                        case "awesome-legacy.zip":
                        case "base.zip":
                        case "based.zip":
                            {
                                break;
                            }

                        default:
                            {
                                // Replace strips every ".zip" in the name, mirroring how names are
                                // turned back into "name.zip" when uninstalling.
                                LbTexturesInstalled.Items.Add(dirName.Replace(".zip", ""));
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Selecting an installed pack clears the available-list selection. Uninstall relies on
        /// this, because it checks LbTextures first.
        /// </summary>
        private void LbTexturesInstalled_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (LbTexturesInstalled.SelectedItems.Count > 0)
                LbTextures.ClearSelected();
            string extDir = Modules.Utils.GetExtDir();
            if (!Modules.FS.Directory.Exists(extDir))
                return;
            // Uninstall is shown only while something is selected and the ext directory holds at
            // least one folder in Moon64 mode, or one .zip in the other mode.
            BtnTexturesUninstall.Visible = LbTexturesInstalled.SelectedItems.Count > 0 && ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch && Modules.FS.Directory.EnumerateDirectories(extDir).Count() > 0 || (Globals.Main.G.Repo.Name ?? "") != "Moon64-" + Globals.Main.G.Repo.Branch && Modules.FS.Directory.EnumerateFiles(extDir, "*.zip").Count() > 0);
        }

        /// <summary>
        /// Opens the page in the system's default handler through Process.Start.
        /// </summary>
        private void LnkMoreMods_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://portcommunity.example/forum/");
        }

        private void LnkInfo_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://portcommunity.example/sm64pcbuilder2/");
        }

        private void LnkInfoCredits_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://portcommunity.example/");
        }

        private void LnkAbout_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opens the about text in a 650×600 window.
            var fm = new Forms.AboutBox();
            fm.Open("about.txt", "sm64pcBuilder2 - " + Globals.Main.G.Builder2Version + " - About", 650, 600);
        }

        private static void LnkBuilder64_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The form is disposed as soon as Open returns, because of the using block.
            using (var fm = new Forms.Builder64())
                fm.Open(true, "sm64pcBuilder2 - " + Globals.Main.G.Builder2Version + " - Builder64", 650, 600);
        }

        private void PbSm64pcPortCentralInvite_Click(object sender, System.EventArgs e)
        {
            Modules.Utils.Sm64pcPortCentralInvite(Globals.Enums.N.SM64PCPC.Rules);
        }

        /// <summary>
        /// Shared hover handlers that swap the form cursor to a hand and back again.
        /// </summary>
        private void SetHandCursor(object sender, System.EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void SetDefaultCursor(object sender, System.EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Each tick advances colorVersion, and the label animates only while the counter is 32 or
        /// less. After that the normal text colour comes back and the timer stops itself. The
        /// values are 0.9·sin(x)·128+127, which ranges from about 11.8 to 242.2 and so always fits
        /// a colour byte.
        /// </summary>
        private void TmrBuilder2Version_Tick(object sender, System.EventArgs e)
        {
            if (colorVersion <= 32)
            {
                if (Globals.Main.G.MSYSExpireDays == -1)
                {
                    // The channels are offset by 0, 2 and 4 radians, which produces a cycling
                    // colour. At colorVersion 0 this gives red 127, green 232 (0.9·0.909·128+127)
                    // and blue 40 (0.9·−0.757·128+127).
                    int red = (int)System.Math.Round(System.Math.Abs(0.9d * System.Math.Sin(colorVersion) * 128 + 127));
                    int green = (int)System.Math.Round(System.Math.Abs(0.9d * System.Math.Sin(colorVersion + 2) * 128 + 127));
                    int blue = (int)System.Math.Round(System.Math.Abs(0.9d * System.Math.Sin(colorVersion + 4) * 128 + 127));
                    LblBuilder2Version.ForeColor = System.Drawing.Color.FromArgb(red, green, blue);
                }
                else
                {
                    // When MSYSExpireDays is not -1, the label pulses in grey instead of colour.
                    int val = (int)System.Math.Round(System.Math.Abs(0.9d * System.Math.Sin(colorVersion) * 128 + 127));
                    LblBuilder2Version.ForeColor = System.Drawing.Color.FromArgb(val, val, val);
                }

                colorVersion++;
            }
            else
            {
                LblBuilder2Version.ForeColor = textColor;
                TmrBuilder2Version.Enabled = false;
            }
        }

        /// <summary>
        /// Every control is reset first so that only the current step's controls are tinted.
        /// </summary>
        private void TmrTutorial_Tick(object sender, System.EventArgs e)
        {
            TutorialColorsReset();
            int colorVal = (int)System.Math.Round(System.Math.Abs(0.9d * System.Math.Sin(colorTutorial) * 128 + 127));
            // The alternate colour is phase-shifted by 15.9 radians, so it pulses out of step with
            // the main colour.
            int colorValAlt = (int)System.Math.Round(System.Math.Abs(0.9 * System.Math.Sin(colorTutorial + 15.9) * 128 + 127));
            var flashingColor = System.Drawing.Color.FromArgb(colorVal, colorVal, colorVal);
            var flashingColorAlt = System.Drawing.Color.FromArgb(colorValAlt, colorValAlt, colorValAlt);
            switch (currTutorialStep)
            {
                case Globals.Enums.N.TutorialStep.OptionsSelectRepo:
                    {
                        LblRepo.ForeColor = flashingColor;
                        LblSelectRepo.ForeColor = flashingColor;
                        BtnOptions.ForeColor = flashingColorAlt;
                        break;
                    }

                case Globals.Enums.N.TutorialStep.DownloadCompile:
                    {
                        TutorialColorsCompile(new System.Windows.Forms.Button[] { BtnDownload, BtnConversions, BtnModels, BtnLevels, BtnPatches, BtnTextures, BtnCompile }, flashingColor, flashingColorAlt);
                        break;
                    }

                case Globals.Enums.N.TutorialStep.SelectSource:
                    {
                        BtnSource.ForeColor = flashingColor;
                        break;
                    }

                case Globals.Enums.N.TutorialStep.ModPageSelected:
                    {
                        BtnCompile.ForeColor = flashingColor;
                        break;
                    }

                case Globals.Enums.N.TutorialStep.ClickCompile:
                    {
                        TutorialColorsCompile(new System.Windows.Forms.Button[] { BtnCompile, BtnConversions, BtnModels, BtnDynOS, BtnLevels, BtnPatches, BtnTextures }, flashingColor, flashingColorAlt);
                        break;
                    }

                case Globals.Enums.N.TutorialStep.ClickLaunch:
                    {
                        if (!ranTutorial)
                            BtnLaunch.ForeColor = flashingColor;
                        break;
                    }
            }

            // The DynOS pack buttons flash whatever the step. Only one flashes, with the
            // Conversions page button taking priority.
            if (BtnInstallDynOSPacksPageConversions.Visible)
            {
                BtnInstallDynOSPacksPageConversions.ForeColor = flashingColorAlt;
            }
            else if (BtnInstallDynOSPacksPageModels.Visible)
            {
                BtnInstallDynOSPacksPageModels.ForeColor = flashingColorAlt;
            }

            // The phase wraps at 32, so colorTutorial stays between 0 and 31.
            colorTutorial = (colorTutorial + 1) % 32;
        }

        /// <summary>
        /// Needs at least seven buttons, and both callers pass exactly seven. The phase offsets
        /// rise by index (0, 5.3, 10.6, 15.9, 21.1, 26.5, 31.5). btns[3] gets the caller's
        /// 15.9-offset colour, so the brightness moves along the row.
        /// </summary>
        private void TutorialColorsCompile(System.Windows.Forms.Button[] btns, System.Drawing.Color flashingColor, System.Drawing.Color flashingColorAlt3)
        {
            int colorValAlt2 = (int)System.Math.Round(System.Math.Abs(0.9 * System.Math.Sin(colorTutorial + 5.3) * 128 + 127));
            int colorValAlt3 = (int)System.Math.Round(System.Math.Abs(0.9 * System.Math.Sin(colorTutorial + 10.6) * 128 + 127));
            int colorValAlt4 = (int)System.Math.Round(System.Math.Abs(0.9 * System.Math.Sin(colorTutorial + 21.1) * 128 + 127));
            int colorValAlt5 = (int)System.Math.Round(System.Math.Abs(0.9 * System.Math.Sin(colorTutorial + 26.5) * 128 + 127));
            int colorValAlt6 = (int)System.Math.Round(System.Math.Abs(0.9 * System.Math.Sin(colorTutorial + 31.5) * 128 + 127));
            var flashingColorAlt2 = System.Drawing.Color.FromArgb(colorValAlt2, colorValAlt2, colorValAlt2);
            var flashingColorAlt4 = System.Drawing.Color.FromArgb(colorValAlt3, colorValAlt3, colorValAlt3);
            var flashingColorAlt5 = System.Drawing.Color.FromArgb(colorValAlt4, colorValAlt4, colorValAlt4);
            var flashingColorAlt6 = System.Drawing.Color.FromArgb(colorValAlt5, colorValAlt5, colorValAlt5);
            var flashingColorAlt7 = System.Drawing.Color.FromArgb(colorValAlt6, colorValAlt6, colorValAlt6);
            btns[0].ForeColor = flashingColor;
            btns[1].ForeColor = flashingColorAlt2;
            btns[2].ForeColor = flashingColorAlt4;
            btns[3].ForeColor = flashingColorAlt3;
            btns[4].ForeColor = flashingColorAlt5;
            btns[5].ForeColor = flashingColorAlt6;
            btns[6].ForeColor = flashingColorAlt7;
        }

        private void TutorialColorsReset()
        {
            // This list has to include every control that TmrTutorial_Tick can tint. If one is
            // left out, that control keeps its last flashing colour.
            var arr = new System.Windows.Forms.Control[] { LblRepo, LblSelectRepo, BtnDownload, BtnOptions, BtnSource, BtnCompile, BtnConversions, BtnModels, BtnDynOS, BtnLevels, BtnPatches, BtnTextures, BtnLaunch, BtnInstallDynOSPacksPageConversions, BtnInstallDynOSPacksPageModels };
            foreach (var item in arr)
                item.ForeColor = textColor;
        }

        /// <summary>
        /// Chooses the step from visible controls in priority order: Download, then Launch, then
        /// Compile, then the selected tab. If none of the conditions apply, the previous step is
        /// kept.
        /// </summary>
        private void SetCurrTutorialStep()
        {
            if (BtnDownload.Visible)
            {
                currTutorialStep = Globals.Enums.N.TutorialStep.DownloadCompile;
            }
            else if (BtnLaunch.Visible)
            {
                currTutorialStep = Globals.Enums.N.TutorialStep.ClickLaunch;
            }
            else if (BtnCompile.Visible)
            {
                // The casts to object force a reference comparison of the tab pages. On the
                // source, manage, options, savable options or overview pages the step is
                // ClickCompile, and on any other page it is ModPageSelected.
                currTutorialStep = (object)Tc.SelectedTab == (object)PgSource || (object)Tc.SelectedTab == (object)PgManage || (object)Tc.SelectedTab == (object)PgOptions || (object)Tc.SelectedTab == (object)PgSavableOptions || (object)Tc.SelectedTab == (object)PgOverview ? Globals.Enums.N.TutorialStep.ClickCompile : Globals.Enums.N.TutorialStep.ModPageSelected;
            }
            else
            {
                if ((object)Tc.SelectedTab != (object)PgSource)
                {
                    currTutorialStep = Globals.Enums.N.TutorialStep.SelectSource;
                }
                else if (LbRepo.SelectedItems.Count == 0)
                {
                    // Reached only on the source tab with no repo selected. If a repo is already
                    // selected there, currTutorialStep is left as it was.
                    currTutorialStep = Globals.Enums.N.TutorialStep.OptionsSelectRepo;
                }
            }
        }

        private void BtnDownload_Click(object sender, System.EventArgs e)
        {
            BtnDownloadAction();
        }

        /// <summary>
        /// Starts the MSYS2 source download only when the repo directory is missing. Otherwise it
        /// just refreshes which controls are visible.
        /// </summary>
        internal void BtnDownloadAction()
        {
            if (!Modules.Utils.RepoDirExists())
                Modules.MSYS2.SetupAction(Globals.Enums.N.Action.DownloadSource, false);
            else
                SetupControlVisibility();
        }
    }
}
