using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorveVio
{
    /// <summary>
    /// The page of the device configuration with the SD card loggers: transfers into the
    /// database, pickup dates, clearing and the event log export.
    /// </summary>
    public class SdCardLayout : XtraUserControl
    {
        private FlowLayoutPanel flpItems;

        public SdCardLayout()
        {
            flpItems = new FlowLayoutPanel();
            flpItems.Dock = DockStyle.Fill;
            flpItems.FlowDirection = FlowDirection.TopDown;
            this.Controls.Add(flpItems);
        }

        /// <summary>
        /// Adds a command button with the Tag its handler reads and a localized caption.
        /// </summary>
        public SimpleButton addButton(string tag, string captionKey)
        {
            SimpleButton sbt = new SimpleButton();
            sbt.Tag = tag;
            sbt.Name = tag;
            sbt.Text = HazelnutLib2.Utils.getLocalizedString(captionKey);
            sbt.Width = 260;
            flpItems.Controls.Add(sbt);
            return sbt;
        }
    }
}
