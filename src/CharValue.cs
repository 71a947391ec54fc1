using System.Runtime.CompilerServices;

/// <summary>
/// Holds one char; Convert.ToChar only accepts a string of exactly one character.
/// </summary>
internal sealed class CharValue : ValueBase
{
	private char value;

	public char GetValue()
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
		this.value = System.Convert.ToChar(a);
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.Char;
	}
}
