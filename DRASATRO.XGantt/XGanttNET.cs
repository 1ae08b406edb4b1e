/*
 * Option values for OLE drag-and-drop: whether dragging and dropping run automatically, manually
 * or not at all, the drag phase, and the drop effect.
 */
namespace DRASATRO.XGantt
{
    public enum VcOLEDragMode
    {
        vcOLEDragAutomatic = 1,
        vcOLEDragManual = 0
    }

    public enum VcOLEDragState
    {
        vcEnter = 0,
        vcLeave = 1,
        vcOver = 2
    }

    public enum VcOLEDropEffect
    {
        vcOLEDropEffectCopy = 1,
        vcOLEDropEffectMove = 2,
        vcOLEDropEffectNone = 0
    }

    public enum VcOLEDropMode
    {
        vcOLEDropAutomatic = 2,
        vcOLEDropManual = 1,
        vcOLEDropNone = 0
    }
}
