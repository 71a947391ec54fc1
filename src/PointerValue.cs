using System;
using System.Runtime.CompilerServices;

internal sealed class PointerValue : ValueBase
{
	private IntPtr value;

	public IntPtr GetValue()
	{
		return this.value;
	}

	[SpecialName]
	public override object GetObjectValue()
	{
		return this.value;
	}

	[SpecialName]
	public override void SetObjectValue(object a)
	{
		// Unboxes directly, so only a boxed IntPtr is accepted; null or any other type throws.
		this.value = (IntPtr)a;
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.IntPtr;
	}
}
