using System;
using System.Numerics;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Media;
using System.Collections;
using System.Collections.Generic;
using PABCSystem;

namespace Display
{
public class DisplayModuleAttribute : Attribute{};

/// <summary>
/// Библиотека, основанная на использовании массива LB: все функции этой библиотеки рисуют не на gr, а на LB. 
/// Отображение этих рисунков на форму окна выполняется с помощью функции Draw, которую следует вызвать однократно в конце программы.
/// </summary>
[DisplayModule()]
public partial class Display
{
/// <summary>
/// Configure pins this array as the bitmap's pixel memory. Replacing LB or its array afterwards
/// leaves the bitmap showing the old one.
/// </summary>
public static tLBuffer LB;

public static void Initialize()
{

}

// Функция Draw 
/// <summary>
/// Вывод на форму окна картинки, соответствующей содержимому массива LB.
/// </summary>
public static void Draw()
{
// No copy is made, because the bitmap reads LB's memory directly.
Display_implementation______.Display_implementation______.Graphics.DrawImage(Display_implementation______.Display_implementation______.Bitmap, 0, 0);
}

// Функция FillLB 
/// <summary>
/// Установка значения value элементам массива LB с индексами от start до start+count-1.
/// </summary>
public static void FillLB(int start, int count, int value)
{
// The end index is inclusive, and a count of zero writes nothing. The range start..start+count-1
// must fall within 0..539999.
for(int i = start; i <= start + count - 1; i++)
LB.NullBasedArray[i] = value;
}

static Display()
{
if (object.ReferenceEquals(LB, null)) LB = new tLBuffer();
}
}

public sealed partial class tLBuffer : IEnumerable, IEnumerable<int>
{
public int[] NullBasedArray;

private void Initialize()
{
}

public tLBuffer()
{
NullBasedArray = new int[540000];
}

public tLBuffer Clone()
{
tLBuffer result = new tLBuffer();
// A deep copy, so the clone does not share pixels with this buffer.
Array.Copy(NullBasedArray, result.NullBasedArray, 540000);
return result;
}

[System.Runtime.CompilerServices.IndexerName("index")]
internal int this[int index]
{
get { return NullBasedArray[index]; }
set { NullBasedArray[index] = value; }
}

IEnumerator IEnumerable.GetEnumerator()
{
return NullBasedArray.GetEnumerator();
}

public IEnumerator<int> GetEnumerator()
{
return ((IEnumerable<int>)NullBasedArray).GetEnumerator();
}

public static bool operator ==(tLBuffer a, tLBuffer b)
{
// Both operands must be non-null, because the arrays are read without a check.
for (int i = 0; i < 540000; i++)
if (a.NullBasedArray[i] != b.NullBasedArray[i]) return false;
return true;
}

public static bool operator !=(tLBuffer a, tLBuffer b)
{
for (int i = 0; i < 540000; i++)
if (a.NullBasedArray[i] != b.NullBasedArray[i]) return true;
return false;
}
}
}

namespace Display_implementation______
{

public class DisplayHostAttribute : Attribute{};

[DisplayHost()]
public class Display_implementation______
{
public static System.Drawing.Graphics Graphics;
public static System.Drawing.Bitmap Bitmap;
public static System.IntPtr ptr;

public static void Configure()
{
ptr = System.Runtime.InteropServices.GCHandle.Alloc(Display.Display.LB.NullBasedArray, System.Runtime.InteropServices.GCHandleType.Pinned).AddrOfPinnedObject();
// The stride of 900 × 4 bytes is one row of ints.
Bitmap = new System.Drawing.Bitmap(BGL.Plotter.SizeX, BGL.Plotter.SizeY, BGL.Plotter.SizeX * 4, System.Drawing.Imaging.PixelFormat.Format32bppRgb, ptr);
Graphics = GraphABC_implementation______.GraphABC_implementation______.MainForm.CreateGraphics();
// SourceCopy overwrites the form's pixels instead of blending with them.
Graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
}
}
}
