// Stand-in for the CSkin library's style enums, with only the values the project's designers use.
namespace CCWin.SkinClass
{
    /// <summary>Which corners are rounded (kept as set; the stand-ins draw square corners).</summary>
    public enum RoundStyle { All }

    /// <summary>Mouse state of a skinned control (kept as set).</summary>
    public enum ControlState { Normal }
}

namespace CCWin.SkinControl
{
    /// <summary>How a SkinButton draws itself (kept as set).</summary>
    public enum DrawStyle { Img }
}
