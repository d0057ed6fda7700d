/*
 * Sorts list views by the first column's text. The ascending comparer passes the two texts to
 * FileNameComparerInstance, and the descending one swaps them. That comparer walks both strings
 * together, comparing runs of digits by numeric value and other characters one at a time,
 * case-insensitively in the current culture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DocumentTools
{
    /// <summary>
    /// 按第一列（文件名称）升序排列列表项
    /// </summary>
    public class ListViewItemComparer_ASC : IComparer
    {
        public int Compare(object x, object y)
        {
            return new FileNameComparerInstance().Compare(((ListViewItem)x).Text, ((ListViewItem)y).Text);
        }
    }

    /// <summary>
    /// 按第一列（文件名称）降序排列列表项
    /// </summary>
    public class ListViewItemComparer_DSC : IComparer
    {
        public int Compare(object x, object y)
        {
            return new FileNameComparerInstance().Compare(((ListViewItem)y).Text, ((ListViewItem)x).Text);
        }
    }

    /// <summary>
    /// 文件名自然排序：数字部分按数值比较，"a2" 排在 "a10" 之前
    /// </summary>
    public class FileNameComparerInstance : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            x = x ?? string.Empty;
            y = y ?? string.Empty;
            int i = 0, j = 0;
            while (i < x.Length && j < y.Length)
            {
                if (char.IsDigit(x[i]) && char.IsDigit(y[j]))
                {
                    int si = i, sj = j;
                    while (i < x.Length && char.IsDigit(x[i])) i++;
                    while (j < y.Length && char.IsDigit(y[j])) j++;
                    // Leading zeros are stripped, and a longer digit run is the larger number, so
                    // "2" sorts before "10" and runs of any length compare without numeric
                    // overflow. "007" equals "7", and the scan goes on.
                    string nx = x.Substring(si, i - si).TrimStart('0'), ny = y.Substring(sj, j - sj).TrimStart('0');
                    int result = nx.Length != ny.Length ? nx.Length.CompareTo(ny.Length) : string.CompareOrdinal(nx, ny);
                    if (result != 0) return result;
                }
                else
                {
                    int result = string.Compare(x[i].ToString(), y[j].ToString(), StringComparison.CurrentCultureIgnoreCase);
                    if (result != 0) return result;
                    i++;
                    j++;
                }
            }
            // Once one string is used up, the one with characters left sorts later, so "ab" comes
            // before "abc". Equal leftovers give 0.
            return (x.Length - i).CompareTo(y.Length - j);
        }
    }
}
