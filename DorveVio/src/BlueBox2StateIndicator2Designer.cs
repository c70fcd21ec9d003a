/*
 * Design-time designer for BlueBox2StateIndicator2 that sets the hosted control's drag flag while
 * the mouse drags over it and clears that flag when the mouse leaves, then lets the base designer
 * run.
 */
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace DorveVio
{
    internal class BlueBox2StateIndicator2Designer : ControlDesigner
    {
        BlueBox2StateIndicator2 myControl;

        protected override void OnMouseDragMove(int x, int y)
        {
            myControl = (BlueBox2StateIndicator2)Control;
            myControl.drag = true;
            base.OnMouseDragMove(x, y);
        }

        protected override void OnMouseLeave()
        {
            myControl = (BlueBox2StateIndicator2)Control;
            myControl.drag = false;
            base.OnMouseLeave();
        }
    }
}
