using System;
using Xunit;

public class Ascii85DecoderTests
{
	[Fact]
	public void DecodesFullGroupsZeroGroupsAndAPartialGroup()
	{
		// "z" expands to four zero bytes; the trailing three characters decode to two bytes.
		Assert.Equal(new byte[] { 77, 97, 110, 32, 0, 0, 0, 0, 105, 115 }, Ascii85Decoder.Decode("9jqo^zBla"));
		Assert.Equal(new byte[] { 255, 255, 255, 255 }, Ascii85Decoder.Decode("s8W-!"));
		Assert.Empty(Ascii85Decoder.Decode(""));
	}

	[Fact]
	public void RejectsNullStrayCharactersALoneTrailingCharacterAndOverflow()
	{
		Assert.Throws<Exception>(() => Ascii85Decoder.Decode(null));
		Assert.Throws<Exception>(() => Ascii85Decoder.Decode("9jqo ^"));
		// "~" is outside the accepted range, so an end marker counts as a stray character.
		Assert.Throws<Exception>(() => Ascii85Decoder.Decode("9jqo^~>"));
		// "z" is rejected inside a partially filled group.
		Assert.Throws<Exception>(() => Ascii85Decoder.Decode("9jz"));
		// A lone trailing character cannot form a byte.
		Assert.Throws<Exception>(() => Ascii85Decoder.Decode("9jqo^9"));
		// "s8W-!" is the largest group; one more overflows 32 bits.
		Assert.Throws<OverflowException>(() => Ascii85Decoder.Decode("s8W-\""));
	}
}
