/*
 * Returns a random ordering of 0..n-1, built by inserting each value at a random index among those
 * already placed; n of zero or less gives an empty list.
 */
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;

internal sealed class IndexShuffler
{
    public static List<int> ShuffledIndices(int n)
    {
        var target_list = new List<int>();
        var master_random = new System.Random();
        int pos = 0;
        while (pos < n)
        {
            target_list.Insert(new System.Random(master_random.Next() - pos).Next(pos + 1), pos++);
        }
        return target_list;
    }
}
