/*
 * Records one manual analysis request: whether it was triggered or cancelled, the start and end of
 * the period it covers, when it was triggered, and the ids of the users involved. Properties
 * marked [XmlElement] serve XML serialization through SerializationBase. Clone copies the dates
 * and the user id array so the copy is independent of the source.
 */
using System;
using System.Xml.Serialization;
using pririVan.Serialization;


namespace HazelnutLib2.ElrolinInfoServer {
    [Serializable]
    public class ManualAnalysisTriggerProperties : SerializationBase<ManualAnalysisTriggerProperties>
    {
        private bool _triggered;
        private bool _cancelled;
        private DateTime _startDate;
        private DateTime _endDate;
        private DateTime _triggeredTime;
        /// <summary>
        /// Not set by init, so it stays null until assigned.
        /// </summary>
        private Int32[] _triggeredUsers;

        public ManualAnalysisTriggerProperties() {
            // new DateTime(1, 1, 1) equals DateTime.MinValue, so all three dates start at the
            // smallest value DateTime can hold.
            init(false, false, new DateTime(1, 1, 1), new DateTime(1, 1, 1), new DateTime(1, 1, 1, 0, 0, 0));
        }

        public ManualAnalysisTriggerProperties(bool triggered, bool cancelled, DateTime startDate, DateTime endDate, DateTime triggeredTime) {
            init(triggered, cancelled, startDate, endDate, triggeredTime);
        }

        private void init(bool triggered, bool cancelled, DateTime startDate, DateTime endDate, DateTime triggeredTime) {
            _triggered = triggered;
            _cancelled = cancelled;
            _startDate = startDate;
            _endDate = endDate;
            _triggeredTime = triggeredTime;
        }

        [XmlElement]
        public bool Triggered {
            get { return _triggered; }
            set { _triggered = value; }
        }
        [XmlElement]
        public bool Cancelled {
            get { return _cancelled; }
            set { _cancelled = value; }
        }
        [XmlElement]
        public DateTime StartDate {
            get { return _startDate; }
            set { _startDate = value; }
        }
        [XmlElement]
        public DateTime EndDate {
            get { return _endDate; }
            set { _endDate = value; }
        }
        [XmlElement]
        public DateTime TriggeredTime {
            get { return _triggeredTime; }
            set { _triggeredTime = value; }
        }
        [XmlElement]
        public Int32[] TriggeredUsers {
            get { return _triggeredUsers; }
            set { _triggeredUsers = value; }
        }

        public ManualAnalysisTriggerProperties Clone() {
            ManualAnalysisTriggerProperties retVal = new ManualAnalysisTriggerProperties();

            retVal.Triggered = this.Triggered;
            retVal.Cancelled = this.Cancelled;
            // DateTime is a value type and would be copied anyway. Rebuilding it from Ticks alone
            // gives DateTimeKind.Unspecified, so any Local or Utc kind on the source is not
            // carried over.
            retVal.StartDate = new DateTime(this.StartDate.Ticks);
            retVal.EndDate = new DateTime(this.EndDate.Ticks);
            retVal.TriggeredTime = new DateTime(this.TriggeredTime.Ticks);

            // Copies the ids element by element into a new array, and a null array stays null.
            if (this.TriggeredUsers != null) {
                retVal.TriggeredUsers = new Int32[this.TriggeredUsers.Length];
                for (int i = 0; i < this.TriggeredUsers.Length; i++) {
                    retVal.TriggeredUsers[i] = this.TriggeredUsers[i];
                }
            }
            else {
                retVal.TriggeredUsers = null;
            }

            return retVal;
        }
    }
}
