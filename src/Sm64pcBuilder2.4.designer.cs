namespace sm64pcBuilder2;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using sm64pcBuilder2.Forms;
using sm64pcBuilder2.Globals;
using sm64pcBuilder2.Modules;

public partial class Sm64pcBuilder2 : Form
{
    private void LbCustomPatches_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (LbCustomPatches.SelectedItems.Count > 0)
        {
            var patches = new List<string>();
            foreach (string i in LbCustomPatches.SelectedItems)
                patches.Add(i);
            Globals.Main.G.Patch.Custom = string.Join(":", patches);

            BtnCustomPatchesDeleteSelected.Text = "Delete Selected Custom Patch" + (LbCustomPatches.SelectedItems.Count > 1 ? "es" : "");
        }
        else
            Globals.Main.G.Patch.Custom = "NOCUSTOMPATCHES";

        BtnCustomPatchesDeleteSelected.Visible = LbCustomPatches.SelectedItems.Count > 0 && LbCustomPatches.SelectedItems.Count < LbCustomPatches.Items.Count;

        SetupPatchesVisibility();
    }
    private void BtnCustomPatchesAdd_Click(object sender, EventArgs e)
    {
        var myFileDialog = new OpenFileDialog() { Filter = "Patch files (*.patch)|*.patch" };
        if (myFileDialog.ShowDialog() == DialogResult.Cancel)
            return;
        string patchPath = myFileDialog.FileName;
        string patchFileName = Regex.Replace(FS.Path.GetFileName(patchPath), @"[^a-z0-9_@\-^!#%&+={}.]", "_", RegexOptions.IgnoreCase);
        patchFileName = Regex.Replace(patchFileName, @"\.patch$", ".patch", RegexOptions.IgnoreCase);
        if (!patchFileName.EndsWith(".patch"))
        {
            Interaction.MsgBox("\"" + patchFileName + "\" is not a '.patch' file. Please try again.", MsgBoxStyle.Critical | MsgBoxStyle.Question | MsgBoxStyle.SystemModal, "Warning");
            return;
        }
        string preMsg = "";
        string postMsg = " is already available in Builder2." + Environment.NewLine + Environment.NewLine + "Please select it on the appropriate repo's patches list.";
        string md5 = FS.File.MD5Sum(patchPath) ?? "";
        switch (md5)
        {
            case "E9F1557C4158A34259649F10E0ACE25F":
            case "DF2E3BFF13654B372AC931B37AEACD0E":
            case "947BEA4C52666A0AE652D2B2C1079245":
                {
                    string msgSuffix = "Please select 'High FPS PC' on sm64ex-alo's Options page.";
                    if ((Globals.Main.G.Repo.Name ?? "") == "sm64ex-alo-" + Globals.Main.G.Repo.Branch)
                    {
                        LbBuild.SelectedItem = "High FPS PC";
                        msgSuffix = "'High FPS PC' on the Options page has been selected.";
                    }
                    postMsg = " is already available in Builder2." + Environment.NewLine + Environment.NewLine + msgSuffix;
                    break;
                }

            case "DF59B7297B64F2C80884E7DA616279DF":
            case "7648B69F05ACB533092C684E35AB2D82":
            case "7BEABFC5DCEE1E04628E908761AD0A9A":
            case "6CDA1C7D86F1CCFC6755ACF5B9B8E42F":
                {
                    postMsg = " is already available in the game." + Environment.NewLine + Environment.NewLine + "Please select Render96ex, branch tester_rt64alpha or tester, click Launch or use the desktop shortcut (compile first if you haven't), and enable it in-game.";
                    break;
                }

            case "416EE93EBD8C45CB2F4DC800CF601A0A":
            case "06E5F5829B7988AE9F850952B8AB76C8":
            case "5EE81590A7C12F6132F41DE647FE53CA":
            case "D3BA1108AD9C907C511AA9BA7B89CA20":
                {
                    postMsg = " is already available in the game." + Environment.NewLine + Environment.NewLine + "Please select " + (Properties.Settings.Default.codeCoopDev ? BuildBases.B.sm64ex_coop_dev.coop().Repo + " or " : "") + "sm64ex-coop, click Launch or use the desktop shortcut (compile first if you haven't), and enable it in-game.";
                    break;
                }

            // latest
            case "EC34D2DCEDFDDBBFB4FBAC43983C3E83":
            case "4FAC696E74DEB2A2A7782FAAF569CF12":
            case "DC4E4E8854D6E563ABEC393DD1AE881D":
            case "4AC9045B9CFDED322E11D3FE4719BA38":
            case "95142CDE2C53D85D675F859305DB9197":
            case "F42C732F1B6403C8E934ECBDEEA539DA":
            case "11A48352DFC0536AAAEC8878CF4A5E22":
            case "3FDEA870C869DB672773E53697BEF35C":
            case "9C5ED1AA56140A828085540D7568CAD8":
            case "5FAF8A64AFCFCC2CFA1A0070AFEE81F3":
            case "1985E633B37C4457352896EE927F2DD0":
            case "238246947A80CCD9AE58F4BDB8129D1A":
            case "B854C31FE9D9D668C68AA817A3BB0BF4":
            case "C38D9539A0AA706E668C64AA5F4BB1A0":
            case "DA11E19E792F008FBC1DF4E5CE29F566":
            case "D986D309ADC17A15C20934BF8ECDCC00":
            case "EE13D7F99E6E0FC6310FC7936B56534C":
            case "D21780BDB95CD8B217FE385039242426":
            case "7FCEF8ED5FF040862D799FAC8F8B72CF":
            case "6E6CDE779A5807133C7E0CC8F85F3FA3":
            case "6563A2D251F9B9F18A7422BB00CA849E":
            case "342AEA83B68ECE6347CC034C3FFBF162":
            case "E1F0877471A6DA0A66A4FD5D91D3505A":
            case "81BF4F0A161C8FCB0AF42635C7561764":
            case "D49CB60BBFCD7569EDA8C5A4679C2849":
            case "B9AEDB5E6D43651FA3CB5DDC8E7C9400":
            case "0E0FFBEEDA8C88C6E47D33CF0E591A96":
            case "85DC66AB78DFA8EB00401EA9C3FBFE0F":
            case "2CED1F1DD7A8AB66C2AED18F2DA31301":
            case "44FA6F49A222AA24FCB361ABC19D82B6":
            case "700AA9F85D1C770F565C2D97F04030DD":
            case "B1408D24E67DAF2F04AA60440FAC04A9":
            case "D727F68F905485A858D69F263F969B06":
            case "E582AB970142EE2223ECA24D5BF18AA2":
            case "597E097B34711B800EA5E5D62EB2AB07":
            case "DBC331A248A56240475796489BB38C8B":
            case "18C34555B058C69E9CBDC3D968A85A7A":
            case "8B85795B5A9539788797C8965F986F4D":
            case "4AE01DA877E626B4B3527FEE54E44C53":
            case "563F047CDD41B285CA7E1AD2EF9093BB":
            case "44B85525ABCC11E213350E987ED708BC":
            case "50FE0FE91A84A27289325E22157318C6":
            case "DC2274E16B7BA5552063E7ABC657259F":
            case "53DC1657C6503052114F108C5B5DB980":
            case "A06A4C8CFA1DD95ADAF372C651E2B4E3":
            case "D29372E874B08945009F9412940E2137":
            case "437ED5393672D9F08947C033A162EB02":
            case "FF06BA7637C1356D3CDECD1F6C3DB9C8":
            case "71203EC190F501062812AD19948F0905":
            case "607EFDEBC5545DE368C140F8F6519EFA":
            case "E97EFCA75D103B8E25E5C58A9B784B3F":
            case "BEB4DB3BD4C2BA8E6AA712DDD57D695B":
            case "A2B511F1B0BCC9DDBDAF1FED6FA0C572":
            case "38EBF01F56AB8DD39F13BEB2064A3137":
            case "093577D7A81005A37780B0480BD1BD05":
            case "EF89C320B8E045D66A9662C8ADA0FD18":
            case "62F79039AC3A8EDC03AE2F4186DDFEB4":
            case "EC6F182640723DF4434079A44AE38692":
            case "B7D16A0F05392B687C1A2EE42B164DDB":
            case "60C80A13620A1A42420A7B99BD516F1D":
            case "6720A1DC64E07BE69648146C383E0AA4":
            case "142C7F40AFA254E42DB514C30BD0A10A":
            case "66EE24FC088633575B474813DAE6ABDD":
            case "3072F3B98D193A8E15DB99483FA97314":
            case "74E86190A3CC0B2F375D9DD42F39E83A":
            case "BFCBB5AA94037CF48904D0106A1D24B6":
                {
                    preMsg = "A newer version of ";
                    break;
                }

            // outdated
            case "4F317F0FE163D425DBE86B06593A8D9A":
            case "701587EBF9EB2556A02495EE823B7892":
            case "00D0E47ACEA959144E41D9104EA588FE":
            case "1203C5F527D9A01263BB78EEA431C867":
            case "5B201600E395F080DFAED58EC27B924E":
            case "3414EB82751522AD8C14B90AD9468A6C":
                {
                    postMsg = " is outdated and no longer builds." + Environment.NewLine + Environment.NewLine + "It will likely get updated in the future.";
                    break;
                }

            case "435BB6D27003A00D9865185277E83504":
                {
                    if (!Environment.Is64BitOperatingSystem)
                        postMsg = " is not 32-bit compatible.";
                    break;
                }
        }
        if (Globals.Main.G.Patch.MD5Sums.Contains(FS.File.MD5Sum(patchPath)))
        {
            Interaction.MsgBox(preMsg + patchFileName + postMsg, MsgBoxStyle.Critical | MsgBoxStyle.Question | MsgBoxStyle.SystemModal, "Warning");
            return;
        }
        else if (!FS.Directory.Create(Globals.Main.G.Dir.CustomPatches, Enums.N.ExceptionMode.NoExit) || !FS.File.Copy(patchPath, FS.CombinePath(Globals.Main.G.Dir.CustomPatches, patchFileName), Enums.N.ExceptionMode.NoExit))
            return;
        LbCustomPatchesRefresh();
        SetupPatchesVisibility();
        LbCustomPatches.SelectedItem = Regex.Replace(patchFileName, @"\.patch$", "");
    }
    private void BtnCustomPatchesDelete_Click(object sender, EventArgs e)
    {
        if (!FS.Directory.Create(Globals.Main.G.Dir.CustomPatches, Enums.N.ExceptionMode.NoExit))
            return;
        foreach (string i in FS.Directory.GetFiles(Globals.Main.G.Dir.CustomPatches, "*.patch"))
            FS.File.Delete(i, Enums.N.ExceptionMode.NoExit);

        LbCustomPatchesRefresh();
        LbCustomPatches_SelectedIndexChanged(LbCustomPatches, EventArgs.Empty);
    }
    private void BtnCustomPatchesDeleteSelected_Click(object sender, EventArgs e)
    {
        foreach (string i in LbCustomPatches.SelectedItems)
            FS.File.Delete(FS.CombinePath(Globals.Main.G.Dir.CustomPatches, i + ".patch"), Enums.N.ExceptionMode.NoExit);

        LbCustomPatchesRefresh();
        LbCustomPatches_SelectedIndexChanged(LbCustomPatches, EventArgs.Empty);
    }
    private void BtnPatchesUninstall_Click(object sender, EventArgs e)
    {
        MSYS2.SetupAction(Globals.Enums.N.Action.UninstallPatches, false);
        foreach (ListViewItem i in LvPatches.CheckedItems)
            i.Checked = false;
        LbPatchesInstalled.ClearSelected();
        LbCustomPatches.ClearSelected();
        LV.Check(LvPatches, [BuildBases.C.Patch.DynOS_1_1_or_1_0]);
        LbPatchesInstalledRefresh();
        SetupPatchesVisibility();
    }
    private void SetupPatchesVisibility()
    {
        Control[] controls1 = [LblPatchesInstalled, LbPatchesInstalled];
        foreach (Control control in controls1)
            control.Visible = true;
        switch (LbPatchesInstalled.Items.Count)
        {
            case 0:
                {
                    foreach (Control control in controls1)
                        control.Visible = false;
                    break;
                }

            case 1:
                {
                    LblPatchesInstalled.Text = "installed patch";
                    break;
                }

            default:
                {
                    LblPatchesInstalled.Text = "installed patches";
                    break;
                }
        }
        Control[] controls2 = [BtnCustomPatchesDelete, LblCustomPatches, LbCustomPatches];
        foreach (Control control in controls2)
            control.Visible = true;
        switch (LbCustomPatches.Items.Count)
        {
            case 0:
                {
                    foreach (Control control in controls2)
                        control.Visible = false;
                    break;
                }

            case 1:
                {
                    BtnCustomPatchesDelete.Text = "Delete Custom Patch";
                    LblCustomPatches.Text = "custom patch";
                    break;
                }

            default:
                {
                    BtnCustomPatchesDelete.Text = "Delete All Custom Patches";
                    LblCustomPatches.Text = "custom patches";
                    break;
                }
        }
        BtnPatchesUninstall.Visible = true;
        if (LbPatchesInstalled.Items.Count == 0)
            BtnPatchesUninstall.Visible = false;
        switch (LvPatches.CheckedItems.Count + LbPatchesInstalled.SelectedItems.Count + LbCustomPatches.SelectedItems.Count)
        {
            case 0:
                {
                    BtnPatchesUninstall.Visible = false;
                    break;
                }

            case 1:
                {
                    BtnPatchesUninstall.Text = "Uninstall Selected Patch";
                    break;
                }

            default:
                {
                    BtnPatchesUninstall.Text = "Uninstall Selected Patches";
                    break;
                }
        }
    }
    private void LbPatchesInstalledRefresh()
    {
        string patchDir = FS.CombinePath(Globals.Main.G.Dir.Repos, Globals.Main.G.Repo.Dir + @"\enhancements");
        if (!Utils.RepoDirExists() || !FS.Directory.Create(patchDir, Enums.N.ExceptionMode.NoExit))
            return;
        var oldPatchesList = new List<string>();
        foreach (string i in LbPatchesInstalled.Items)
            oldPatchesList.Add(i);

        var patchesInstalled = new List<string>();
        foreach (string installedPath in FS.Directory.GetFiles(patchDir, "*_installed"))
        {
            string installedFileName = Regex.Replace(FS.Path.GetFileName(installedPath), @"[^a-z0-9_@\-^!#%&+={}.]", "_", RegexOptions.IgnoreCase);
            if ((FS.Path.GetFileName(installedPath) ?? "") != (installedFileName ?? ""))
            {
                FS.File.Copy(installedPath, FS.CombinePath(patchDir, installedFileName), Enums.N.ExceptionMode.NoExit);
                FS.File.Delete(installedPath, Enums.N.ExceptionMode.NoExit);
            }
            patchesInstalled.Add(installedFileName.Replace(".patch_installed", "").Replace(".patch_custom_installed", ""));
        }
        if (string.Join(":", oldPatchesList).Equals(string.Join(":", patchesInstalled)))
            return;
        LbPatchesInstalled.ClearSelected();
        LbPatchesInstalled.Items.Clear();
        LbPatchesInstalled.Items.AddRange(patchesInstalled.ToArray());
    }
    private void LbCustomPatchesRefresh()
    {
        string[] selectedItems = new string[LbCustomPatches.SelectedItems.Count];
        LbCustomPatches.SelectedItems.CopyTo(selectedItems, 0);
        LbCustomPatches.Items.Clear();
        if (!FS.Directory.Create(Globals.Main.G.Dir.CustomPatches, Enums.N.ExceptionMode.NoExit))
            return;
        foreach (string currentPath in FS.Directory.GetFiles(Globals.Main.G.Dir.CustomPatches, "*.patch"))
        {
            string currentFileName = Regex.Replace(FS.Path.GetFileName(currentPath), @"[^a-z0-9_@\-^!#%&+={}.]", "_", RegexOptions.IgnoreCase);
            if ((FS.Path.GetFileName(currentPath) ?? "") != (currentFileName ?? ""))
            {
                FS.File.Copy(currentPath, FS.CombinePath(Globals.Main.G.Dir.CustomPatches, currentFileName), Enums.N.ExceptionMode.NoExit);
                FS.File.Delete(currentPath, Enums.N.ExceptionMode.NoExit);
            }
            LbCustomPatches.Items.Add(Regex.Replace(currentFileName, @"\.patch$", ""));
        }
        foreach (string i in selectedItems)
            LbCustomPatches.SelectedItem = i;
    }
    private void LbTextures_SelectedIndexChanged(object sender, EventArgs e)
    {
        LbTexturesAction();
    }
    internal void LbTexturesAction()
    {
        Globals.Main.G.Other.Texture = "";
        Globals.Main.G.Resource.SoundArchive = "NOSOUNDARCHIVE";
        Globals.Main.G.Resource.TextureArchive = "NOTEXTUREARCHIVE";
        if (LbTextures.SelectedItems.Count > 0)
        {
            switch ((LbTextures.SelectedItem as string) ?? "")
            {
                case "Beta HUD":
                    {
                        Globals.Main.G.Other.Texture = "BETAHUD";
                        Globals.Main.G.Resource.TextureArchive = "beta_hud";
                        break;
                    }

                case "Beta Icons":
                    {
                        Globals.Main.G.Resource.TextureArchive = "Beta_Icons";
                        break;
                    }

                case "Cleaner Aesthetics":
                    {
                        Globals.Main.G.Resource.TextureArchive = "cleaner";
                        break;
                    }

                case "Inverted Textures":
                    {
                        Globals.Main.G.Resource.TextureArchive = "Inverted_Textures";
                        break;
                    }

                case "Ottoline Mario Craft":
                    {
                        Globals.Main.G.Resource.TextureArchive = "hypatia";
                        break;
                    }

                case "Barnaby and Colwyn HD":
                    {
                        Globals.Main.G.Resource.TextureArchive = "jappawakka_admentus_hd";
                        break;
                    }

                case "Minecraft":
                    {
                        Globals.Main.G.Resource.TextureArchive = "minecraft";
                        break;
                    }

                case "Tansy Texture Pack":
                    {
                        Globals.Main.G.Resource.TextureArchive = "mollymutt";
                        break;
                    }

                case "OwOify Project WIP":
                    {
                        Globals.Main.G.Resource.TextureArchive = "owo";
                        break;
                    }

                case "Quade Texture Pack":
                    {
                        if (Utils.RepoDirContains(@"\actors\capswitch\fly.rgba32.png") && Globals.Main.G.Repo.Name is "Render96ex-tester" or "Render96ex-tester_rt64alpha")
                            Globals.Main.G.Resource.TextureArchive = "p3st_r96v2.0";
                        else
                        {
                            Globals.Main.G.Resource.TextureArchive = "p3st-textures";
                            Globals.Main.G.Resource.SoundArchive = "p3st-sounds";
                        }

                        break;
                    }

                case "Realistic":
                    {
                        Globals.Main.G.Resource.TextureArchive = "Realistic";
                        break;
                    }

                case "Render96 Downscaled":
                    {
                        Globals.Main.G.Resource.TextureArchive = "RENDER96-HD-TEXTURE-PACK-N64-Downscaled-Render96";
                        break;
                    }

                case "Render96 HD":
                    {
                        Globals.Main.G.Resource.TextureArchive = Globals.Main.G.Repo.RenderAPI != "RENDER_API=RT64" ? "render96_hd" + ((Globals.Main.G.Repo.Name ?? "") == "Moon64-" + Globals.Main.G.Repo.Branch || Globals.Main.G.Repo.Name is "Render96ex-tester" or "Render96ex-tester_rt64alpha" ? "" : "_sm64ex-and-others") : "RENDER96-HD-TEXTURE-PACK-DDS";
                        break;
                    }

                case "Render96 HD B-side":
                    {
                        Globals.Main.G.Resource.TextureArchive = "RENDER96-HD-TEXTURE-PACK-Render96-B-side";
                        break;
                    }

                case "RESRGAN N64 Faithful":
                    {
                        Globals.Main.G.Resource.TextureArchive = "resrgan_n64_faithful";
                        break;
                    }

                case "SM64 HDS":
                    {
                        Globals.Main.G.Resource.TextureArchive = "sm64-hds";
                        break;
                    }

                case "SM64 Redrawn":
                    {
                        Globals.Main.G.Resource.TextureArchive = "redrawn";
                        break;
                    }

                case "Star Road HD":
                    {
                        Globals.Main.G.Resource.TextureArchive = "Star-Road-HD";
                        break;
                    }

                case "Super Google 64":
                    {
                        Globals.Main.G.Resource.TextureArchive = "Super_Google_64";
                        break;
                    }
            }
            LbTexturesInstalled.ClearSelected();
        }

        SetupTexturesVisibility();
    }
    private void BtnTexturesInstallUpdate_Click(object sender, EventArgs e)
    {
        if ((Globals.Main.G.Repo.Name ?? "") != (BuildBases.B.sm64plus.master().Repo ?? "") && !Utils.RepoDirExists())
        {
            var downloadMsgBox = new DownloadMsgBox();
            downloadMsgBox.Open(Enums.N.DownloadMode.Textures, $"install the \"{LbTextures.SelectedItem}\" texture pack");
            return;
        }

        BtnTexturesInstallUpdateAction();
    }
}
