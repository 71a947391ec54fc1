/// <summary>
/// Holds ten integers, each with a getter, a setter and a Has check that is true when the value is
/// zero or more, so a negative value means unset. Each constructor forwards to a private Initialize
/// overload. Those overloads, Recalculate and the static constructor pass their arguments to the
/// ScriptRunner under a key string and set no fields here themselves.
/// </summary>
internal sealed class StatusBlock
{
	public StatusBlock()
	{
		this.Initialize();
	}

	public StatusBlock(int first, int second, int third, int fourth)
	{
		this.Initialize(first, second, third, fourth);
	}

	public StatusBlock(int first, int second, int third, int fourth, int fifth)
	{
		this.Initialize(first, second, third, fourth, fifth);
	}

	/// <summary>
	/// The bool moves here. It comes after four ints in the constructor but after three in
	/// Initialize. For example, new StatusBlock(1,2,3,4,true,5) calls Initialize(1,2,3,true,4,5),
	/// so the runner gets {this,1,2,3,true,4,5}.
	/// </summary>
	public StatusBlock(int first, int second, int third, int fourth, bool flag, int fifth)
	{
		this.Initialize(first, second, third, flag, fourth, fifth);
	}

	/// <summary>
	/// The bool is moved the same way as in the six-argument form, ahead of fourth.
	/// </summary>
	public StatusBlock(int first, int second, int third, int fourth, bool flag, int fifth, int sixth)
	{
		this.Initialize(first, second, third, flag, fourth, fifth, sixth);
	}

	/// <summary>
	/// This overload keeps the bool after the fourth int, so its array is
	/// {this,first,second,third,fourth,flag,fifth,sixth,seventh}.
	/// </summary>
	public StatusBlock(int first, int second, int third, int fourth, bool flag, int fifth, int sixth, int seventh)
	{
		this.Initialize(first, second, third, fourth, flag, fifth, sixth, seventh);
	}

	/// <summary>
	/// There is no instance here, so the argument array is null. This runs once, before any
	/// constructor body or static member access.
	/// </summary>
	static StatusBlock()
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "'dATtNK'![", null);
	}

	public int Width()
	{
		return this.width;
	}

	public void Width(int value)
	{
		this.width = value;
	}

	public int Height()
	{
		return this.height;
	}

	public void Height(int value)
	{
		this.height = value;
	}

	public int Depth()
	{
		return this.depth;
	}

	public void Depth(int value)
	{
		this.depth = value;
	}

	public int Left()
	{
		return this.left;
	}

	public void Left(int value)
	{
		this.left = value;
	}

	public int Top()
	{
		return this.top;
	}

	public void Top(int value)
	{
		this.top = value;
	}

	public int Right()
	{
		return this.right;
	}

	public void Right(int value)
	{
		this.right = value;
	}

	public int Bottom()
	{
		return this.bottom;
	}

	public void Bottom(int value)
	{
		this.bottom = value;
	}

	public int Margin()
	{
		return this.margin;
	}

	public void Margin(int value)
	{
		this.margin = value;
	}

	public int Padding()
	{
		return this.padding;
	}

	public void Padding(int value)
	{
		this.padding = value;
	}

	public int Spacing()
	{
		return this.spacing;
	}

	public void Spacing(int value)
	{
		this.spacing = value;
	}

	/// <summary>
	/// With width -1 this returns false; with 0 it returns true. A fresh instance's fields start at
	/// 0, so every Has check is true until something stores a negative value.
	/// </summary>
	public bool HasWidth()
	{
		return this.Width() >= 0;
	}

	public bool HasHeight()
	{
		return this.Height() >= 0;
	}

	public bool HasDepth()
	{
		return this.Depth() >= 0;
	}

	public bool HasLeft()
	{
		return this.Left() >= 0;
	}

	public bool HasTop()
	{
		return this.Top() >= 0;
	}

	public bool HasRight()
	{
		return this.Right() >= 0;
	}

	public bool HasBottom()
	{
		return this.Bottom() >= 0;
	}

	public bool HasMargin()
	{
		return this.Margin() >= 0;
	}

	public bool HasPadding()
	{
		return this.Padding() >= 0;
	}

	public bool HasSpacing()
	{
		return this.Spacing() >= 0;
	}

	/// <summary>
	/// Only the instance is passed, so any field changes happen through that reference inside the
	/// runner.
	/// </summary>
	private void Recalculate()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "j!TeHNK'![", args);
	}

	/// <summary>
	/// The fields are still 0 at this point. Any other starting value must come from the runner.
	/// </summary>
	private void Initialize()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "8gK@VNK'![", args);
	}

	private void Initialize(int first, int second, int third, int fourth)
	{
		object[] args = new object[] { this, first, second, third, fourth };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "fHuQ<NK'![", args);
	}

	private void Initialize(int first, int second, int third, int fourth, int fifth)
	{
		object[] args = new object[] { this, first, second, third, fourth, fifth };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "@4$qoNK'![", args);
	}

	private void Initialize(int first, int second, int third, bool flag, int fourth, int fifth)
	{
		object[] args = new object[] { this, first, second, third, flag, fourth, fifth };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "&L!*oNK'![", args);
	}

	private void Initialize(int first, int second, int third, bool flag, int fourth, int fifth, int sixth)
	{
		object[] args = new object[] { this, first, second, third, flag, fourth, fifth, sixth };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "p)o<TNK'![", args);
	}

	private void Initialize(int first, int second, int third, int fourth, bool flag, int fifth, int sixth, int seventh)
	{
		object[] args = new object[] { this, first, second, third, fourth, flag, fifth, sixth, seventh };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "rZdA_NK'![", args);
	}

	/// <summary>
	/// This field is public and static, so it is shared by all instances and writable from outside.
	/// No code in this class changes it.
	/// </summary>
	public static int InstanceCount;

	private int width;

	private int height;

	private int depth;

	private int left;

	private int top;

	private int right;

	private int bottom;

	private int margin;

	private int padding;

	private int spacing;
}
