/// <summary>
/// Reported by RecordBase subclasses; Int32Value answers Int32.
/// </summary>
internal enum ItemKind
{
	Item,
	Int32
}
