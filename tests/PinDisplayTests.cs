/*
 * Tests the keypad through the example's printed output. Each test passes object names to the
 * entry point and compares the printed lines for a key, a non-key touch, a right pin and a wrong
 * pin.
 */
using System;
using System.IO;
using Xunit;

public class PinDisplayTests
{
	// Runs the example, the engine's part, with one touch for each name, and returns what it printed.
	static string[] Touch(params string[] names)
	{
		StringWriter output = new StringWriter();
		// Each call sets a new writer, so lines printed by earlier tests do not show up in this
		// result.
		Console.SetOut(output);
		typeof(PinDisplay).Assembly.EntryPoint.Invoke(null, new object[] { names });
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void KeysTypeTheirDigitsAndOtherObjectsNothing()
	{
		Assert.Equal(new[] { "Am atins numarul 7", "Pin introdus: 7", "7", "7", "Am atins numarul 9", "Pin introdus: 79", "79" }, Touch("Number7_v1", "Door", "Number9_v1"));
	}

	[Fact]
	public void FourZerosAreAccepted()
	{
		// [^2..] keeps only the last two lines: the display after the fourth zero, then the
		// verdict.
		Assert.Equal(new[] { "0000", "CORECT" }, Touch("Number0_v1", "Number0_v1", "Number0_v1", "Number0_v1", "Floor")[^2..]);
	}

	[Fact]
	public void WrongPinIsRefusedAndClearedForANewTry()
	{
		Assert.Equal(new[] { "1234", "GRESIT", "Am atins numarul 5", "Pin introdus: 5", "5" }, Touch("Number1_v1", "Number2_v1", "Number3_v1", "Number4_v1", "Number5_v1", "Number5_v1")[^5..]);
	}
}
