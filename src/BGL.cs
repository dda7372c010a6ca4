using System;
using System.Numerics;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Media;
using PABCSystem;

namespace BGL
{
public class PlotterAttribute : Attribute{};

/// <summary>
/// Графическая библиотека.<br>
/// КООРДИНАТЫ: (х, у) , х - по горизонтали, у - по вертикали, координаты (0, 0) в левом верхнем углу экрана, размеры экрана 900х600.
/// </summary>
[Plotter()]
public class Plotter
{
public const int SizeX = 900;
public const int SizeY = 600;
	
public static void Reset()
{

}

// Процедура SetColor 
/// <summary>
/// Задаёт цвет для рисования линий (простейшая версия)
/// </summary>
public static void SetColor(int C)
{
// Colors are 0xRRGGBB ints. The bitmap format ignores the top byte.
BGL_implementation______.BGL_implementation______.ForegroundColor = C;

}

// Процедура Line 
/// <summary>
/// Рисует линию с начальной точкой (x1, у1), конечной точкой (x2, у2) текущим цветом рисования
/// </summary>
public static void Line(int x1, int y1, int x2, int y2)
{
// Bresenham line that steps one pixel at a time along the longer axis. Both endpoints must be on
// screen, since PutPixel writes straight into the 900-wide buffer: an x past 899 lands on the next
// row, and an index outside the buffer throws.
int x, y, xend, yend, dir, dx, dy, incr1, incr2, dr;
dx = PABCSystem.PABCSystem.Abs(x2-x1); 
dy = PABCSystem.PABCSystem.Abs(y2-y1);
// When dx equals dy the y-major branch runs, which handles diagonals.
if (dx > dy)
{
	if (x1 < x2) 
	{
x = x1; xend = x2; y = y1;
 if (y2 < y1) dir = -1; else dir = 1;
}
    else
{
// The loop always runs from the smaller x, so the endpoints are swapped and the step sign is
// flipped to keep the slope.
x = x2; xend = x1; y = y2;  
if (y2 < y1) dir = 1; else dir = -1; 
} 
    incr1 = 2 * (dy - dx);
    incr2 = 2 * dy;
    // Decision term, worked through for (0,0)-(4,2): dr=0, incr1=-4, incr2=4, giving the pixels
    // (1,0) (2,1) (3,1) (4,2).
    dr = 2 * dy - dx;
    PutPixel(x, y, BGL_implementation______.BGL_implementation______.ForegroundColor);
    while (x < xend)
	{
        	x++;
        	if (dr > 0)
		{
            	dr += incr1;
            	y += dir;
        	} 
        	else
		{
        	    dr += incr2;
        	}
        	PutPixel(x, y, BGL_implementation______.BGL_implementation______.ForegroundColor);
    	} 
} 
else 
     {
      if (y1 < y2) 
	{
      		y = y1; yend = y2; x = x1;
       	if (x2 < x1) dir = -1; else dir = 1;
      	}
      else
	{
		y = y2; yend = y1; x = x2;
  	if (x2 < x1) dir = 1; else dir = -1; 
       } 
    incr1 = 2 * (dx - dy);
    incr2 = 2 * dx;
    dr = 2*dx - dy;
    PutPixel(x, y, BGL_implementation______.BGL_implementation______.ForegroundColor);
    while (y < yend)
     {
        y++;
        if (dr > 0)
          {
            dr += incr1;
            x += dir;
          } 
        else
          {
              dr += incr2;
          }
        PutPixel(x, y, BGL_implementation______.BGL_implementation______.ForegroundColor);
      } 
}
}

// Процедура PutPixel 
/// <summary>
/// Рисует точку с координатой (x, у) цветом С
/// </summary>
public static void PutPixel(int x, int y, int C)
{
// Операции с массивом LB
Display.Display.LB.NullBasedArray[SizeX * y + x] = C;
}

// функция Draw 
/// <summary>
/// Выводит все нарисованное на экран
/// </summary>
public static void Draw()
{
Display.Display.Draw();
}

// Процедура SetBkColor 
/// <summary>
/// Устанавливает цвет фона рисования
/// </summary>
public static void SetBkColor(int C)
{
BGL_implementation______.BGL_implementation______.BackgroundColor = C;

}

// Процедура ClearDevice 
/// <summary>
/// Заполняет все окно цветом фона
/// </summary>
public static void ClearDevice()
{
// 540000 is 900 × 600, so this covers the whole buffer.
Display.Display.FillLB(0, 540000, BGL_implementation______.BGL_implementation______.BackgroundColor);

}
}
}

namespace BGL_implementation______
{

public class PlotterStateAttribute : Attribute{};

[PlotterState()]
public class BGL_implementation______
{
public static int ForegroundColor;
public static int BackgroundColor;

public static void Release()
{

}

public static void ResetCanvas()
{
// Black on white, then the buffer is filled with white.
BGL.Plotter.SetColor(0x000000);
BGL.Plotter.SetBkColor(0xFFFFFF);
BGL.Plotter.ClearDevice(); 
}
}
}
