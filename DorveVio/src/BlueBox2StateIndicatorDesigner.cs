/*
 * Design-time helper that sets the indicator's drag flag while the mouse drags over it and clears
 * it when the mouse leaves.
 */
using System.Windows.Forms.Design;

namespace DorveVio
{
    class BlueBox2StateIndicatorDesigner : ControlDesigner
    {
        BlueBox2StateIndicator myControl = null;
        protected override void OnMouseDragMove(int x, int y)
        {
            // The cast throws if this designer is attached to any other control type.
            myControl = (BlueBox2StateIndicator)Control;
            myControl.drag = true;
            base.OnMouseDragMove(x, y);
        }
        protected override void OnMouseLeave()
        {
            myControl = (BlueBox2StateIndicator)Control;
            myControl.drag = false;
            base.OnMouseLeave();
        }

    }
}
