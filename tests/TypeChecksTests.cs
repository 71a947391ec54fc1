using System.Collections.Generic;
using Xunit;

public class TypeChecksTests
{
	[Fact]
	public void IsGenericOfAnswersOnlyForNullable()
	{
		Assert.True(TypeChecks.IsGenericOf(typeof(int?)));
		Assert.False(TypeChecks.IsGenericOf(typeof(List<int>)));
		Assert.False(TypeChecks.IsGenericOf(typeof(int)));
	}
}
