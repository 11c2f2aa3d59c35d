// Stand-in for ComponentFactory.Krypton.Toolkit (not served by any registry): the palette and
// style enumerations the project names, with only the values it uses. They only choose a look.
using System;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteRelativeAlign { Near, Center, Far }
    public enum PaletteRelativeEdgeAlign { Near, Far }
    public enum PaletteBackStyle { ControlClient, ControlGroupBox, ButtonLowProfile, PanelClient, PanelAlternate, GridBackgroundList, GridBackgroundCustom1 }
    public enum PaletteBorderStyle { ControlGroupBox, ButtonButtonSpec, ButtonLowProfile }
    public enum GridStyle { KryptonStandalone, Sheet, Custom1 }
    public enum DataGridViewStyle { KryptonStandalone, Mixed, Custom1 }
    public enum HeaderStyle { Calendar, Custom2 }
    public enum ButtonStyle { LowProfile, InputControl, NavigatorMini }
    public enum ButtonOrientation { FixedTop }
    public enum VisualOrientation { Left }
    public enum LabelStyle { ToolTip, BoldPanel }
    public enum PaletteButtonSpecStyle { Generic, Previous, Next }
    public enum InheritBool { Inherit, True, False }
    public enum KryptonContextMenuPositionH { Left }
    public enum KryptonContextMenuPositionV { Below }

    [Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8 }
}
