/*
 * Pairs a value monitor with its watching control so that both can be detached in one call.
 */
namespace DorveVio {
    public class HazelnutValueMonitorAllocation {
        private HazelnutValueMonitor _hvm;
        private HazelnutValueMonitorControl _hvmc;

        public HazelnutValueMonitorAllocation(HazelnutValueMonitor hvm, HazelnutValueMonitorControl hvmc) {
            _hvm = hvm;
            _hvmc = hvmc;
        }

        public HazelnutValueMonitor Monitor { get { return _hvm; } }
        public HazelnutValueMonitorControl Control { get { return _hvmc; } }

        /// <summary>
        /// Runs only while both are set; nulling the control afterwards makes repeat calls do
        /// nothing and leaves Control returning null.
        /// </summary>
        public void Dissolve() {
            if (_hvm != null && _hvmc != null) {
                _hvm.removeWatcher(_hvmc);
                _hvmc.Control = null;
                _hvmc.Dispose();
                _hvmc = null;
            }
        }
    }
    
}
