using System;
using System.Timers;

namespace HazelnutLib2
{
    /// <summary>
    /// This class represents one integrator counter of the device
    /// </summary>
    public class DigitalIntegratorCounter
    {
        /// <summary>
        /// Holds one counter as two four-byte halves, each with its own timestamp. The year 1900
        /// stamp marks a half that has never been set.
        /// </summary>
        private int _id = 0;
        private byte[] _lowValue = new byte[4];
        private byte[] _hiValue = new byte[4];
        private DateTime _lowStamp = new DateTime(1900, 1, 1);
        private DateTime _hiStamp = new DateTime(1900, 1, 1);

        /// <summary>
        /// Constructs a DigitalIntegratorCounter
        /// </summary>
        /// <param name="id"></param>
        public DigitalIntegratorCounter(int id)
        {
            _id = id;
        }

        /// <summary>
        /// Gets or sets the low-partial bytes
        /// </summary>
        public byte[] LowValue
        {
            get
            {
                return _lowValue;
            }
            set
            {
                // The array is stored by reference and not copied, so later changes by the caller
                // show through here. A null value is also accepted.
                _lowValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the high-partial bytes
        /// </summary>
        public byte[] HiValue
        {
            get
            {
                return _hiValue;
            }
            set
            {
                _hiValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the counter's id
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Gets or sets the low-value's timestamp
        /// </summary>
        public DateTime LowStamp
        {
            get
            {
                return _lowStamp;
            }
            set
            {
                _lowStamp = value;
            }
        }

        /// <summary>
        /// Gets or sets the high-value's timestamp
        /// </summary>
        public DateTime HiStamp
        {
            get
            {
                return _hiStamp;
            }
            set
            {
                _hiStamp = value;
            }
        }

    }

    /// <summary>
    /// This class defines an array type that represents all in device defined counters by an collection of DigitalIntegratorCounter.
    /// By default 16 counters are supported. If your device is running on extended firmware you can define the maximum supported integrator counters.
    /// </summary>
    public class DigitalIntegratorCounters
    {
        private DigitalIntegratorCounter[] _counters;
        /// <summary>
        /// The maximum avalailable in-device integrator counters. Default is 16. Can be user defined.
        /// </summary>
        private int max = 16;
        
        /// <summary>
        /// Constructs a DigitalIntegratorCounters instance using the default counter count (16).
        /// </summary>
        public DigitalIntegratorCounters()
        {
            init();
        }

        /// <summary>
        /// Constructs a DigitalIntegratorCounters instance using the given maximum integrator counter count.
        /// </summary>
        /// <param name="maxCounters"></param>
        public DigitalIntegratorCounters(int maxCounters)
        {
            // No check is made on the count. Zero gives an empty set, and a negative value makes
            // the array allocation throw.
            max = maxCounters;
            init();
        }

        private void init()
        {               
            // Counter ids always equal their array index, which getCounterById relies on.
            _counters = new DigitalIntegratorCounter[max];
            for(int i = 0; i < max; i++){
                _counters[i] = new DigitalIntegratorCounter(i);
            }
            

        }

        /// <summary>
        /// Gets a DigitalIntegratorCounter by its id.
        /// </summary>
        /// <param name="id">The counter's id.</param>
        /// <returns></returns>
        public DigitalIntegratorCounter getCounterById(int id)
        {

            // Ids at or above the count return null, but a negative id throws
            // IndexOutOfRangeException instead of returning null.
            if (id < _counters.Length) {
                return _counters[id];
            } else {
                return null;
            }
        }

    }
}
