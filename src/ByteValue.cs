using System.Runtime.CompilerServices;

internal sealed class ByteValue : ValueBase
{
	private byte value;

	public byte GetByte()
	{
		return this.value;
	}

	public void SetByte(byte a)
	{
		this.value = a;
	}

	/// <summary>
	/// The copy carries both the value and the tag.
	/// </summary>
	public override ValueBase Clone()
	{
		ByteValue c = new ByteValue();
		c.SetByte(this.value);
		c.SetTag(this.GetTag());
		return c;
	}

	[SpecialName]
	public override object GetObjectValue()
	{
		return this.GetByte();
	}

	[SpecialName]
	public override void SetObjectValue(object a)
	{
		// Casts of integers keep the low 8 bits when unchecked, so int 300 becomes 44. Float and
		// double values out of range give unspecified results.
		if (a is short)
		{
			this.SetByte((byte)((short)a));
		}
		else if (a is int)
		{
			this.SetByte((byte)((int)a));
		}
		else if (a is long)
		{
			this.SetByte((byte)((long)a));
		}
		else if (a is ushort)
		{
			this.SetByte((byte)((ushort)a));
		}
		else if (a is uint)
		{
			this.SetByte((byte)((uint)a));
		}
		else if (a is ulong)
		{
			this.SetByte((byte)((ulong)a));
		}
		else if (a is float)
		{
			this.SetByte((byte)((float)a));
		}
		else if (a is double)
		{
			this.SetByte((byte)((double)a));
		}
		else
		{
			// Other inputs go through Convert.ToByte, which rounds, parses strings and throws
			// OverflowException outside 0 to 255.
			this.SetByte(System.Convert.ToByte(a));
		}
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.Byte;
	}

	public override ValueBase AssignFrom(ValueBase a)
	{
		// The tag is copied before the switch, so an unsupported kind throws only after it
		// has already changed.
		this.SetTag(a.GetTag());
		switch (a.GetKind())
		{
		// Kinds not listed fall through to the empty case and throw ArgumentOutOfRangeException.
		default:
			goto case NodeKind.Empty;
		case NodeKind.SByte:
			this.SetByte(System.Convert.ToByte(((SByteValue)a).GetValue()));
			break;
		case NodeKind.Byte:
			this.SetByte(((ByteValue)a).GetByte());
			break;
		case NodeKind.Int16:
			this.SetByte((byte)((ShortHolder)a).GetValue());
			break;
		case NodeKind.UInt32:
			this.SetByte((byte)((UIntValue)a).GetValue());
			break;
		case NodeKind.Int64:
			this.SetByte((byte)((Int64Value)a).GetValue());
			break;
		case NodeKind.Int32:
			this.SetByte((byte)((IntValue)a).GetValue());
			break;
		case NodeKind.Object:
			this.SetByte(System.Convert.ToByte(((ObjectValue)a).GetValue()));
			break;
		case NodeKind.Boolean:
			this.SetByte((byte)((BooleanValue)a).GetValue());
			break;
		case NodeKind.Char:
			this.SetByte((byte)((CharValue)a).GetValue());
			break;
		case NodeKind.IntPtr:
			// On a 64-bit process, converting an IntPtr beyond the int range throws
			// OverflowException.
			this.SetByte((byte)(int)((PointerValue)a).GetValue());
			break;
		case NodeKind.UIntPtr:
			// On a 64-bit process, converting a UIntPtr beyond the uint range throws
			// OverflowException.
			this.SetByte((byte)(uint)((UIntPtrValue)a).GetValue());
			break;
		case NodeKind.Single:
			this.SetByte((byte)((SingleValue)a).GetValue());
			break;
		case NodeKind.Double:
			this.SetByte((byte)((DoubleHolder)a).GetValue());
			break;
		case NodeKind.UInt64:
			this.SetByte((byte)((UInt64Value)a).GetUInt64());
			break;
		case NodeKind.Node:
			this.SetByte(System.Convert.ToByte(((ValueNode)a).GetContent()));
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
