// Stand-in for the label printer SDK LPAPILib: only imported by the app (using static), so the type is empty.
namespace LPAPILib
{
    public static partial class SmartDataServerConfig { }
}
