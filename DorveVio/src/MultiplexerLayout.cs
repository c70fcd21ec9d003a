using System;
using DevExpress.XtraEditors;

namespace DorveVio
{
    /// <summary>
    /// The page of the device configuration with the measuring multiplexer.
    /// </summary>
    public class MultiplexerLayout : XtraUserControl
    {

    }
}
