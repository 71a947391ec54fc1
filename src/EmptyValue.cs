using System.Runtime.CompilerServices;

/// <summary>
/// Holds no value, so both object accessors throw InvalidOperationException.
/// </summary>
internal abstract class EmptyValue : ValueBase
{
	[SpecialName]
	public override object GetObjectValue()
	{
		throw new System.InvalidOperationException();
	}

	[SpecialName]
	public override void SetObjectValue(object a)
	{
		throw new System.InvalidOperationException();
	}

	[SpecialName]
	public override bool IsEmpty()
	{
		return true;
	}
}
