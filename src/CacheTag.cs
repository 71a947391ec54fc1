internal sealed class CacheTag
{
	private int id;

	private string name;

	/// <summary>
	/// The constructor assigns neither field itself; all setup goes through Initialize.
	/// </summary>
	public CacheTag(int id, string name)
	{
		this.Initialize(id, name);
	}

	/// <summary>
	/// The setters are private, so after construction ID and Name can change only from inside this
	/// class.
	/// </summary>
	public int ID
	{
		get
		{
			return this.id;
		}
		private set
		{
			this.id = value;
		}
	}

	public string Name
	{
		get
		{
			return this.name;
		}
		private set
		{
			this.name = value;
		}
	}

	private void Initialize(int id, string name)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "RPg%bNK'![", new object[]
		{
			this,
			id,
			name
		});
	}
}
