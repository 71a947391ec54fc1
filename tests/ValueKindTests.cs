using System;
using Xunit;

public class ValueKindTests
{
	/// <summary>
	/// An EmptyValue that reports Array, used as a kind that AssignFrom rejects.
	/// </summary>
	private sealed class ArrayValue : EmptyValue
	{
		public override NodeKind GetKind()
		{
			return NodeKind.Array;
		}
	}

	private static T Make<T>(object value, object tag = null) where T : ValueBase, new()
	{
		T made = new T();
		made.SetObjectValue(value);
		made.SetTag(tag);
		return made;
	}

	[Fact]
	public void ByteValueCastsNumbersAndConvertsTheRest()
	{
		// 300 wraps to 44 (300 - 256) and 2.9 truncates to 2, but strings go through Convert and
		// throw past 255.
		Assert.Equal((byte)44, Make<ByteValue>(300).GetByte());
		Assert.Equal((byte)2, Make<ByteValue>(2.9).GetByte());
		Assert.Equal((byte)200, Make<ByteValue>("200").GetByte());
		Assert.Throws<OverflowException>(() => Make<ByteValue>("256"));
	}

	[Fact]
	public void UInt64ValueWrapsNegativeCastsButConvertRejectsThem()
	{
		// An int -1 is cast and wraps to ulong.MaxValue; a decimal -1 reaches Convert and throws.
		Assert.Equal(ulong.MaxValue, Make<UInt64Value>(-1).GetUInt64());
		Assert.Equal(7UL, Make<UInt64Value>(7.9f).GetUInt64());
		Assert.Throws<OverflowException>(() => Make<UInt64Value>(-1m));
	}

	[Fact]
	public void Int64ValueWrapsAndTruncatesWhereConvertWouldRound()
	{
		// A cast wraps ulong.MaxValue to -1 and truncates -2.9 to -2, while decimal 3.5 goes
		// through Convert and rounds to even.
		Assert.Equal(-1L, Make<Int64Value>(ulong.MaxValue).GetValue());
		Assert.Equal(-2L, Make<Int64Value>(-2.9f).GetValue());
		Assert.Equal(4L, Make<Int64Value>(3.5m).GetValue());
		// Convert.ToInt64(null) gives 0; a plain object has no conversion and throws.
		Assert.Equal(0L, Make<Int64Value>(null).GetValue());
		Assert.Throws<InvalidCastException>(() => Make<Int64Value>(new object()));
	}

	[Fact]
	public void UIntPtrValueOnlyUnboxesAUIntPtr()
	{
		Assert.Equal((UIntPtr)7, Make<UIntPtrValue>((UIntPtr)7).GetValue());
		Assert.Throws<InvalidCastException>(() => Make<UIntPtrValue>(7));
		Assert.Throws<NullReferenceException>(() => Make<UIntPtrValue>(null));
	}

	[Fact]
	public void AssignFromTakesTheTagAndConvertsEachKindByItsRule()
	{
		ByteValue b = new ByteValue();
		b.AssignFrom(Make<ShortHolder>(300, "short"));
		Assert.Equal((byte)44, b.GetByte());
		Assert.Equal("short", b.GetTag());
		Assert.Equal((byte)7, ((ByteValue)b.AssignFrom(Make<ObjectValue>("7"))).GetByte());

		Int64Value l = new Int64Value();
		// A double 3.5 is cast down to 3, but the same value inside an ObjectValue is converted to
		// 4.
		Assert.Equal(3L, ((Int64Value)l.AssignFrom(Make<DoubleHolder>(3.5))).GetValue());
		Assert.Equal(4L, ((Int64Value)l.AssignFrom(Make<ObjectValue>(3.5))).GetValue());
		Assert.Equal(65L, ((Int64Value)l.AssignFrom(Make<CharValue>('A'))).GetValue());
		Assert.Equal(1L, ((Int64Value)l.AssignFrom(Make<BooleanValue>(true))).GetValue());
		Assert.Equal(-5L, ((Int64Value)l.AssignFrom(Make<SByteValue>(-5))).GetValue());

		UInt64Value u = new UInt64Value();
		Assert.Equal(ulong.MaxValue, ((UInt64Value)u.AssignFrom(Make<IntValue>(-1))).GetUInt64());
		// SByte -1 passes Convert.ToByte first and throws, while Int32 -1 wraps.
		Assert.Throws<OverflowException>(() => u.AssignFrom(Make<SByteValue>(-1)));

		UIntPtrValue p = new UIntPtrValue();
		Assert.Equal((UIntPtr)5, ((UIntPtrValue)p.AssignFrom(Make<Int64Value>(5L))).GetValue());
	}

	[Fact]
	public void AssignFromARejectedKindThrowsAfterTakingTheTag()
	{
		ArrayValue array = new ArrayValue();
		array.SetTag("array");
		ValueBase[] targets = new ValueBase[] { new ByteValue(), new Int64Value(), new UInt64Value() };
		foreach (ValueBase target in targets)
		{
			Assert.Throws<ArgumentOutOfRangeException>(() => target.AssignFrom(array));
			Assert.Equal("array", target.GetTag());
		}
		UIntPtrValue p = new UIntPtrValue();
		// UIntPtrValue rejects Int16 even though it accepts Int64, and the tag still changes.
		Assert.Throws<ArgumentOutOfRangeException>(() => p.AssignFrom(Make<ShortHolder>(1, "short")));
		Assert.Equal("short", p.GetTag());
	}

	[Fact]
	public void CloneCopiesValueAndTagIntoANewObject()
	{
		ValueBase[] originals = new ValueBase[] { Make<ByteValue>(9, "t"), Make<UInt64Value>(9, "t"), Make<Int64Value>(9, "t"), Make<UIntPtrValue>((UIntPtr)9, "t") };
		foreach (ValueBase original in originals)
		{
			ValueBase copy = original.Clone();
			Assert.NotSame(original, copy);
			Assert.IsType(original.GetType(), copy);
			Assert.Equal(original.GetObjectValue(), copy.GetObjectValue());
			Assert.Equal("t", copy.GetTag());
		}
	}
}
