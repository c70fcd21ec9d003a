using System;

namespace DorveVio
{
    /// <summary>
    /// Carries the new value that a display control shows.
    /// </summary>
    public class SetEditValueEventArgs : EventArgs
    {
        public decimal EditValue;

        public SetEditValueEventArgs(decimal editValue)
        {
            EditValue = editValue;
        }
    }
}
