using System.Runtime.CompilerServices;

/// <summary>
/// A record with two independent ints; it derives from RecordBase, not ValueBase.
/// </summary>
internal sealed class Int32Value : RecordBase
{
	private int primary;

	private int secondary;

	public int GetPrimary()
	{
		return this.primary;
	}

	public void SetPrimary(int a)
	{
		this.primary = a;
	}

	public int GetSecondary()
	{
		return this.secondary;
	}

	public void SetSecondary(int a)
	{
		this.secondary = a;
	}

	[SpecialName]
	public override ItemKind GetItemKind()
	{
		return ItemKind.Int32;
	}
}
