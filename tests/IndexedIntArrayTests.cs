/*
 * Fills thirteen slots, clones the array, and checks that the clone matches element by element and
 * under == and !=, including comparisons with null.
 */
using JohnTrotAlg;
using Xunit;

public class IndexedIntArrayTests
{
    [Fact]
    public void CloneHoldsTheSameSlotsAndComparesByThem()
    {
        var original = new IndexedIntArray();
        for (var i = 0; i < 13; i++)
        {
            original.NullBasedArray[i] = i * 7 + 1;
        }

        var clone = original.Clone();
        Assert.Equal<int>(original, clone);
        Assert.True(clone == original);
        Assert.False(clone != original);
        Assert.False(clone == null);
        Assert.True(clone != null);

        // Slot 12 held 12*7+1 = 85, so zeroing it only in the clone must make the two differ and
        // leave the original's 85 in place.
        clone.NullBasedArray[12] = 0;
        Assert.False(clone == original);
        Assert.True(clone != original);
        Assert.Equal(12 * 7 + 1, original.NullBasedArray[12]);
    }
}
