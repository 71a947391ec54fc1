using System;
using System.IO;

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
