// Stand-in for PascalABC.NET's PABCExtensions runtime module (not the real one): this program uses none of it, so initialising it does nothing.
namespace PABCExtensions_implementation______
{
public class PABCExtensions_implementation______
{
public static void InitializeModule()
{
}
}
}
