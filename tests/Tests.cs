/*
 * Drives the drawing program through xUnit and checks the shared pixel buffer
 * `Display.Display.LB.NullBasedArray`, which the tests index as 900*y+x. Since that buffer and the
 * colour settings are static and shared, each test resets or overwrites them before asserting.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class Tests
{
	[Fact]
	public void ProgramDrawsRandomLinesAndWritesElapsedMilliseconds()
	{
		// The real console is saved so the finally block can restore it even if the benchmark
		// throws.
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
		// The trimmed output must be a single integer, or the parse throws.
		Assert.True(int.Parse(output.ToString().Trim()) >= 0);
		Assert.True(Display.Display.LB.NullBasedArray.Distinct().Count() > 1000);
	}

	static int[] Pixels { get { return Display.Display.LB.NullBasedArray; } }

	[Theory]
	[InlineData(10, 50, 60, 30)]
	[InlineData(10, 30, 60, 50)]
	[InlineData(40, 10, 20, 70)]
	[InlineData(20, 10, 40, 70)]
	public void LineColoursTheSamePixelsFromEitherEnd(int x1, int y1, int x2, int y2)
	{
		int[][] drawn = new int[2][];
		for (int pass = 0; pass < 2; pass++)
		{
			BGL_implementation______.BGL_implementation______.ResetCanvas();
			BGL.Plotter.SetColor(0x123456);
			if (pass == 0) BGL.Plotter.Line(x1, y1, x2, y2); else BGL.Plotter.Line(x2, y2, x1, y1);
			drawn[pass] = Enumerable.Range(0, Pixels.Length).Where(i => Pixels[i] == 0x123456).ToArray();
			// For (10,50)-(60,30), dx=50 and dy=20, so max+1 gives 51 coloured pixels.
			Assert.Equal(Math.Max(Math.Abs(x2 - x1), Math.Abs(y2 - y1)) + 1, drawn[pass].Length);
			// The start point (10,50) maps to index 900*50+10=45010.
			Assert.Contains(900 * y1 + x1, drawn[pass]);
			Assert.Contains(900 * y2 + x2, drawn[pass]);
		}
		// Both directions must colour identical index sets, in the same ascending order.
		Assert.Equal(drawn[0], drawn[1]);
	}

	[Fact]
	public void BackgroundFillsAndResets()
	{
		BGL.Plotter.SetBkColor(0x00FF00);
		BGL.Plotter.ClearDevice();
		Assert.All(Pixels, p => Assert.Equal(0x00FF00, p));

		Display.Display.FillLB(100, 50, 7);
		// A fill of 50 cells from index 100 covers indices 100 through 149.
		Assert.Equal(50, Pixels.Count(p => p == 7));
		Assert.Equal(7, Pixels[100]);
		Assert.Equal(7, Pixels[149]);

		BGL.Plotter.SetColor(0xFF0000);
		BGL_implementation______.BGL_implementation______.ResetCanvas();
		BGL.Plotter.Line(5, 5, 5, 5);
		Assert.Equal(0x000000, Pixels[900 * 5 + 5]);
		// Only the one pixel at (5,5) differs from white.
		Assert.Equal(Pixels.Length - 1, Pixels.Count(p => p == 0xFFFFFF));
	}

	[Fact]
	public void DrawShowsTheBufferItselfInTheWindow()
	{
		Test.Test.EnsureInitialized();
		BGL.Plotter.PutPixel(300, 200, 0x00AB12);
		// The alpha byte is masked off so only the RGB values are compared.
		Assert.Equal(0x00AB12, Display_implementation______.Display_implementation______.Bitmap.GetPixel(300, 200).ToArgb() & 0xFFFFFF);
		BGL.Plotter.Draw();
	}

	[Fact]
	public void CloneIsEqualButSeparateAndEnumerationYieldsEveryValue()
	{
		Display.tLBuffer buffer = new Display.tLBuffer();
		// 539999 is the last index of a 900*600 buffer.
		buffer.NullBasedArray[539999] = 5;
		Display.tLBuffer copy = buffer.Clone();
		Assert.True(buffer == copy);
		Assert.False(buffer != copy);

		copy.NullBasedArray[539999] = 6;
		Assert.Equal(5, buffer.NullBasedArray[539999]);
		Assert.True(buffer != copy);
		Assert.False(buffer == copy);

		Assert.Equal(buffer.NullBasedArray, buffer.ToArray());
	}
}
