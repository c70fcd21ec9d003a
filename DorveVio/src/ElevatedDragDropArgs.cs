using System;
using System.Collections.Generic;

namespace DorveVio
{
    /// <summary>
    /// The files dropped on a window registered with ElevatedDragDropManager.
    /// </summary>
    public class ElevatedDragDropArgs : EventArgs
    {
        private IntPtr _hWnd;
        private List<string> _files;

        public ElevatedDragDropArgs(IntPtr hWnd, List<string> files)
        {
            _hWnd = hWnd;
            _files = files;
        }

        /// <summary>
        /// The window the files were dropped on.
        /// </summary>
        public IntPtr HWnd
        {
            get { return _hWnd; }
        }

        public List<string> Files
        {
            get { return _files; }
        }
    }
}
