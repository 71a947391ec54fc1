using System.Runtime.CompilerServices;

internal sealed class ShortHolder : ValueBase
{
	private short value;

	public short GetValue()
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
		// Convert.ToInt16 throws outside -32768..32767; it does not wrap like a cast.
		this.value = System.Convert.ToInt16(a);
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.Int16;
	}
}
