using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Management;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using OpenTK.Graphics.OpenGL;
using Microsoft.VisualBasic.CompilerServices;

namespace sm64pcBuilder2;

public partial class Sm64pcBuilder2 : Form
{
    public struct LV
    {
        public static void Check(ListView lv, params string[][] items)
        {
            bool flag;
            foreach (string[] array in items)
            {
                foreach (ListViewItem item in lv.Items)
                {
                    flag = item.Text.Equals(array[1]);
                    if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvConversions || lv == My.MyProject.Forms.Sm64pcBuilder2.LvLevels)
                    {
                        flag = item.Text.Equals(array[0]);
                    }
                    else if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvPatches)
                    {
                        flag = item.Text.Equals(array[0]) && item.SubItems[1].Text.Equals(array[1]) && item.SubItems[2].Text.Equals(array[2]);
                    }

                    if (flag)
                    {
                        item.Checked = true;

                        break;
                    }
                }
            }
        }

        public static void Uncheck(ListView lv, params string[][] items)
        {
            bool flag;
            foreach (string[] array in items)
            {
                foreach (ListViewItem checkedItem in lv.CheckedItems)
                {
                    flag = checkedItem.Text.Equals(array[1]);
                    if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvConversions || lv == My.MyProject.Forms.Sm64pcBuilder2.LvLevels)
                    {
                        flag = checkedItem.Text.Equals(array[0]);
                    }
                    else if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvPatches)
                    {
                        flag = checkedItem.Text.Equals(array[0]) && checkedItem.SubItems[1].Text.Equals(array[1]) && checkedItem.SubItems[2].Text.Equals(array[2]);
                    }

                    if (flag)
                    {
                        checkedItem.Checked = false;

                        break;
                    }
                }
            }
        }

        public static void Recheck(ListView.ListViewItemCollection checkedItems, ListView.ListViewItemCollection items)
        {
            foreach (ListViewItem checkedItem in checkedItems)
            {
                foreach (ListViewItem item in items)
                {
                    if (checkedItem.Text.Equals(item.Text))
                    {
                        item.Checked = true;

                        break;
                    }
                }
            }
        }

        public static bool IsChecked(ListView lv, string[] i)
        {
            bool flag;
            foreach (ListViewItem checkedItem in lv.CheckedItems)
            {
                flag = checkedItem.Text.Equals(i[1]);
                if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvConversions || lv == My.MyProject.Forms.Sm64pcBuilder2.LvLevels)
                {
                    flag = checkedItem.Text.Equals(i[0]);
                }
                else if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvPatches)
                {
                    flag = checkedItem.Text.Equals(i[0]) && checkedItem.SubItems[1].Text.Equals(i[1]) && checkedItem.SubItems[2].Text.Equals(i[2]);
                }

                if (flag)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool Contains(ListView lv, string[] i)
        {
            bool flag;
            foreach (ListViewItem item in lv.Items)
            {
                flag = item.Text.Equals(i[1]);
                if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvConversions || lv == My.MyProject.Forms.Sm64pcBuilder2.LvLevels)
                {
                    flag = item.Text.Equals(i[0]);
                }
                else if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvPatches)
                {
                    flag = item.Text.Equals(i[0]) && item.SubItems[1].Text.Equals(i[1]) && item.SubItems[2].Text.Equals(i[2]);
                }

                if (flag)
                {
                    return true;
                }
            }

            return false;
        }

        public static void Add(ListView lv, string[] i)
        {
            string[] array = new string[3] { i[1], i[2], "Preview" };
            if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvConversions || lv == My.MyProject.Forms.Sm64pcBuilder2.LvLevels)
            {
                array = new string[3] { i[0], i[1], "Preview" };
            }
            else if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvPatches)
            {
                array = new string[3] { i[0], i[1], i[2] };
            }

            ListViewItem listViewItem = new ListViewItem(array);
            lv.Items.Add(listViewItem);
            if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvPatches)
            {
                listViewItem.ToolTipText = i[3];
            }
        }

        public static void Remove(ListView lv, string[] i)
        {
            bool flag;
            foreach (ListViewItem item in lv.Items)
            {
                flag = item.Text.Equals(i[1]);
                if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvConversions || lv == My.MyProject.Forms.Sm64pcBuilder2.LvLevels)
                {
                    flag = item.Text.Equals(i[0]);
                }
                else if (lv == My.MyProject.Forms.Sm64pcBuilder2.LvPatches)
                {
                    flag = item.Text.Equals(i[0]) && item.SubItems[1].Text.Equals(i[1]) && item.SubItems[2].Text.Equals(i[2]);
                }

                if (flag)
                {
                    lv.Items.Remove(item);

                    break;
                }
            }
        }
    }
}
