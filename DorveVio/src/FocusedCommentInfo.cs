using System;

namespace DorveVio
{
    /// <summary>
    /// The comment a chart context menu item stands for: its id, title and timestamp.
    /// </summary>
    public class FocusedCommentInfo
    {
        private int _id;
        private string _title;
        private DateTime _timestamp;

        public FocusedCommentInfo(int id, string title, DateTime timestamp)
        {
            _id = id;
            _title = title;
            _timestamp = timestamp;
        }

        public int ID
        {
            get { return _id; }
        }

        public string Title
        {
            get { return _title; }
        }

        public DateTime Timestamp
        {
            get { return _timestamp; }
        }
    }
}
