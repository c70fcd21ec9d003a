/*
 * Describes one signal value in an analysis: its signal id and index, a database connection
 * object, a signal source code, a plotting group and position, and a device database id.
 * AnalysisProperties finds entries by SignalId plus Index, copies them through Clone and builds
 * its own key from ToUniqueString. The fields are plain state set through the constructors or
 * properties, and no member here checks or derives them.
 */
using System;

using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2.ElrolinInfoServer
{
    [Serializable]
    public class AnalysisValueSource : SerializationBase<AnalysisValueSource>
    {
        // members
        private Int64 _signalId;
        /// <summary>
        /// Together with SignalId, this forms the pair that AnalysisProperties.getValue matches on.
        /// </summary>
        private Int32 _index;
        private HazelnutDatabaseConnectionPlus _database;
        /// <summary>
        /// Starts at 1, the same value the default constructor passes to init.
        /// </summary>
        private Int32 _signalSource = 1;
        private Int32 _group;
        private Int32 _position;
        /// <summary>
        /// Starts at -1 and neither constructor sets it, so only the DbId setter or Clone changes
        /// it.
        /// </summary>
        private Int32 _devDbId = -1;


        // constructors
        #region Constructors
        public AnalysisValueSource()
        {
            // Defaults are signal id and index 0, a new connection object, signal source 1, and
            // group and position -1.
            init(0, 0, new HazelnutDatabaseConnectionPlus(), 1, -1, -1);
        }

        public AnalysisValueSource(Int64 signalId, Int32 index, HazelnutDatabaseConnectionPlus database, Int32 signalSource, Int32 group, Int32 position)
        {
            init(signalId, index, database, signalSource, group, position);
        }

        private void init(Int64 signalId, Int32 index, HazelnutDatabaseConnectionPlus database, Int32 signalSource, Int32 group, Int32 position)
        {
            _signalId = signalId;
            _index = index;
            _database = database;
            _signalSource = signalSource;
            _group = group;
            _position = position;
        } 
        #endregion

        #region Properties
        /// <summary>
        /// SignalId as Int64
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Int64 SignalId
        {
            get
            {
                return _signalId;
            }
            set
            {
                _signalId = value;
            }
        }

        /// <summary>
        /// Index as Int32
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Int32 Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }

        /// <summary>
        /// Database as HazelnutDatabaseConnectionPlus
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public HazelnutDatabaseConnectionPlus Database
        {
            get
            {
                return _database;
            }
            set
            {
                _database = value;
            }
        }

        /// <summary>
        /// Signal Source as Int32
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Int32 SignalSource
        {
            get
            {
                return _signalSource;
            }
            set
            {
                _signalSource = value;
            }
        }


        /// <summary>
        /// Group of Signalvalues in which to show the values as Int32
        /// </summary>
        /// <remarks>
        /// For plotting and processing.
        /// </remarks>
        [System.Xml.Serialization.XmlElement]
        public Int32 Group
        {
            get
            {
                return _group;
            }
            set
            {
                _group = value;
            }
        }

        /// <summary>
        /// Position of the Value within its group as Int32
        /// </summary>
        /// <remarks>
        /// For plotting and processing.
        /// </remarks>
        [System.Xml.Serialization.XmlElement]
        public Int32 Position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
            }
        }

        /// <summary>
        /// Stores database device id of signal.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Int32 DbId
        {
            get
            {
                return _devDbId;
            }
            set
            {
                _devDbId = value;
            }

        }

        #endregion Properties


        /// <summary>
        /// Copies all seven fields through the properties. Database is assigned as is rather than
        /// through any clone call of its own.
        /// </summary>
        public AnalysisValueSource Clone()
        {
            AnalysisValueSource c = new AnalysisValueSource();

            c.SignalId = this.SignalId;
            c.Index = this.Index;
            c.Database = this.Database;
            c.Group = this.Group;
            c.Position = this.Position;
            c.SignalSource = this.SignalSource;
            c.DbId = this.DbId;
            return c;
        }

        public String ToUniqueString()
        {
            // Fields are joined with | in this order: SignalId, Index, serialized Database or
            // NULL, Group, Position, SignalSource, DbId. For example, signal 42, index 3, no
            // database, group -1, position -1, source 1 and DbId -1 give 42|3|NULL|-1|-1|1|-1.
            return this.SignalId + "|" + this.Index + "|" + (this.Database != null ? this.Database.Serialize() + "|" : "NULL|") + this.Group + "|" + this.Position + "|" + this.SignalSource + "|" + this.DbId;
        }
        
    }
}
