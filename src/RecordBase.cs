using System.Runtime.CompilerServices;

/// <summary>
/// Root for records; each subclass reports its own ItemKind.
/// </summary>
internal abstract class RecordBase
{
	[SpecialName]
	public abstract ItemKind GetItemKind();
}
