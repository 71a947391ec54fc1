#pragma warning disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.IO;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX.IO.Ports.Protocol_v1;


internal sealed class ByteValue : ValueBase
{
	private byte value;

	public byte GetByte()
	{
		return this.value;
	}

	public void SetByte(byte a)
	{
		this.value = a;
	}

	/// <summary>
	/// The copy carries both the value and the tag.
	/// </summary>
	public override ValueBase Clone()
	{
		ByteValue c = new ByteValue();
		c.SetByte(this.value);
		c.SetTag(this.GetTag());
		return c;
	}

	[SpecialName]
	public override object GetObjectValue()
	{
		return this.GetByte();
	}

	[SpecialName]
	public override void SetObjectValue(object a)
	{
		// Casts of integers keep the low 8 bits when unchecked, so int 300 becomes 44. Float and
		// double values out of range give unspecified results.
		if (a is short)
		{
			this.SetByte((byte)((short)a));
		}
		else if (a is int)
		{
			this.SetByte((byte)((int)a));
		}
		else if (a is long)
		{
			this.SetByte((byte)((long)a));
		}
		else if (a is ushort)
		{
			this.SetByte((byte)((ushort)a));
		}
		else if (a is uint)
		{
			this.SetByte((byte)((uint)a));
		}
		else if (a is ulong)
		{
			this.SetByte((byte)((ulong)a));
		}
		else if (a is float)
		{
			this.SetByte((byte)((float)a));
		}
		else if (a is double)
		{
			this.SetByte((byte)((double)a));
		}
		else
		{
			// Other inputs go through Convert.ToByte, which rounds, parses strings and throws
			// OverflowException outside 0 to 255.
			this.SetByte(System.Convert.ToByte(a));
		}
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.Byte;
	}

	public override ValueBase AssignFrom(ValueBase a)
	{
		// The tag is copied before the switch, so an unsupported kind throws only after it
		// has already changed.
		this.SetTag(a.GetTag());
		switch (a.GetKind())
		{
		// Kinds not listed fall through to the empty case and throw ArgumentOutOfRangeException.
		default:
			goto case NodeKind.Empty;
		case NodeKind.SByte:
			this.SetByte(System.Convert.ToByte(((SByteValue)a).GetValue()));
			break;
		case NodeKind.Byte:
			this.SetByte(((ByteValue)a).GetByte());
			break;
		case NodeKind.Int16:
			this.SetByte((byte)((ShortHolder)a).GetValue());
			break;
		case NodeKind.UInt32:
			this.SetByte((byte)((UIntValue)a).GetValue());
			break;
		case NodeKind.Int64:
			this.SetByte((byte)((Int64Value)a).GetValue());
			break;
		case NodeKind.Int32:
			this.SetByte((byte)((IntValue)a).GetValue());
			break;
		case NodeKind.Object:
			this.SetByte(System.Convert.ToByte(((ObjectValue)a).GetValue()));
			break;
		case NodeKind.Boolean:
			this.SetByte((byte)((BooleanValue)a).GetValue());
			break;
		case NodeKind.Char:
			this.SetByte((byte)((CharValue)a).GetValue());
			break;
		case NodeKind.IntPtr:
			// On a 64-bit process, converting an IntPtr beyond the int range throws
			// OverflowException.
			this.SetByte((byte)(int)((PointerValue)a).GetValue());
			break;
		case NodeKind.UIntPtr:
			// On a 64-bit process, converting a UIntPtr beyond the uint range throws
			// OverflowException.
			this.SetByte((byte)(uint)((UIntPtrValue)a).GetValue());
			break;
		case NodeKind.Single:
			this.SetByte((byte)((SingleValue)a).GetValue());
			break;
		case NodeKind.Double:
			this.SetByte((byte)((DoubleHolder)a).GetValue());
			break;
		case NodeKind.UInt64:
			this.SetByte((byte)((UInt64Value)a).GetUInt64());
			break;
		case NodeKind.Node:
			this.SetByte(System.Convert.ToByte(((ValueNode)a).GetContent()));
			break;
		case NodeKind.Empty:
		case NodeKind.Array:
		case NodeKind.Field:
		case NodeKind.Local:
		case NodeKind.Argument:
		case NodeKind.Method:
		case NodeKind.Type:
		case NodeKind.Token:
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}
}

public sealed class MainForm : System.Windows.Forms.Form
{
	private string currentName;

	private List<CacheTag> cacheTags;

	private IContainer components;

	private Button button1;

	private TableLayoutPanel tableLayoutPanel1;

	private Label label1;

	private Label label2;

	private ComboBox comboBox1;

	private ComboBox comboBox2;

	private Label label3;

	private ComboBox comboBox3;

	private Label label4;

	private ComboBox comboBox4;

	private ComboBox comboBox5;

	private Label label5;

	private ExNumericUpDown numericUpDown1;

	private Label label6;

	private Label label7;

	private ComboBox comboBox6;

	private Label label8;

	private ComboBox comboBox7;

	private Label label9;

	private ComboBox comboBox8;

	private ComboBox comboBox9;

	private Label label10;

	public MainForm()
	{
		// All form members are built by the script runner, which receives this form as args[0].
		this.InitializeComponent();
	}

	private void LoadSettings()
	{
		object[] args = new object[1];
		args[0] = this;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "+$ksKNK'![", args);
	}

	private void SaveSettings()
	{
		object[] args = new object[1];
		args[0] = this;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "j&;#\"NK'![", args);
	}

	private void MainForm_Load(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "C7L<FNK'![", args);
	}

	private void MainForm_FormClosing(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "Z_*8=NK'![", args);
	}

	private void button1_Click(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "%\\JcBNK'![", args);
	}

	private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ";kK)2NK'![", args);
	}

	private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "d[lJ[NK'![", args);
	}

	private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ";kB#1NK'![", args);
	}

	private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "VO<I*NK'![", args);
	}

	private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "rL&\\,NK'![", args);
	}

	private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "249JcNK'![", args);
	}

	private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "NL5`eNK'![", args);
	}

	private void numericUpDown1_ValueChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "`L)[HNK'![", args);
	}

	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = msg;
		args[2] = keyData;
		ScriptRunner runner = ResourceLoader.GetRunner();
		Stream stream = ResourceLoader.GetStream();
		try
		{
			return (bool)runner.Evaluate(stream, "Cn$HGNK'![", args);
		}
		finally
		{
			// Message is a struct passed by ref, so any change the runner made to the boxed copy
			// is written back. This happens even if the runner throws.
			msg = (Message)args[1];
		}
	}

	protected override void Dispose(bool disposing)
	{
		object[] args = new object[2];
		args[0] = this;
		args[1] = disposing;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "l^EipNK'![", args);
	}

	private void UpdateControls()
	{
		object[] args = new object[1];
		args[0] = this;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "rF1hKNK'![", args);
	}

	private void InitializeComponent()
	{
		object[] args = new object[1];
		args[0] = this;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "J4kraNK'![", args);
	}
}

internal sealed class UInt64Value : ValueBase
{
	private ulong value;

	public ulong GetUInt64()
	{
		return this.value;
	}

	public void SetUInt64(ulong a)
	{
		this.value = a;
	}

	[SpecialName]
	public override object GetObjectValue()
	{
		return this.GetUInt64();
	}

	[SpecialName]
	public override void SetObjectValue(object a)
	{
		// Negative integers wrap when cast unchecked, so -1 becomes 18446744073709551615.
		if (a is short)
		{
			this.SetUInt64((ulong)((short)a));
		}
		else if (a is int)
		{
			this.SetUInt64((ulong)((int)a));
		}
		else if (a is long)
		{
			this.SetUInt64((ulong)((long)a));
		}
		else if (a is float)
		{
			this.SetUInt64((ulong)((float)a));
		}
		else if (a is double)
		{
			this.SetUInt64((ulong)((double)a));
		}
		else
		{
			// Convert.ToUInt64 throws OverflowException for negative values, unlike the casts
			// above.
			this.SetUInt64(System.Convert.ToUInt64(a));
		}
	}

	public override ValueBase Clone()
	{
		UInt64Value e = new UInt64Value();
		e.SetUInt64(this.value);
		e.SetTag(this.GetTag());
		return e;
	}

	[SpecialName]
	public override NodeKind GetKind()
	{
		return NodeKind.UInt64;
	}

	public override ValueBase AssignFrom(ValueBase a)
	{
		// The tag is copied first, so it changes even when the kind is rejected.
		this.SetTag(a.GetTag());
		switch (a.GetKind())
		{
		default:
			goto case NodeKind.Empty;
		case NodeKind.SByte:
			this.SetUInt64(System.Convert.ToByte(((SByteValue)a).GetValue()));
			break;
		case NodeKind.Byte:
			this.SetUInt64(((ByteValue)a).GetByte());
			break;
		case NodeKind.Int16:
			this.SetUInt64((ulong)((ShortHolder)a).GetValue());
			break;
		case NodeKind.UInt32:
			this.SetUInt64(((UIntValue)a).GetValue());
			break;
		case NodeKind.Int32:
			this.SetUInt64((ulong)((IntValue)a).GetValue());
			break;
		case NodeKind.Single:
			this.SetUInt64((ulong)((SingleValue)a).GetValue());
			break;
		case NodeKind.Double:
			this.SetUInt64((ulong)((DoubleHolder)a).GetValue());
			break;
		case NodeKind.Int64:
			this.SetUInt64((ulong)((Int64Value)a).GetValue());
			break;
		case NodeKind.UInt64:
			this.SetUInt64(((UInt64Value)a).GetUInt64());
			break;
		case NodeKind.Object:
			this.SetUInt64(System.Convert.ToUInt64(((ObjectValue)a).GetValue()));
			break;
		case NodeKind.Node:
			this.SetUInt64(System.Convert.ToUInt64(((ValueNode)a).GetContent()));
			break;
		case NodeKind.IntPtr:
			this.SetUInt64((ulong)(long)((PointerValue)a).GetValue());
			break;
		case NodeKind.UIntPtr:
			this.SetUInt64((ulong)((UIntPtrValue)a).GetValue());
			break;
		case NodeKind.Char:
			this.SetUInt64(((CharValue)a).GetValue());
			break;
		case NodeKind.Boolean:
			this.SetUInt64((ulong)((BooleanValue)a).GetValue());
			break;
		case NodeKind.Empty:
		case NodeKind.Array:
		case NodeKind.Field:
		case NodeKind.Local:
		case NodeKind.Argument:
		case NodeKind.Method:
		case NodeKind.Type:
		case NodeKind.Token:
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}
}

internal sealed class SerialPortHelper
{
	internal static bool TryReadPort(ProSerialPort port, out string result)
	{
		object[] args = new object[2];
		args[0] = port;
		args[1] = null;
		ScriptRunner runner = ResourceLoader.GetRunner();
		Stream stream = ResourceLoader.GetStream();
		try
		{
			return (bool)runner.Evaluate(stream, "]U\"M;NK'![", args);
		}
		finally
		{
			// The out value is taken from the slot the runner fills, and it is assigned even when
			// the runner throws.
			result = (string)args[1];
		}
	}

	internal static bool IsValidName(string name)
	{
		object[] args = new object[1];
		args[0] = name;
		return (bool)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "E06*?NK'![", args);
	}

	private static int ParseNumber(string text)
	{
		object[] args = new object[1];
		args[0] = text;
		return (int)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "\\<Dl4NK'![", args);
	}
}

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

internal static class ArrayComparer
{
	public static bool ArraysEqual(int[] a, int[] b)
	{
		// The same reference, including both being null, counts as equal.
		if (a == b)
		{
			return true;
		}
		if (a == null || b == null)
		{
			return false;
		}
		if (a.Length != b.Length)
		{
			return false;
		}
		for (int i = 0; i < a.Length; i++)
		{
			if (a[i] != b[i])
			{
				return false;
			}
		}
		return true;
	}
}

internal static class TypeChecks
{
	public static readonly System.Type listType;

	public static readonly System.Type nullableType;

	public static readonly System.Type dictionaryType;

	public static readonly System.Type enumerableType;

	static TypeChecks()
	{
		listType = typeof(List<>);
		nullableType = typeof(Nullable<>);
		dictionaryType = typeof(Dictionary<,>);
		enumerableType = typeof(IEnumerable<>);
	}

	public static bool IsNullable(System.Type a)
	{
		// The check comes first because GetGenericTypeDefinition throws for non-generic types.
		if (a.IsGenericType)
		{
			return a.GetGenericTypeDefinition() == TypeChecks.nullableType;
		}
		return false;
	}
}

internal static class Ascii85Decoder
{
	private static readonly uint[] pow85;

	static Ascii85Decoder()
	{
		// These are the powers 85^4 down to 85^0, giving each digit's weight by its position in a
		// five-character group.
		pow85 = new uint[5]
		{
			52200625u,
			614125u,
			7225u,
			85u,
			1u
		};
	}

	/// <summary>
	/// Null, stray characters, overflowing groups and a lone trailing character all throw. An empty
	/// string returns an empty array.
	/// </summary>
	public static byte[] Decode(string a)
	{
		if (a == null)
		{
			throw new Exception();
		}
		// This capacity is only an estimate. 'z' expands to four bytes, so the stream may grow.
		MemoryStream memoryStream = new MemoryStream(a.Length * 4 / 5);
		try
		{
			int count = 0;
			uint tuple = 0u;
			for (int i = 0; i < a.Length; i++)
			{
				char c = a[i];
				// 'z' stands for four zero bytes, but only at the start of a group. Inside a group
				// it fails the range check below.
				if (c == 'z' && count == 0)
				{
					Ascii85Decoder.WriteTuple(memoryStream, tuple, 0);
				}
				else
				{
					// Only '!' through 'u' (values 33 to 117) are digits, so whitespace and '~'
					// delimiters are rejected.
					if (c < '!' || c > 'u')
					{
						throw new Exception();
					}
					// Inside checked, a group whose value exceeds uint.MaxValue throws
					// OverflowException. For example, "s8W-!" gives 82*52200625 + 23*614125 +
					// 54*7225 + 12*85 + 0 = 4294967295, the largest group that fits.
					tuple = checked(tuple + (uint)((long)Ascii85Decoder.pow85[count] * (c - 33)));
					count++;
					if (count == 5)
					{
						Ascii85Decoder.WriteTuple(memoryStream, tuple, 0);
						count = 0;
						tuple = 0u;
					}
				}
			}
			// A single leftover character cannot encode even one byte.
			if (count == 1)
			{
				throw new Exception();
			}
			if (count > 1)
			{
				for (int j = count; j < 5; j++)
				{
					tuple = checked(tuple + 84u * Ascii85Decoder.pow85[j]);
				}
				// A partial group of n characters is padded with 'u' (digit 84) and yields n-1
				// bytes. Three characters give skip 2, so two bytes are written.
				Ascii85Decoder.WriteTuple(memoryStream, tuple, 5 - count);
			}
			return memoryStream.ToArray();
		}
		finally
		{
			memoryStream.Dispose();
		}
	}

	/// <summary>
	/// Writes bytes from most significant to least. skip 0 writes four bytes, 1 writes three, 2
	/// writes two and 3 writes one.
	/// </summary>
	private static void WriteTuple(Stream a, uint tuple, int skip)
	{
		a.WriteByte((byte)(tuple >> 24));
		if (skip == 3)
		{
			return;
		}
		a.WriteByte((byte)((tuple >> 16) & 0xFF));
		if (skip == 2)
		{
			return;
		}
		a.WriteByte((byte)((tuple >> 8) & 0xFF));
		if (skip == 1)
		{
			return;
		}
		a.WriteByte((byte)(tuple & 0xFF));
	}
}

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

internal sealed class ResourceReader
{
	public static string[][] tables;

	/// <summary>
	/// Runs once before the first use of tables or any member.
	/// </summary>
	static ResourceReader()
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "\"T\".>NK'![", null);
	}

	public static bool IsLoaded()
	{
		return (bool)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "p@jT.NK'![", null);
	}

	private static int[] ReadIndices(string a)
	{
		object[] args = new object[1];
		args[0] = a;
		return (int[])ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "p[F3(NK'![", args);
	}

	private static string ReadEntry(string a)
	{
		object[] args = new object[1];
		args[0] = a;
		return (string)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "_\"*MHNK'![", args);
	}
}
