using System;
using DevExpress.XtraScheduler;

namespace DorveVio
{
    /// <summary>
    /// Month calendar of the CHP plant analysis. The analysis paints the days itself
    /// (CustomDrawDayNumberCell) and follows the mouse (MouseMove/MouseLeave).
    /// </summary>
    public class ModifiedDateNavigator : DateNavigator
    {
    }
}
