using System.Collections.Generic;
using Xunit;

public class TypeChecksTests
{
	[Fact]
	public void IsNullableAnswersOnlyForANullableType()
	{
		Assert.True(TypeChecks.IsNullable(typeof(int?)));
		Assert.False(TypeChecks.IsNullable(typeof(List<int>)));
		// A non-generic type returns false rather than throwing.
		Assert.False(TypeChecks.IsNullable(typeof(int)));
	}
}
