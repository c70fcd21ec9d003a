/*
 * Event data that pairs a string identifier with the mouse arguments of a click, held in public
 * fields callers may set directly.
 */
using System;
using System.Windows.Forms;

namespace DorveVio
{
    public class ZendedorValueTableCellClickedEventArgs : EventArgs
    {
        public string ID;
        public MouseEventArgs MouseEventArgsInfo;

        /// <summary>
        /// Leaves both fields null until they are assigned.
        /// </summary>
        public ZendedorValueTableCellClickedEventArgs()
        {

        }
        public ZendedorValueTableCellClickedEventArgs(string id, MouseEventArgs mea)
        {
            ID = id;
            MouseEventArgsInfo = mea;
        }
    }
}
