using System.Runtime.CompilerServices;

/// <summary>
/// Holds an int; Convert.ToInt32 rounds fractional doubles to even and throws on overflow.
/// </summary>
internal sealed class IntValue : ValueBase
{
	private int value;

	public int GetValue()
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
		this.value = System.Convert.ToInt32(a);
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.Int32;
	}
}
