using System.Runtime.CompilerServices;

/// <summary>
/// Holds a bool; GetValue returns it as 1 or 0 so numeric targets can cast it.
/// </summary>
internal sealed class BooleanValue : ValueBase
{
	private bool value;

	public int GetValue()
	{
		return this.value ? 1 : 0;
	}

	[SpecialName]
	public override object GetObjectValue()
	{
		return this.value;
	}

	[SpecialName]
	public override void SetObjectValue(object a)
	{
		this.value = System.Convert.ToBoolean(a);
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.Boolean;
	}
}
