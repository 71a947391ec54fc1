using System.Runtime.CompilerServices;

internal sealed class SByteValue : ValueBase
{
	private sbyte value;

	public sbyte GetValue()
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
		// Convert.ToSByte throws outside -128..127 instead of wrapping like a cast.
		this.value = System.Convert.ToSByte(a);
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.SByte;
	}
}
