using System.Runtime.CompilerServices;

/// <summary>
/// Stores any object as is; nothing is converted on set or get.
/// </summary>
internal sealed class ObjectValue : ValueBase
{
	private object value;

	public object GetValue()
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
		this.value = a;
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.Object;
	}
}
