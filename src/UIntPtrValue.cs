using System;
using System.Runtime.CompilerServices;

internal sealed class UIntPtrValue : ValueBase
{
	private UIntPtr value;

	public UIntPtr GetValue()
	{
		return this.value;
	}

	public void SetValue(UIntPtr value)
	{
		this.value = value;
	}

	public override ValueBase Clone()
	{
		UIntPtrValue copy = new UIntPtrValue();
		copy.SetValue(this.value);
		copy.SetTag(this.GetTag());
		return copy;
	}

	[SpecialName]
	public override object GetObjectValue()
	{
		return this.GetValue();
	}

	[SpecialName]
	public override void SetObjectValue(object value)
	{
		// This is an unbox, not a conversion. Only a boxed UIntPtr succeeds; any other type throws
		// InvalidCastException, and null throws NullReferenceException.
		this.SetValue((UIntPtr)value);
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.UIntPtr;
	}

	public override ValueBase AssignFrom(ValueBase a)
	{
		// As in Int64Value, the tag is copied before the kind is checked, so it changes even when the
		// default case throws.
		this.SetTag(a.GetTag());
		switch (a.GetKind())
		{
		// Kinds not listed here, including Int16, Int32, SByte and IntPtr, reach the default case
		// and throw.
		case NodeKind.Boolean:
			this.SetValue((UIntPtr)Convert.ToUInt64(((BooleanValue)a).GetValue()));
			break;
		case NodeKind.Char:
			this.SetValue((UIntPtr)(ulong)((CharValue)a).GetValue());
			break;
		case NodeKind.Byte:
			this.SetValue((UIntPtr)(uint)((ByteValue)a).GetByte());
			break;
		case NodeKind.UInt32:
			this.SetValue((UIntPtr)(ulong)((UIntValue)a).GetValue());
			break;
		case NodeKind.Int64:
			// A negative long wraps first, so -1 becomes 18446744073709551615, which then
			// overflows in a 32-bit process.
			this.SetValue((UIntPtr)(ulong)((Int64Value)a).GetValue());
			break;
		case NodeKind.Single:
			// Single passes through uint, so it never exceeds the pointer size. Negative values or
			// values beyond the uint range give an unspecified result.
			this.SetValue((UIntPtr)(uint)((SingleValue)a).GetValue());
			break;
		case NodeKind.Double:
			this.SetValue((UIntPtr)(ulong)((DoubleHolder)a).GetValue());
			break;
		case NodeKind.UInt64:
			// Converting a ulong above uint.MaxValue to UIntPtr throws OverflowException in a
			// 32-bit process.
			this.SetValue((UIntPtr)((UInt64Value)a).GetUInt64());
			break;
		case NodeKind.UIntPtr:
			this.SetValue(((UIntPtrValue)a).GetValue());
			break;
		case NodeKind.Node:
			this.SetValue((UIntPtr)((ValueNode)a).GetContent());
			break;
		case NodeKind.Object:
			// Convert.ToUInt64 throws OverflowException on negative input and rounds fractions
			// half to even.
			this.SetValue(new UIntPtr(Convert.ToUInt64(((ObjectValue)a).GetValue())));
			break;
		default:
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
