using System.Runtime.CompilerServices;

/// <summary>
/// Holds a ulong; integer casts wrap, while Convert paths reject negatives.
/// </summary>
internal sealed class UInt64Value : ValueBase
{
	private ulong value;

	public ulong GetUInt64()
	{
		return this.value;
	}

	public void SetUInt64(ulong a)
	{
		this.value = a;
	}

	[SpecialName]
	public override object GetObjectValue()
	{
		return this.GetUInt64();
	}

	[SpecialName]
	public override void SetObjectValue(object a)
	{
		// Negative integers wrap when cast unchecked, so -1 becomes 18446744073709551615.
		if (a is short)
		{
			this.SetUInt64((ulong)((short)a));
		}
		else if (a is int)
		{
			this.SetUInt64((ulong)((int)a));
		}
		else if (a is long)
		{
			this.SetUInt64((ulong)((long)a));
		}
		else if (a is float)
		{
			// Casting a float truncates toward zero, so 7.9f becomes 7.
			this.SetUInt64((ulong)((float)a));
		}
		else if (a is double)
		{
			this.SetUInt64((ulong)((double)a));
		}
		else
		{
			// Convert.ToUInt64 throws OverflowException for negative values, unlike the casts
			// above.
			this.SetUInt64(System.Convert.ToUInt64(a));
		}
	}

	/// <summary>
	/// Builds a new instance instead of using MemberwiseClone; the tag reference is shared with the
	/// copy, not duplicated.
	/// </summary>
	public override ValueBase Clone()
	{
		UInt64Value e = new UInt64Value();
		e.SetUInt64(this.value);
		e.SetTag(this.GetTag());
		return e;
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.UInt64;
	}

	public override ValueBase AssignFrom(ValueBase a)
	{
		// The tag is copied first, so it changes even when the kind is rejected.
		this.SetTag(a.GetTag());
		switch (a.GetKind())
		{
		// Unlisted kinds jump to the throwing case, so a new NodeKind is rejected until it gets
		// its own case.
		default:
			goto case NodeKind.Empty;
		case NodeKind.SByte:
			// Goes through Convert.ToByte, so SByte -1 throws OverflowException while Int32 -1
			// wraps to ulong.MaxValue.
			this.SetUInt64(System.Convert.ToByte(((SByteValue)a).GetValue()));
			break;
		case NodeKind.Byte:
			this.SetUInt64(((ByteValue)a).GetByte());
			break;
		case NodeKind.Int16:
			this.SetUInt64((ulong)((ShortHolder)a).GetValue());
			break;
		case NodeKind.UInt32:
			this.SetUInt64(((UIntValue)a).GetValue());
			break;
		case NodeKind.Int32:
			// An unchecked cast, so -1 becomes 18446744073709551615.
			this.SetUInt64((ulong)((IntValue)a).GetValue());
			break;
		case NodeKind.Single:
			// Single and Double truncate toward zero; 3.9 becomes 3.
			this.SetUInt64((ulong)((SingleValue)a).GetValue());
			break;
		case NodeKind.Double:
			this.SetUInt64((ulong)((DoubleHolder)a).GetValue());
			break;
		case NodeKind.Int64:
			this.SetUInt64((ulong)((Int64Value)a).GetValue());
			break;
		case NodeKind.UInt64:
			this.SetUInt64(((UInt64Value)a).GetUInt64());
			break;
		case NodeKind.Object:
			// Object and Node contents go through Convert, so numeric strings parse and negative
			// numbers throw.
			this.SetUInt64(System.Convert.ToUInt64(((ObjectValue)a).GetValue()));
			break;
		case NodeKind.Node:
			this.SetUInt64(System.Convert.ToUInt64(((ValueNode)a).GetContent()));
			break;
		case NodeKind.IntPtr:
			// IntPtr is widened to long first, so the same path holds for 32-bit and 64-bit
			// pointers.
			this.SetUInt64((ulong)(long)((PointerValue)a).GetValue());
			break;
		case NodeKind.UIntPtr:
			this.SetUInt64((ulong)((UIntPtrValue)a).GetValue());
			break;
		case NodeKind.Char:
			this.SetUInt64(((CharValue)a).GetValue());
			break;
		case NodeKind.Boolean:
			// true becomes 1 and false becomes 0.
			this.SetUInt64((ulong)((BooleanValue)a).GetValue());
			break;
		case NodeKind.Empty:
		case NodeKind.Array:
		case NodeKind.Field:
		case NodeKind.Local:
		case NodeKind.Argument:
		case NodeKind.Method:
		case NodeKind.Type:
		case NodeKind.Token:
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}
}
