using System.Runtime.CompilerServices;

internal sealed class DoubleHolder : ValueBase
{
	private double value;

	public double GetValue()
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
		this.value = System.Convert.ToDouble(a);
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.Double;
	}
}
