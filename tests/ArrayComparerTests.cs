using Xunit;

public class ArrayComparerTests
{
	/// <summary>
	/// Two nulls are equal; null against an array, a shorter array or one differing element is not.
	/// </summary>
	[Fact]
	public void EqualOnlyForTheSameReferenceOrTheSameElements()
	{
		int[] a = new int[] { 1, 2, 3 };
		Assert.True(ArrayComparer.ArraysEqual(null, null));
		Assert.True(ArrayComparer.ArraysEqual(a, a));
		Assert.True(ArrayComparer.ArraysEqual(a, new int[] { 1, 2, 3 }));
		Assert.False(ArrayComparer.ArraysEqual(a, null));
		Assert.False(ArrayComparer.ArraysEqual(null, a));
		Assert.False(ArrayComparer.ArraysEqual(a, new int[] { 1, 2 }));
		Assert.False(ArrayComparer.ArraysEqual(a, new int[] { 1, 2, 4 }));
	}
}
