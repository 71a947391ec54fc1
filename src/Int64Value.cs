using System;
using System.Runtime.CompilerServices;

internal sealed class Int64Value : ValueBase
{
	private long value;

	public long GetValue()
	{
		return this.value;
	}

	public void SetValue(long value)
	{
		this.value = value;
	}

	[SpecialName]
	public override object GetObjectValue()
	{
		return this.GetValue();
	}

	[SpecialName]
	public override void SetObjectValue(object value)
	{
		// Ulong, float and double are handled before Convert.ToInt64. Convert throws on ulong
		// values above long.MaxValue and rounds fractions half to even, whereas these casts wrap
		// and truncate.
		if (value is ulong)
		{
			// The unchecked cast wraps, so 18446744073709551615 becomes -1.
			this.SetValue((long)((ulong)value));
			return;
		}
		if (value is float)
		{
			// Truncates toward zero: 2.9f gives 2 and -2.9f gives -2. NaN or out-of-range input
			// gives an unspecified result.
			this.SetValue((long)((float)value));
			return;
		}
		if (value is double)
		{
			this.SetValue((long)((double)value));
			return;
		}
		// Covers the remaining types. Null yields 0, and a type without an integer conversion
		// throws InvalidCastException.
		this.SetValue(Convert.ToInt64(value));
	}

	public override ValueBase Clone()
	{
		Int64Value copy = new Int64Value();
		copy.SetValue(this.value);
		copy.SetTag(this.GetTag());
		return copy;
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.Int64;
	}

	public override ValueBase AssignFrom(ValueBase a)
	{
		// The tag is taken from a before the switch, so an unsupported kind that throws has already
		// changed it.
		this.SetTag(a.GetTag());
		switch (a.GetKind())
		{
		case NodeKind.Boolean:
			this.SetValue(Convert.ToInt64(((BooleanValue)a).GetValue()));
			break;
		case NodeKind.Char:
			// A char becomes its UTF-16 code unit, so 'A' gives 65.
			this.SetValue(((CharValue)a).GetValue());
			break;
		case NodeKind.Byte:
			this.SetValue(Convert.ToInt64(((ByteValue)a).GetByte()));
			break;
		case NodeKind.Int16:
			this.SetValue(Convert.ToInt64(((ShortHolder)a).GetValue()));
			break;
		case NodeKind.UInt32:
			this.SetValue(((UIntValue)a).GetValue());
			break;
		case NodeKind.Int64:
			this.SetValue(((Int64Value)a).GetValue());
			break;
		case NodeKind.Int32:
			this.SetValue(((IntValue)a).GetValue());
			break;
		case NodeKind.Single:
			this.SetValue((long)((SingleValue)a).GetValue());
			break;
		case NodeKind.Double:
			this.SetValue((long)((DoubleHolder)a).GetValue());
			break;
		case NodeKind.UInt64:
			this.SetValue((long)((UInt64Value)a).GetUInt64());
			break;
		case NodeKind.IntPtr:
			this.SetValue((long)((PointerValue)a).GetValue());
			break;
		case NodeKind.UIntPtr:
			this.SetValue((long)(ulong)((UIntPtrValue)a).GetValue());
			break;
		case NodeKind.SByte:
			this.SetValue(((SByteValue)a).GetValue());
			break;
		// Node and Object go through Convert and round half to even, while Single and Double
		// truncate. A Double 3.5 gives 3, but a boxed 3.5 arriving as Object gives 4.
		case NodeKind.Node:
			this.SetValue(Convert.ToInt64(((ValueNode)a).GetContent()));
			break;
		case NodeKind.Object:
			this.SetValue(Convert.ToInt64(((ObjectValue)a).GetValue()));
			break;
		default:
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
