/*
 * Converts counter IDs between a 32-bit number and four characters, one per byte, with the first
 * character in the high byte.
 */
using System;
using System.Text;

public class Utilities
{
	[CLSCompliant(false)]
	public static String DecodeCounterID(uint id)
	{
		// IDs up to 9999 become zero-padded decimal, so 42 gives 0042.
		if (id > 9999)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append((Char) ((id & 0xFF000000) >> 24));
			sb.Append((Char) ((id & 0x00FF0000) >> 16));
			sb.Append((Char) ((id & 0x0000FF00) >> 8));
			sb.Append((Char) ((id & 0x000000FF)));
			return sb.ToString();
		}
		else
		{
			return String.Format("{0:D4}", id);
		}
	}

	[CLSCompliant(false)]
	public static uint EncodeCounterID(String mnemonic)
	{
		if (mnemonic.Length != 4)
			throw new ArgumentOutOfRangeException("mnemonic", "Only 4-character mnemonics are allowed");

		// The byte cast keeps only each character's low 8 bits.
		return ((uint)(byte)mnemonic[0] << 24) +
			   ((uint)(byte)mnemonic[1] << 16) +
			   ((uint)(byte)mnemonic[2] << 8) +
			   ((uint)(byte)mnemonic[3]);
	}

}
