// Stand-in for the DevComponents DotNetBar control library (commercial, served by no registry):
// a small working replacement on Windows Forms with only the members that this program calls.
using System;

namespace DevComponents.DotNetBar
{
    public enum eTooltipColor { Gray, Lemon, System, Yellow }
}
