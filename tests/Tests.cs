/*
 * Feeds each case's lines to the program as frames through the console and checks that the last
 * printed line contains the expected text.
 */
using Xunit;

public class Tests
{
	[Theory]
	[InlineData("LeftArrow UpArrow\nLeftArrow RightArrow", " -0.1 0.1")]
	[InlineData("drag 1 0", "Y:-0.1736")]
	[InlineData("scroll -1\nscroll 1\nscroll 0.5", " 85 ")]
	[InlineData("toggleAngles", "MoleculeScene2 ")]
	[InlineData("toggleAngles\ntoggleAngles", "MoleculeScene1 ")]
	[InlineData("drag 1 0\nResetLevel", "MoleculeScene1 60 {X:0 Y:0 Z:0 W:1}")]
	public void LastFramePrints(string frames, string expected)
	{
		StringWriter output = new();
		Console.SetIn(new StringReader(frames));
		Console.SetOut(output);
		typeof(MouseHandler).Assembly.EntryPoint.Invoke(null, [new string[0]]);
		// Trim drops the closing newline, so the last element is the final frame's line.
		Assert.Contains(expected, output.ToString().Trim().Split('\n')[^1]);
	}
}
