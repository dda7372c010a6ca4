using System;
using System.IO;
using System.Linq;
using Xunit;

public class Tests
{
	[Fact]
	public void ProgramDrawsRandomLinesAndWritesElapsedMilliseconds()
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			Test.Test.EnsureInitialized();
			Test.Test.RunLineBenchmark();
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.True(int.Parse(output.ToString().Trim()) >= 0);
		Assert.True(Display.Display.LB.NullBasedArray.Distinct().Count() > 1000);
	}
}
