/*
 * Tests the counter ID codec: a four-character mnemonic survives encode then decode, numeric IDs
 * 42 and 9999 decode as four zero-padded digits, and a three-character mnemonic is refused.
 */
using System;

using Xunit;

/// <summary>
/// Tests of the counter ID codec.
/// </summary>
public class UtilitiesTests
{
	[Fact]
	public void FourCharacterMnemonicRoundTrips()
	{
		Assert.Equal("JFIT", Utilities.DecodeCounterID(Utilities.EncodeCounterID("JFIT")));
	}

	[Fact]
	public void IdsUpTo9999DecodeAsFourZeroPaddedDigits()
	{
		Assert.Equal("0042", Utilities.DecodeCounterID(42));
		Assert.Equal("9999", Utilities.DecodeCounterID(9999));
	}

	[Fact]
	public void EncodeRefusesOtherLengths()
	{
		Assert.Throws<ArgumentOutOfRangeException>(() => Utilities.EncodeCounterID("JFI"));
	}
}
