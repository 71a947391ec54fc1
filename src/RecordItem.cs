/*
 * A record node of kind ItemKind.Item that stores two flags, a label and links to ItemNode values.
 * Each value sits behind a getter and setter overload pair with no checks. The array setters keep
 * the caller's array reference, so later changes to that array show through Items and Extras.
 */
using System.Runtime.CompilerServices;

internal sealed class RecordItem : RecordBase
{
	public bool Enabled()
	{
		return this.enabled;
	}

	public void Enabled(bool value)
	{
		this.enabled = value;
	}

	public bool Visible()
	{
		return this.visible;
	}

	public void Visible(bool value)
	{
		this.visible = value;
	}

	public ItemNode Owner()
	{
		return this.owner;
	}

	public void Owner(ItemNode value)
	{
		this.owner = value;
	}

	public string Label()
	{
		return this.label;
	}

	public void Label(string value)
	{
		this.label = value;
	}

	public ItemNode[] Items()
	{
		return this.items;
	}

	public void Items(ItemNode[] value)
	{
		this.items = value;
	}

	public ItemNode[] Extras()
	{
		return this.extras;
	}

	public void Extras(ItemNode[] value)
	{
		this.extras = value;
	}

	public ItemNode Parent()
	{
		return this.parent;
	}

	public void Parent(ItemNode value)
	{
		this.parent = value;
	}

	/// <summary>
	/// The override always reports ItemKind.Item, so any branch on GetItemKind treats every
	/// instance of this class as an item.
	/// </summary>
	[SpecialName]
	public override ItemKind GetItemKind()
	{
		return ItemKind.Item;
	}

	private bool enabled;

	private bool visible;

	private ItemNode owner;

	private string label;

	private ItemNode[] items;

	private ItemNode[] extras;

	private ItemNode parent;
}
