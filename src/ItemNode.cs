/// <summary>
/// Declares no members, so only its type identity is available.
/// </summary>
internal sealed class ItemNode
{
}
