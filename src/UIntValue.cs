using System.Runtime.CompilerServices;

internal sealed class UIntValue : ValueBase
{
	private uint value;

	public uint GetValue()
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
		// Convert.ToUInt32 throws for negatives instead of wrapping like an unchecked cast.
		this.value = System.Convert.ToUInt32(a);
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.UInt32;
	}
}
