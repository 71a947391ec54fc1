/// <summary>
/// Holds one integer behind a getter and setter overload pair, with no checks.
/// </summary>
internal sealed class CounterHolder
{
	public int Value()
	{
		return this.value;
	}

	public void Value(int value)
	{
		this.value = value;
	}

	private int value;
}
