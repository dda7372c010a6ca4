// Stand-in for PascalABC.NET's PABCSystem runtime module (not the real one): only the members this program calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace PABCSystem
{
public class PABCSystem
{
public static bool IsConsoleApplication = true;
public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
internal static Stopwatch Clock = new Stopwatch();
private static System.Random Generator = new System.Random();

public static int Milliseconds()
{
return (int)Clock.ElapsedMilliseconds;
}

public static int Random(int n)
{
return Generator.Next(n);
}

public static int Abs(int x)
{
return Math.Abs(x);
}

public static void Writeln(object obj)
{
Console.WriteLine(obj);
}
}
}

namespace PABCSystem_implementation______
{
public class PABCSystem_implementation______
{
public static void InitializeModule()
{
PABCSystem.PABCSystem.Clock.Restart();
}
}
}
