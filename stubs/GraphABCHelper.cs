// Stand-in for PascalABC.NET's GraphABCHelper runtime module (not the real one): this program uses none of it, so initialising it does nothing.
namespace GraphABCHelper_implementation______
{
public class GraphABCHelper_implementation______
{
public static void InitializeModule()
{
}
}
}
