#define DEBGGINGOUTPUT

using System; 

namespace HazelnutLib2
{
    /// <summary>
    /// Class to hold information about a datalog
    /// </summary>
    public class DataLoggerInfo
    {
        /// <summary>
        /// Every field except BlockPosition starts at -1, so an instance made with the
        /// parameterless constructor can be told apart from one whose values were set;
        /// BlockPosition starts at 0.
        /// </summary>
        public int CurrentBlock = -1;
        public int RollOverCount = -1;
        public int StartBlock = -1;
        public int EndBlock = -1;
        public int BlockSize = -1;
        public int StepSize = -1;
        public int BlockPosition;

        public DataLoggerInfo() { }

        /// <summary>
        /// BlockPosition is not among the parameters and stays 0 here.
        /// </summary>
        public DataLoggerInfo(int currentBlock, int rollOverCount, 
                              int startBlock, int endBlock, 
                              int blockSize, int stepSize)
        {
            this.CurrentBlock = currentBlock;
            this.RollOverCount = rollOverCount;
            this.StartBlock = startBlock;
            this.EndBlock = endBlock;
            this.BlockSize = blockSize;
            this.StepSize = stepSize;
        }
    }
    
    /// <summary>
    /// Datalogger event used to send event about datalog changes
    /// </summary>
    public class HazelnutDataLoggerUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// timestamp
        /// </summary>
        public DateTime Timestamp;

        /// <summary>
        /// updated block file name
        /// </summary>
        public string Update;

        /// <summary>
        /// short description to used to identify the datalog from the update
        /// </summary>
        public string Description;

        /// <summary>
        /// The parameterless constructor leaves Timestamp at DateTime.MinValue and both strings
        /// null.
        /// </summary>
        public HazelnutDataLoggerUpdatedEventArgs() { }
        /// <summary>
        /// Values are stored as given; nulls are not replaced.
        /// </summary>
        public HazelnutDataLoggerUpdatedEventArgs(DateTime timestamp, string update, string description)
        {
            this.Timestamp = timestamp;
            this.Update = update;
            this.Description = description;
        }
    }
}
