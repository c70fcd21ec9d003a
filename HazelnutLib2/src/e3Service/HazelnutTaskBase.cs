namespace HazelnutLib2.e3Service
{
    /// <summary>
    /// Base of the service's stepwise tasks. _level counts the steps done; a task is complete
    /// once _finished is set and has failed once _error is set.
    /// </summary>
    public class HazelnutTaskBase
    {
        protected int _level;
        protected bool _finished;
        protected bool _error;
        protected e3serviceDeviceMonitor _monitor;

        public virtual void doSomeWork()
        { }

        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }
        public bool Finished
        {
            get { return _finished; }
            set { _finished = value; }
        }
        public bool Error
        {
            get { return _error; }
        }
    }
}
