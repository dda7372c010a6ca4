/*
 * Runs a line-drawing benchmark. Main first initializes everything once: it switches to window
 * mode, sets the Russian locale, initializes the runtime and graphics modules in order, binds the
 * display bitmap to the pixel buffer and clears it to white. It then draws one million random
 * lines into the buffer, shows the result and prints the elapsed milliseconds.
 */
using System;
using PABCSystem;
using Display;

namespace Test
{

public class BenchmarkAttribute : Attribute{};

[Benchmark()]
public class Test
	{
	public static int LineIndex;
	public static int StartTime;
	public static int EndTime;
	public static bool IsInitialized;

	public static void Finish()
	{
	}

	public static void RunLineBenchmark() 
	{
StartTime = PABCSystem.PABCSystem.Milliseconds();
for (LineIndex = 1; LineIndex <= 1000000; LineIndex++)
	{
	// The 256*256*256 range covers every 24-bit RGB value, and the coordinate ranges keep each
	// index SizeX*y+x inside the 540000-element buffer.
	BGL.Plotter.SetColor(PABCSystem.PABCSystem.Random(256 * 256 * 256));
	BGL.Plotter.Line(PABCSystem.PABCSystem.Random(BGL.Plotter.SizeX), PABCSystem.PABCSystem.Random(BGL.Plotter.SizeY), PABCSystem.PABCSystem.Random(BGL.Plotter.SizeX), PABCSystem.PABCSystem.Random(BGL.Plotter.SizeY));
	
	}
	
// The end time is taken before Draw, so the figure measures buffer drawing only.
EndTime = PABCSystem.PABCSystem.Milliseconds();
BGL.Plotter.Draw();
PABCSystem.PABCSystem.Writeln(EndTime - StartTime);
	}

		public static void EnsureInitialized() 
		{	
			// The flag is set first, so later calls skip the whole setup.
			if (!IsInitialized) { IsInitialized = true;{
PABCSystem.PABCSystem.IsConsoleApplication = false;
PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
PABCSystem_implementation______.PABCSystem_implementation______.InitializeModule();
PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeModule();
GraphABCHelper_implementation______.GraphABCHelper_implementation______.InitializeModule();
GraphABC_implementation______.GraphABC_implementation______.InitializeModule();
// Configure runs after GraphABC's setup because it reads MainForm.
Display_implementation______.Display_implementation______.Configure();
BGL_implementation______.BGL_implementation______.ResetCanvas();
};}
		}

	public static void Main()
	{
		EnsureInitialized();
		RunLineBenchmark();
	}

	public static void Cleanup()
	{
	}
	}
}
