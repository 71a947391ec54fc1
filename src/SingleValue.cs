using System.Runtime.CompilerServices;

internal sealed class SingleValue : ValueBase
{
	private float value;

	public float GetValue()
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
		// Convert.ToSingle may round a double or long, but does not throw for them.
		this.value = System.Convert.ToSingle(a);
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.Single;
	}
}
