// Stand-in for PascalABC.NET's GraphABC runtime module (not the real one): it only opens the 900x600 graphics window that Display draws into.
using System;
using System.Threading;
using System.Windows.Forms;

namespace GraphABC_implementation______
{
public class GraphABC_implementation______
{
public static Form MainForm;

/// <summary>
/// Opens the window on a thread of its own and returns once it is shown; the program ends when the window is closed.
/// </summary>
public static void InitializeModule()
{
ManualResetEvent shown = new ManualResetEvent(false);
Thread thread = new Thread(() =>
{
MainForm = new Form();
MainForm.Text = "GraphABC";
MainForm.ClientSize = new System.Drawing.Size(900, 600);
MainForm.Shown += (sender, e) => shown.Set();
Application.Run(MainForm);
Environment.Exit(0);
});
thread.SetApartmentState(ApartmentState.STA);
thread.Start();
shown.WaitOne();
}
}
}
