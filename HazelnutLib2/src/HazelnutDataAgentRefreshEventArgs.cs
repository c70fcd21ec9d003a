/*
 * Event data for a data-agent refresh, carrying an identifier, the data's Type and a forced flag.
 * The shorter overloads fill the values they omit with an empty identifier, typeof(string) and
 * false.
 */
using System;


namespace HazelnutLib2
{
    public class HazelnutDataAgentRefreshEventArgs : EventArgs
    {
        public string Identifier;
        public bool Forced;
        public Type DataType;

        public HazelnutDataAgentRefreshEventArgs()
        {
            init("", typeof(string), false);
        }

        public HazelnutDataAgentRefreshEventArgs(string id)
        {
            init(id, typeof(string), false);
        }
        public HazelnutDataAgentRefreshEventArgs(string id, Type dataType)
        {
            init(id, dataType, false);
        }
        public HazelnutDataAgentRefreshEventArgs(string id, Type dataType, bool forced)
        {
            init(id, dataType, forced);
        }

        /// <summary>
        /// Every constructor assigns the three public fields through this one method.
        /// </summary>
        private void init(string id, Type dataType, bool forced)
        {
            Identifier = id;
            DataType = dataType;
            Forced = forced;
        }
    }
}
