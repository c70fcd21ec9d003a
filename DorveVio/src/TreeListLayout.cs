using System;
using DevExpress.XtraEditors;

namespace DorveVio
{
    /// <summary>
    /// A page of the device configuration that shows its values in a tree list.
    /// </summary>
    public class TreeListLayout : XtraUserControl
    {

    }
}
