using System;
using Xunit;

public class StatusBlockTests
{
	[Fact]
	public void OnlyANegativeValueReadsAsUnsetAndEachHasReadsItsOwnValue()
	{
		Action<StatusBlock, int>[] setters = new Action<StatusBlock, int>[] { (s, v) => s.Width(v), (s, v) => s.Height(v), (s, v) => s.Depth(v), (s, v) => s.Left(v), (s, v) => s.Top(v), (s, v) => s.Right(v), (s, v) => s.Bottom(v), (s, v) => s.Margin(v), (s, v) => s.Padding(v), (s, v) => s.Spacing(v) };
		Func<StatusBlock, bool>[] checks = new Func<StatusBlock, bool>[] { s => s.HasWidth(), s => s.HasHeight(), s => s.HasDepth(), s => s.HasLeft(), s => s.HasTop(), s => s.HasRight(), s => s.HasBottom(), s => s.HasMargin(), s => s.HasPadding(), s => s.HasSpacing() };
		// For each field, -1 clears only that field; setting 0 restores it, so zero counts as set.
		for (int i = 0; i < setters.Length; i++)
		{
			// A fresh block reports every field as set.
			StatusBlock block = new StatusBlock();
			setters[i](block, -1);
			for (int j = 0; j < checks.Length; j++)
			{
				Assert.Equal(i != j, checks[j](block));
			}
			setters[i](block, 0);
			Assert.True(checks[i](block));
		}
	}
}
