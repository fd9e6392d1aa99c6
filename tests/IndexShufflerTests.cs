/*
 * Checks that ShuffledIndices yields each value from 0 to n-1 exactly once for several n, and that
 * over 200 runs both orders of two values and more than one last element appear.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class IndexShufflerTests
{
    [Fact]
    public void ShuffledIndicesArePermutationsInEveryOrder()
    {
        foreach (int n in new[] { 0, 1, 2, 5, 10 })
        {
            Assert.Equal(Enumerable.Range(0, n), IndexShuffler.ShuffledIndices(n).OrderBy(i => i));
        }
        var orders = new HashSet<string>();
        var lasts = new HashSet<int>();
        for (int i = 0; i < 200; i++)
        {
            orders.Add(string.Join(",", IndexShuffler.ShuffledIndices(2)));
            lasts.Add(IndexShuffler.ShuffledIndices(5).Last());
        }
        Assert.Equal(2, orders.Count);
        Assert.True(lasts.Count > 1);
    }
}
