/*
 * Handles the check and click events of the pack, character, other-model and level lists on the
 * builder form. Each ItemChecked handler rebuilds one part of the shared Main.G state from scratch
 * by turning the display text of every checked item into an uppercase token. Most of those
 * handlers then call SetupInstallDynOSPacksVisibility so that dependent controls follow the new
 * selection. Checking a pack also fills in its matching character models, but only in character
 * lists that have nothing checked yet. Each MouseDown handler treats a left click to the right of
 * a DPI-scaled boundary as a request to open a preview link for the clicked entry.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO.Compression;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Linq;

using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

using OpenTK;
using OpenTK.Graphics.OpenGL;

using sm64pcBuilder2.Globals;

namespace sm64pcBuilder2
{
	public partial class Sm64pcBuilder2 : Form
	{
		// #Region "Pack listviewitem events"
		private void LvPack_ItemChecked(System.Object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			// The value is cleared first so it reflects only what is checked now. With nothing
			// checked it stays empty, and an item whose text matches no case below leaves the
			// value as it was.
			Main.G.Model.Pack = "";
			if (LvPack.CheckedItems.Count > 0) {
				// Every checked item is visited, and each match overwrites Main.G.Model.Pack, so
				// with several packs checked the last one in CheckedItems order wins. The
				// character defaults of every matched pack are still attempted along the way.
				foreach (ListViewItem lvItem in LvPack.CheckedItems) {
					string pack = lvItem.Text ?? "";
					switch (pack) {
						case "A Hat in SM64":
							Main.G.Model.Pack = "AHATINSM64";
							// A pack's default model is applied only when that character list has
							// no checked item, so a model the user already chose is not replaced
							// here.
							if (LvMario.CheckedItems.Count == 0) {
								LV.Check(LvMario, BuildBases.C.Model.Mario.Hat_Kid);
							}
							break;
						case "Allergic To Mountains 64":
							Main.G.Model.Pack = "ATM64";
							if (LvMario.CheckedItems.Count == 0) {
								LV.Check(LvMario, BuildBases.C.Model.Mario.Allergic_To_Mountains_64_Mario);
							}
							if (LvLuigi.CheckedItems.Count == 0) {
								LV.Check(LvLuigi, BuildBases.C.Model.Luigi.Allergic_To_Mountains_64_Luigi);
							}
							if (LvWario.CheckedItems.Count == 0) {
								LV.Check(LvWario, BuildBases.C.Model.Wario.Allergic_To_Mountains_64_Wario);
							}
							break;
						// This is the only pack here that reaches the Peach list. It offers
						// defaults for all four character lists, each guarded separately.
						case "Render96":
							Main.G.Model.Pack = "RENDER96P";
							if (LvMario.CheckedItems.Count == 0) {
								LV.Check(LvMario, BuildBases.C.Model.Mario.Render96_Mario);
							}
							if (LvPeach.CheckedItems.Count == 0) {
								LV.Check(LvPeach, BuildBases.C.Model.Peach.Render96_Peach);
							}
							if (LvLuigi.CheckedItems.Count == 0) {
								LV.Check(LvLuigi, BuildBases.C.Model.Luigi.Render96_Luigi);
							}
							if (LvWario.CheckedItems.Count == 0) {
								LV.Check(LvWario, BuildBases.C.Model.Wario.Render96_Wario);
							}
							break;
						case "SM64 EX Revamped":
							Main.G.Model.Pack = "SM64EXREVAMPED";
							if (LvMario.CheckedItems.Count == 0) {
								LV.Check(LvMario, BuildBases.C.Model.Mario.Odyssey_Mario);
							}
							break;
						case "Smoothio 64":
							Main.G.Model.Pack = "SMOOTHIO64";
							if (LvMario.CheckedItems.Count == 0) {
								LV.Check(LvMario, BuildBases.C.Model.Mario.Smoothio_64_Mario);
							}
							break;
						case "VaniLla96":
							Main.G.Model.Pack = "VANILLA96";
							if (LvMario.CheckedItems.Count == 0) {
								LV.Check(LvMario, BuildBases.C.Model.Mario.VaniLla96_Mario);
							}
							if (LvLuigi.CheckedItems.Count == 0) {
								LV.Check(LvLuigi, BuildBases.C.Model.Luigi.VaniLla96_Luigi);
							}
							if (LvWario.CheckedItems.Count == 0) {
								LV.Check(LvWario, BuildBases.C.Model.Wario.VaniLla96_Wario);
							}
							break;
					}
				}
			}
			// This is called even when nothing is checked, so controls tied to the pack choice are
			// updated after the last pack is unchecked as well.
			SetupInstallDynOSPacksVisibility();
		}
		private void LvPack_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// HitTest finds the row under the cursor. A click on empty space leaves Item null and
			// is ignored.
			ListViewHitTestInfo lh = LvPack.HitTest(e.Location);
			if (lh.Item != null) {
				// Only clicks past 410 pixels scaled by systemDPIX count, so the boundary tracks
				// the display scale; at a scale of 1.5 it sits at 615 pixels. Clicks further left
				// do nothing in this handler.
				if (e.Location.X > 410 * systemDPIX) {
					if (e.Button == System.Windows.Forms.MouseButtons.Left) {
						// The visible item text selects the link, so item texts must match these
						// case labels exactly or the click opens nothing.
						string pack = lh.Item.Text ?? "";
						switch (pack) {
							case "A Hat in SM64":
								Process.Start("https://youtu.be/lcPRWywC0nc");
								break;
							case "Allergic To Mountains 64":
								Process.Start("https://youtu.be/NOLUhYhF-4I");
								break;
							case "Render96":
								// The link depends on the selected repository: a repository named
								// exactly Render96ex-master gets one video, and any other name
								// gets the alternative.
								Process.Start((Main.G.Repo.Name == "Render96ex-master" ? "https://youtu.be/LojUTDalfUY" : "https://youtu.be/uJiKlXhPbRI"));
								break;
							case "SM64 EX Revamped":
								Process.Start("https://youtu.be/G8QxalY0EEY");
								break;
							case "Smoothio 64":
								Process.Start("https://youtu.be/1fuqGGrO5T8");
								break;
							case "VaniLla96":
								Process.Start("https://builder-info.example/images/vanilla96.png");
								break;
						}
					}
				}
			}
		}
		private void LvMario_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			// This uses the same reset-then-rebuild pattern as the pack handler, applied to the
			// Mario model token.
			Main.G.Model.Mario = "";
			if (LvMario.CheckedItems.Count > 0) {
				foreach (ListViewItem lvItem in LvMario.CheckedItems) {
					string mario = lvItem.Text ?? "";
					// M is always assigned by the switch. The default keeps the current value, so
					// an unrecognised name does not erase a token already set by an earlier
					// checked item.
					string M;
					switch (mario) {
						case "Allergic To Mountains 64 Mario":
							M = "ATM64MARIO";
							break;
						case "Beta Mario":
							M = "BETAMARIO";
							break;
						case "Bow Kid":
							M = "BOWKID";
							break;
						case "Hat Kid":
							M = "HATKID";
							break;
						case "Hatsune Maiku":
							M = "HATSUNEMAIKU";
							break;
						case "HD Mario":
							M = "HDMARIO";
							break;
						// The same display text in the Luigi list maps to a token ending in
						// OVERLUIGI instead, so the two lists produce distinct tokens for one
						// model.
						case "Low Poly Promo Luigi":
							M = "LPPROMOLUIGIOVERMARIO";
							break;
						case "Low Poly Promo Mario":
							M = "LPPROMOMARIO";
							break;
						case "Luigi":
							M = "LUIGI";
							break;
						case "Mario Kart 8 Mario":
							M = "MK8MARIO";
							break;
						case "Mawio":
							M = "MAWIO";
							break;
						case "Odyssey Mario":
							M = "ODYSSEYMARIO";
							break;
						case "Old School HD Mario":
							M = "OSMARIO";
							break;
						case "Realistic Mario":
							M = "REALISTICMARIO";
							break;
						case "Render96 Mario":
							M = "RENDER96MARIO";
							break;
						case "Smoothio 64 Mario":
							M = "SMOOTHIO64MARIO";
							break;
						case "VaniLla96 Mario":
							M = "VANILLA96MARIO";
							break;
						// As with the low-poly Luigi entry, this text maps to a different suffix
						// in the Luigi list.
						case "Waluigi (Render96)":
							M = "WALUIGIR96OVERMARIO";
							break;
						case "Wario (Render96)":
							M = "WARIOR96";
							break;
						default:
							M = Main.G.Model.Mario;
							break;
					}
					// The value is reassigned for each item, so with several boxes checked only
					// the last recognised one in CheckedItems order is kept.
					Main.G.Model.Mario = M;
				}
			}
			// Any change to the Mario choice refreshes the same dependent controls as a pack
			// change.
			SetupInstallDynOSPacksVisibility();
		}
		private void LvMario_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListViewHitTestInfo lh = LvMario.HitTest(e.Location);
			if (lh.Item != null) {
				// This uses the same DPI-scaled boundary as the pack list. Only a left click
				// beyond it opens a link.
				if (e.Location.X > 410 * systemDPIX) {
					if (e.Button == System.Windows.Forms.MouseButtons.Left) {
						string mario = lh.Item.Text ?? "";
						switch (mario) {
							case "Allergic To Mountains 64 Mario":
								Process.Start("https://youtu.be/NOLUhYhF-4I");
								break;
							case "Beta Mario":
								Process.Start("https://twitter.com/model_author_one/status/1291897106756767747");
								break;
							case "Bow Kid":
								Process.Start("https://youtu.be/boMnFp739tk");
								break;
							case "Hat Kid":
								Process.Start("https://youtu.be/A8DXsdOvQuU");
								break;
							case "Hatsune Maiku":
								Process.Start("https://builder-info.example/images/hatsune_maiku.png");
								break;
							case "HD Mario":
								Process.Start("https://youtu.be/0N8RiOaC6vs");
								break;
							case "Low Poly Promo Luigi":
								Process.Start("https://twitter.com/model_author_two/status/1321253217355788288");
								break;
							case "Low Poly Promo Mario":
								Process.Start("https://twitter.com/model_author_two/status/1318391358743171072");
								break;
							case "Luigi":
								Process.Start("https://i.imgur.com/zQjzoSe.png");
								break;
							case "Mario Kart 8 Mario":
								Process.Start("https://builder-info.example/images/mario_kart_8_mario.png");
								break;
							case "Mawio":
								Process.Start("https://youtu.be/LahsuFZpzgI");
								break;
							case "Odyssey Mario":
								Process.Start("https://builder-info.example/images/odyssey_mario.png");
								break;
							case "Old School HD Mario":
								Process.Start("https://youtu.be/epTc1K4j88g");
								break;
							case "Realistic Mario":
								Process.Start("https://youtu.be/aRzB8Z9yYJc");
								break;
							case "Render96 Mario":
								// Like the pack entry, this picks between two videos based on
								// whether the repository name equals Render96ex-master.
								Process.Start((Main.G.Repo.Name == "Render96ex-master" ? "https://youtu.be/LojUTDalfUY" : "https://youtu.be/uJiKlXhPbRI"));
								break;
							case "Smoothio 64 Mario":
								Process.Start("https://youtu.be/1fuqGGrO5T8");
								break;
							case "VaniLla96 Mario":
								Process.Start("https://builder-info.example/images/vanilla96_mario.png");
								break;
							case "Waluigi (Render96)":
								Process.Start("https://youtu.be/Sbz6GN1TxaQ");
								break;
							case "Wario (Render96)":
								Process.Start("https://builder-info.example/images/wario_r96.png");
								break;
						}
					}
				}
			}
		}
		private void LvPeach_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			// Only one Peach entry is recognised, so after this handler runs the field is either
			// empty or RENDER96PEACH.
			Main.G.Model.Peach = "";
			if (LvPeach.CheckedItems.Count > 0) {
				foreach (ListViewItem lvItem in LvPeach.CheckedItems) {
					string peach = lvItem.Text ?? "";
					string p;
					switch (peach) {
						case "Render96 Peach":
							p = "RENDER96PEACH";
							break;
						default:
							// An unrecognised entry keeps whatever an earlier checked item set
							// rather than clearing it.
							p = Main.G.Model.Peach;
							break;
					}
					Main.G.Model.Peach = p;
				}
			}
			SetupInstallDynOSPacksVisibility();
		}
		private void LvPeach_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListViewHitTestInfo lh = LvPeach.HitTest(e.Location);
			if (lh.Item != null) {
				if (e.Location.X > 410 * systemDPIX) {
					if (e.Button == System.Windows.Forms.MouseButtons.Left) {
						string peach = lh.Item.Text ?? "";
						switch (peach) {
							case "Render96 Peach":
								Process.Start("https://builder-info.example/images/render96_peach.png");
								break;
						}
					}
				}
			}
		}
		private void LvLuigi_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			// The Luigi token is rebuilt from the checked items in the same way as the Mario
			// token.
			Main.G.Model.Luigi = "";
			if (LvLuigi.CheckedItems.Count > 0) {
				foreach (ListViewItem lvItem in LvLuigi.CheckedItems) {
					string luigi = lvItem.Text ?? "";
					string L;
					switch (luigi) {
						case "Allergic To Mountains 64 Luigi":
							L = "ATM64LUIGI";
							break;
						// This display text also appears in the Mario list. Here it yields the
						// OVERLUIGI variant of the token.
						case "Low Poly Promo Luigi":
							L = "LPPROMOLUIGIOVERLUIGI";
							break;
						case "Render96 Luigi":
							L = "RENDER96LUIGI";
							break;
						case "VaniLla96 Luigi":
							L = "VANILLA96LUIGI";
							break;
						case "Waluigi (Render96)":
							L = "WALUIGIR96OVERLUIGI";
							break;
						default:
							L = Main.G.Model.Luigi;
							break;
					}
					Main.G.Model.Luigi = L;
				}
			}
			// A Luigi change also refreshes the dependent controls.
			SetupInstallDynOSPacksVisibility();
		}
		private void LvLuigi_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListViewHitTestInfo lh = LvLuigi.HitTest(e.Location);
			if (lh.Item != null) {
				if (e.Location.X > 410 * systemDPIX) {
					if (e.Button == System.Windows.Forms.MouseButtons.Left) {
						string luigi = lh.Item.Text ?? "";
						switch (luigi) {
							case "Allergic To Mountains 64 Luigi":
								Process.Start("https://youtu.be/NOLUhYhF-4I");
								break;
							case "Low Poly Promo Luigi":
								Process.Start("https://twitter.com/model_author_two/status/1321253217355788288");
								break;
							case "Render96 Luigi":
								Process.Start((Main.G.Repo.Name == "Render96ex-master" ? "https://youtu.be/LojUTDalfUY" : "https://youtu.be/uJiKlXhPbRI"));
								break;
							case "VaniLla96 Luigi":
								Process.Start("https://builder-info.example/images/vanilla96_luigi.png");
								break;
							case "Waluigi (Render96)":
								Process.Start("https://youtu.be/Sbz6GN1TxaQ");
								break;
						}
					}
				}
			}
		}
		private void LvWario_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			// The Wario token is rebuilt from scratch. With nothing checked it stays empty.
			Main.G.Model.Wario = "";
			if (LvWario.CheckedItems.Count > 0) {
				foreach (ListViewItem lvItem in LvWario.CheckedItems) {
					string wario = lvItem.Text ?? "";
					string W;
					switch (wario) {
						case "Allergic To Mountains 64 Wario":
							W = "ATM64WARIO";
							break;
						case "Render96 Wario":
							W = "RENDER96WARIO";
							break;
						case "VaniLla96 Wario":
							W = "VANILLA96WARIO";
							break;
						default:
							// Unknown text falls back to the current value, matching the other
							// character handlers.
							W = Main.G.Model.Wario;
							break;
					}
					Main.G.Model.Wario = W;
				}
			}
			SetupInstallDynOSPacksVisibility();
		}
		private void LvWario_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{

			// The row is found from the click position, and the X boundary below filters out
			// clicks near the item name.
			ListViewHitTestInfo lh = LvWario.HitTest(e.Location);
			if (lh.Item != null) {
				if (e.Location.X > 410 * systemDPIX) {
					if (e.Button == System.Windows.Forms.MouseButtons.Left) {
						string wario = lh.Item.Text ?? "";
						switch (wario) {
							case "Allergic To Mountains 64 Wario":
								Process.Start("https://youtu.be/NOLUhYhF-4I");
								break;
							case "Render96 Wario":
								// Like the other entries tied to the repository, this chooses
								// between two videos by the repository name.
								Process.Start((Main.G.Repo.Name == "Render96ex-master" ? "https://youtu.be/LojUTDalfUY" : "https://youtu.be/uJiKlXhPbRI"));
								break;
							case "VaniLla96 Wario":
								Process.Start("https://builder-info.example/images/vanilla96_wario.png");
								break;
						}
					}
				}
			}
		}
		private void LvOther_ItemChecked(object sender, System.EventArgs e)
		{
			// Unlike the character fields, Other is a list, so every checked entry adds one
			// element instead of overwriting a single value.
			Main.G.Model.Other.Clear();
			if (LvOther.CheckedItems.Count > 0) {
				foreach (ListViewItem lvItem in LvOther.CheckedItems) {
					string other = lvItem.Text ?? "";
					string O;
					switch (other) {
						case "HD Bowser":
							O = "HDBOWSER";
							break;
						case "HD Koopa The Quick":
							O = "KOOPAQUICK";
							break;
						case "HD Peach":
							O = "PEACH";
							break;
						default:
							// Unknown text adds a null element rather than being skipped, so the
							// list length equals the number of checked items.
							O = null;
							break;
					}
					// This handler does not call SetupInstallDynOSPacksVisibility, so checking
					// other models leaves those controls as they were.
					Main.G.Model.Other.Add(O);
				}
			}
		}
		private void LvOther_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListViewHitTestInfo lh = LvOther.HitTest(e.Location);
			if (lh.Item != null) {
				// This uses the same right-side click region as the other lists.
				if (e.Location.X > 410 * systemDPIX) {
					if (e.Button == System.Windows.Forms.MouseButtons.Left) {
						string other = lh.Item.Text ?? "";
						switch (other) {
							case "HD Bowser":
								Process.Start("https://youtu.be/dUR3IRbtTD4");
								break;
							case "HD Koopa The Quick":
								Process.Start("https://youtu.be/GaSy42A3Y18");
								break;
							case "HD Peach":
								Process.Start("https://youtu.be/lmWyIX4W7vQ");
								break;
						}
					}
				}
			}
		}
		private void LvLevels_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			// The level list is emptied and rebuilt with one entry per checked item.
			Main.G.Other.LevelList.Clear();
			if (LvLevels.CheckedItems.Count > 0) {
				foreach (ListViewItem lvItem in LvLevels.CheckedItems) {
					string level = lvItem.Text ?? "";
					string L;
					// Item text is compared with element 0 of each level array. The ?? turns a
					// null first element into an empty string, which would then match an item
					// whose Text is null or empty.
					if (level == (BuildBases.C.Level.Render96_Bob_omb_Battlefield[0] ?? "")) {
						L = "RENDER96BOB";
					} else if (level == (BuildBases.C.Level.Render96_Bowser_1[0] ?? "")) {
						L = "RENDER96BOWSER1";
					} else if (level == (BuildBases.C.Level.Render96_Bowser_2[0] ?? "")) {
						L = "RENDER96BOWSER2";
					} else if (level == (BuildBases.C.Level.Render96_Cool_Cool_Mountain[0] ?? "")) {
						L = "RENDER96CCM";
					} else if (level == (BuildBases.C.Level.Render96_Jolly_Roger_Bay[0] ?? "")) {
						L = "RENDER96JRB";
					} else if (level == (BuildBases.C.Level.Render96_Whomps_Fortress[0] ?? "")) {
						L = "RENDER96WF";
					} else {
						// Unmatched text adds a null element, keeping the list the same length as
						// the checked items.
						L = null;
					}
					Main.G.Other.LevelList.Add(L);
				}
			}
		}
		private void LvLevels_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A hit test finds the clicked level row, and clicks on empty space are ignored.
			ListViewHitTestInfo lh = LvLevels.HitTest(e.Location);
			if (lh.Item != null) {
				if (e.Location.X > 410 * systemDPIX) {
					if (e.Button == System.Windows.Forms.MouseButtons.Left) {
						string level = lh.Item.Text ?? "";
						// Every recognised level opens the same link, so this chain only decides
						// whether the clicked text names a known level.
						if (level == (BuildBases.C.Level.Render96_Bob_omb_Battlefield[0] ?? "")) {
							Process.Start("https://youtu.be/uJiKlXhPbRI");
						} else if (level == (BuildBases.C.Level.Render96_Bowser_1[0] ?? "")) {
							Process.Start("https://youtu.be/uJiKlXhPbRI");
						} else if (level == (BuildBases.C.Level.Render96_Bowser_2[0] ?? "")) {
							Process.Start("https://youtu.be/uJiKlXhPbRI");
						} else if (level == (BuildBases.C.Level.Render96_Cool_Cool_Mountain[0] ?? "")) {
							Process.Start("https://youtu.be/uJiKlXhPbRI");
						} else if (level == (BuildBases.C.Level.Render96_Jolly_Roger_Bay[0] ?? "")) {
							Process.Start("https://youtu.be/uJiKlXhPbRI");
						} else if (level == (BuildBases.C.Level.Render96_Whomps_Fortress[0] ?? "")) {
							Process.Start("https://youtu.be/uJiKlXhPbRI");
						}
					}
				}
			}
		}
		// #End Region
	}
}
