/*
 * Holds a snapshot of device error flags, each exposed as a boolean XML element property. Flags
 * arrive in two ways: set directly through the properties, or decoded from raw status byte arrays
 * by the set...Errors methods. Each decoder takes one array, tests one fixed bit of one fixed byte
 * per flag through a BitArray, and overwrites only the flags it maps. Every other flag keeps its
 * earlier value, so a snapshot merges the results of whichever decoders have run. The sixteen IO
 * card flags can also be reached by a 1-based index through setIOCardError and getIOCardError. A
 * refresh interval and counter are carried along; no method here changes them.
 */
#region Import

using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;

using pririVan.Serialization;

#endregion

namespace HazelnutLib2
{
    [Serializable()]
    public class HazelnutErrorDiagData : SerializationBase<HazelnutErrorDiagData>
    {
        /// <summary>
        /// Set to -1 by the parameterless constructor and to the caller's value by the other
        /// constructor. After that, only the RefreshInterval setter changes it.
        /// </summary>
        private long _refresh;
        /// <summary>
        /// Both constructors start the counter at 0. No method in this class increments it.
        /// </summary>
        private long _refreshCounter;

        /// <summary>
        /// setIntegrator1Errors writes the integrator A Range flags for flow, pressure,
        /// temperature, hydro and gate, plus both current-output overloads. setSliderErrors writes
        /// Press2 Range and Press3 Range. The Fixed flags are written only through their
        /// properties.
        /// </summary>
        private bool _int0FlowRange;
        private bool _int0FlowFixed;
        private bool _int0PressRange;
        private bool _int0PressFixed;
        private bool _int0TempRange;
        private bool _int0TempFixed;
        private bool _int0HydroRange;
        private bool _int0HydroFixed;
        private bool _int0GateRange;
        private bool _int0Press2Range;
        private bool _int0Press2Fixed;
        private bool _int0Press3Range;
        private bool _int0Press3Fixed;
        private bool _int0Cur0Overload;
        private bool _int0Cur1Overload;

        /// <summary>
        /// Integrator B flags follow the same pattern through setIntegrator2Errors. Neither Press2
        /// flag for B is written by any decoder; setSliderErrors writes integrator A's Press2 and
        /// Press3 only.
        /// </summary>
        private bool _int1FlowRange;
        private bool _int1FlowFixed;
        private bool _int1PressRange;
        private bool _int1PressFixed;
        private bool _int1Press2Range;
        private bool _int1Press2Fixed;
        private bool _int1TempRange;
        private bool _int1TempFixed;
        private bool _int1HydroRange;
        private bool _int1HydroFixed;
        private bool _int1GateRange;
        private bool _int1Cur0Overload;
        private bool _int1Cur1Overload;
        /// <summary>
        /// Decoded by setEtaElossErrors from bit 1 of byte 3.
        /// </summary>
        private bool _electricalPower;

        /// <summary>
        /// No decoder in this class writes the analog input flags, so they change only through
        /// their properties.
        /// </summary>
        private bool _ana1aRange;
        private bool _ana1aFixed;
        private bool _ana1bRange;
        private bool _ana1bFixed;
        private bool _ana2aRange;
        private bool _ana2aFixed;
        private bool _ana2bRange;
        private bool _ana2bFixed;
        /// <summary>
        /// setEthernetErrors fills these three fields. _ethSaving has no property, so outside this
        /// class it can neither be read nor set.
        /// </summary>
        private bool _ethLink;
        private bool _ethChange;
        private bool _ethSaving;

        // new error messages required for gas plant - start
        private bool _canError;
        /// <summary>
        /// _canError, declared just above, and _gaError are written only through their properties.
        /// </summary>
        private bool _gaError;
        /// <summary>
        /// setLimitatorErrors fills these sixteen limitator flags from bit 7 of bytes 1 through 16.
        /// Flags 9 to 16 change only when the array holds more than 16 bytes.
        /// </summary>
        private bool _lmts1Error;
        private bool _lmts2Error;
        private bool _lmts3Error;
        private bool _lmts4Error;
        private bool _lmts5Error;
        private bool _lmts6Error;
        private bool _lmts7Error;
        private bool _lmts8Error;
        private bool _lmts9Error;
        private bool _lmts10Error;
        private bool _lmts11Error;
        private bool _lmts12Error;
        private bool _lmts13Error;
        private bool _lmts14Error;
        private bool _lmts15Error;
        private bool _lmts16Error;
        /// <summary>
        /// The sixteen IO card flags are written by setIOCardError using a 1-based index, or
        /// directly through the IOCardNError properties. No byte-array decoder writes them.
        /// </summary>
        private bool _iocard1Error;
        private bool _iocard2Error;
        private bool _iocard3Error;
        private bool _iocard4Error;
        private bool _iocard5Error;
        private bool _iocard6Error;
        private bool _iocard7Error;
        private bool _iocard8Error;
        private bool _iocard9Error;
        private bool _iocard10Error;
        private bool _iocard11Error;
        private bool _iocard12Error;
        private bool _iocard13Error;
        private bool _iocard14Error;
        private bool _iocard15Error;
        private bool _iocard16Error;

        // new error messages required for gas plant - end

        // start trigger property declarations
        [XmlElement()]
        public bool IntegratorA_Flow_Range
        {
            // Backed by the same field that setIntegrator1Errors fills from bit 1 (mask 0x02) of
            // byte 1, so a later decode overwrites a value set here.
            get { return _int0FlowRange; }
            set { _int0FlowRange = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Flow_Fixed
        {
            // No decoder writes this field; only this setter and any XML load change it.
            get { return _int0FlowFixed; }
            set { _int0FlowFixed = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Press_Range
        {
            get { return _int0PressRange; }
            set { _int0PressRange = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Press_Fixed
        {
            get { return _int0PressFixed; }
            set { _int0PressFixed = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Press2_Range
        {
            // setSliderErrors fills this flag from bit 1 of slider byte 3, not from the integrator
            // A array.
            get { return _int0Press2Range; }
            set { _int0Press2Range = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Press2_Fixed
        {
            get { return _int0Press2Fixed; }
            set { _int0Press2Fixed = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Press3_Range
        {
            // setSliderErrors fills this flag from bit 1 of slider byte 4.
            get { return _int0Press3Range; }
            set { _int0Press3Range = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Press3_Fixed
        {
            get { return _int0Press3Fixed; }
            set { _int0Press3Fixed = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Temp_Range
        {
            get { return _int0TempRange; }
            set { _int0TempRange = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Temp_Fixed
        {
            get { return _int0TempFixed; }
            set { _int0TempFixed = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Hydro_Range
        {
            get { return _int0HydroRange; }
            set { _int0HydroRange = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Hydro_Fixed
        {
            get { return _int0HydroFixed; }
            set { _int0HydroFixed = value; }
        }

        [XmlElement()]
        public bool IntegratorA_Gate_Range
        {
            get { return _int0GateRange; }
            set { _int0GateRange = value; }
        }

        [XmlElement()]
        public bool IntegratorA_CurrentOutA_Overload
        {
            // Decoded from bit 2 (mask 0x04) of byte 6, unlike the range flags, which use bit 1.
            get { return _int0Cur0Overload; }
            set { _int0Cur0Overload = value; }
        }

        [XmlElement()]
        public bool IntegratorA_CurrentOutB_Overload
        {
            // Decoded from bit 2 (mask 0x04) of byte 7.
            get { return _int0Cur1Overload; }
            set { _int0Cur1Overload = value; }
        }

        // Integrator B

        [XmlElement()]
        public bool IntegratorB_Flow_Range
        {
            // setIntegrator2Errors fills this flag using the same byte and bit as integrator A's
            // flow range flag, but from the integrator B array.
            get { return _int1FlowRange; }
            set { _int1FlowRange = value; }
        }

        [XmlElement()]
        public bool IntegratorB_Flow_Fixed
        {
            get { return _int1FlowFixed; }
            set { _int1FlowFixed = value; }
        }

        [XmlElement()]
        public bool IntegratorB_Press_Range
        {
            get { return _int1PressRange; }
            set { _int1PressRange = value; }
        }

        [XmlElement()]
        public bool IntegratorB_Press_Fixed
        {
            get { return _int1PressFixed; }
            set { _int1PressFixed = value; }
        }

        [XmlElement()]
        public bool IntegratorB_Press2_Range
        {
            // No decoder writes integrator B's Press2 flags; they change only through their
            // properties.
            get { return _int1Press2Range; }
            set { _int1Press2Range = value; }
        }

        [XmlElement()]
        public bool IntegratorB_Press2_Fixed
        {
            get { return _int1Press2Fixed; }
            set { _int1Press2Fixed = value; }
        }

        [XmlElement()]
        public bool IntegratorB_Temp_Range
        {
            get { return _int1TempRange; }
            set { _int1TempRange = value; }
        }

        [XmlElement()]
        public bool IntegratorB_Temp_Fixed
        {
            get { return _int1TempFixed; }
            set { _int1TempFixed = value; }
        }

        [XmlElement()]
        public bool IntegratorB_Hydro_Range
        {
            get { return _int1HydroRange; }
            set { _int1HydroRange = value; }
        }

        [XmlElement()]
        public bool IntegratorB_Hydro_Fixed
        {
            get { return _int1HydroFixed; }
            set { _int1HydroFixed = value; }
        }

        [XmlElement()]
        public bool IntegratorB_Gate_Range
        {
            get { return _int1GateRange; }
            set { _int1GateRange = value; }
        }

        [XmlElement()]
        public bool IntegratorB_CurrentOutA_Overload
        {
            // Like integrator A's overloads, decoded from bit 2 of byte 6 of the integrator B
            // array; the B property for output B uses byte 7.
            get { return _int1Cur0Overload; }
            set { _int1Cur0Overload = value; }
        }

        [XmlElement()]
        public bool IntegratorB_CurrentOutB_Overload
        {
            get { return _int1Cur1Overload; }
            set { _int1Cur1Overload = value; }
        }

        // Electrical

        [XmlElement()]
        public bool Electrical_Power_Erroneous
        {
            // Backed by the flag setEtaElossErrors fills.
            get { return _electricalPower; }
            set { _electricalPower = value; }
        }

        // Ethernet and Analog Inputs

        [XmlElement()]
        public bool EthernetLink
        {
            // Decoded from bit 1 (mask 0x02) of ethernet byte 1.
            get { return _ethLink; }
            set { _ethLink = value; }
        }

        [XmlElement()]
        public bool EthernetChange
        {
            // Read from the same byte as EthernetLink but from bit 4 (mask 0x10). For example,
            // byte 0x12 sets both flags true, and 0x10 sets only this one.
            get { return _ethChange; }
            set { _ethChange = value; }
        }

        [XmlElement()]
        public bool AnalogInput1a_Range
        {
            // None of the eight analog input flags is decoded in this class; the caller must set
            // them.
            get { return _ana1aRange; }
            set { _ana1aRange = value; }
        }

        [XmlElement()]
        public bool AnalogInput1a_Fixed
        {
            get { return _ana1aFixed; }
            set { _ana1aFixed = value; }
        }

        [XmlElement()]
        public bool AnalogInput1b_Range
        {
            get { return _ana1bRange; }
            set { _ana1bRange = value; }
        }

        [XmlElement()]
        public bool AnalogInput1b_Fixed
        {
            get { return _ana1bFixed; }
            set { _ana1bFixed = value; }
        }

        [XmlElement()]
        public bool AnalogInput2a_Range
        {
            get { return _ana2aRange; }
            set { _ana2aRange = value; }
        }

        [XmlElement()]
        public bool AnalogInput2a_Fixed
        {
            get { return _ana2aFixed; }
            set { _ana2aFixed = value; }
        }

        [XmlElement()]
        public bool AnalogInput2b_Range
        {
            get { return _ana2bRange; }
            set { _ana2bRange = value; }
        }

        [XmlElement()]
        public bool AnalogInput2b_Fixed
        {
            get { return _ana2bFixed; }
            set { _ana2bFixed = value; }
        }

        // start new property declarations for GP 3500
        [XmlElement()]
        public bool CANBusError
        {
            // No decoder writes this flag or GasAnalyserError; both come only from their setters
            // or an XML load.
            get { return _canError; }
            set { _canError = value; }
        }

        [XmlElement()]
        public bool GasAnalyserError
        {
            get { return _gaError; }
            set { _gaError = value; }
        }

        [XmlElement()]
        public bool Limitator1Error
        {
            // Backed by the flag setLimitatorErrors takes from bit 7 of limitator byte 1.
            get { return _lmts1Error; }
            set { _lmts1Error = value; }
        }

        [XmlElement()]
        public bool Limitator2Error
        {
            get { return _lmts2Error; }
            set { _lmts2Error = value; }
        }

        [XmlElement()]
        public bool Limitator3Error
        {
            get { return _lmts3Error; }
            set { _lmts3Error = value; }
        }

        [XmlElement()]
        public bool Limitator4Error
        {
            get { return _lmts4Error; }
            set { _lmts4Error = value; }
        }

        [XmlElement()]
        public bool Limitator5Error
        {
            get { return _lmts5Error; }
            set { _lmts5Error = value; }
        }

        [XmlElement()]
        public bool Limitator6Error
        {
            get { return _lmts6Error; }
            set { _lmts6Error = value; }
        }

        [XmlElement()]
        public bool Limitator7Error
        {
            get { return _lmts7Error; }
            set { _lmts7Error = value; }
        }

        [XmlElement()]
        public bool Limitator8Error
        {
            get { return _lmts8Error; }
            set { _lmts8Error = value; }
        }

        [XmlElement()]
        public bool Limitator9Error
        {
            get { return _lmts9Error; }
            set { _lmts9Error = value; }
        }

        [XmlElement()]
        public bool Limitator10Error
        {
            // Limitators 9 to 16 are decoded only from arrays longer than 16 bytes; otherwise they
            // keep what was set here.
            get { return _lmts10Error; }
            set { _lmts10Error = value; }
        }

        [XmlElement()]
        public bool Limitator11Error
        {
            get { return _lmts11Error; }
            set { _lmts11Error = value; }
        }

        [XmlElement()]
        public bool Limitator12Error
        {
            get { return _lmts12Error; }
            set { _lmts12Error = value; }
        }

        [XmlElement()]
        public bool Limitator13Error
        {
            get { return _lmts13Error; }
            set { _lmts13Error = value; }
        }

        [XmlElement()]
        public bool Limitator14Error
        {
            get { return _lmts14Error; }
            set { _lmts14Error = value; }
        }

        [XmlElement()]
        public bool Limitator15Error
        {
            get { return _lmts15Error; }
            set { _lmts15Error = value; }
        }

        [XmlElement()]
        public bool Limitator16Error
        {
            get { return _lmts16Error; }
            set { _lmts16Error = value; }
        }

        [XmlElement()]
        public bool IOCard1Error
        {
            // Uses the same field as setIOCardError(1, ...) and getIOCardError(1), so both paths
            // see each other's writes.
            get { return _iocard1Error; }
            set { _iocard1Error = value; }
        }

        [XmlElement()]
        public bool IOCard2Error
        {
            get { return _iocard2Error; }
            set { _iocard2Error = value; }
        }

        [XmlElement()]
        public bool IOCard3Error
        {
            get { return _iocard3Error; }
            set { _iocard3Error = value; }
        }

        [XmlElement()]
        public bool IOCard4Error
        {
            get { return _iocard4Error; }
            set { _iocard4Error = value; }
        }

        [XmlElement()]
        public bool IOCard5Error
        {
            get { return _iocard5Error; }
            set { _iocard5Error = value; }
        }

        [XmlElement()]
        public bool IOCard6Error
        {
            get { return _iocard6Error; }
            set { _iocard6Error = value; }
        }

        [XmlElement()]
        public bool IOCard7Error
        {
            get { return _iocard7Error; }
            set { _iocard7Error = value; }
        }

        [XmlElement()]
        public bool IOCard8Error
        {
            get { return _iocard8Error; }
            set { _iocard8Error = value; }
        }

        [XmlElement()]
        public bool IOCard9Error
        {
            get { return _iocard9Error; }
            set { _iocard9Error = value; }
        }

        [XmlElement()]
        public bool IOCard10Error
        {
            get { return _iocard10Error; }
            set { _iocard10Error = value; }
        }

        [XmlElement()]
        public bool IOCard11Error
        {
            get { return _iocard11Error; }
            set { _iocard11Error = value; }
        }

        [XmlElement()]
        public bool IOCard12Error
        {
            get { return _iocard12Error; }
            set { _iocard12Error = value; }
        }

        [XmlElement()]
        public bool IOCard13Error
        {
            get { return _iocard13Error; }
            set { _iocard13Error = value; }
        }

        [XmlElement()]
        public bool IOCard14Error
        {
            get { return _iocard14Error; }
            set { _iocard14Error = value; }
        }

        [XmlElement()]
        public bool IOCard15Error
        {
            get { return _iocard15Error; }
            set { _iocard15Error = value; }
        }

        [XmlElement()]
        public bool IOCard16Error
        {
            get { return _iocard16Error; }
            set { _iocard16Error = value; }
        }

        // end new property declarations for GP 3500
        // end trigger property declarations

        public void setIOCardError(int ioCardIdX, bool errorState)
        {
            // Maps a 1-based card number onto one of the sixteen fields. A number outside 1 to 16
            // matches no case, and the call changes nothing; setIOCardError(0, true) and
            // setIOCardError(17, true) are both no-ops.
            switch (ioCardIdX)
            {
                case 1:
                    _iocard1Error = errorState;
                    break;
                case 2:
                    _iocard2Error = errorState;
                    break;
                case 3:
                    _iocard3Error = errorState;
                    break;
                case 4:
                    _iocard4Error = errorState;
                    break;
                case 5:
                    _iocard5Error = errorState;
                    break;
                case 6:
                    _iocard6Error = errorState;
                    break;
                case 7:
                    _iocard7Error = errorState;
                    break;
                case 8:
                    _iocard8Error = errorState;
                    break;
                case 9:
                    _iocard9Error = errorState;
                    break;
                case 10:
                    _iocard10Error = errorState;
                    break;
                case 11:
                    _iocard11Error = errorState;
                    break;
                case 12:
                    _iocard12Error = errorState;
                    break;
                case 13:
                    _iocard13Error = errorState;
                    break;
                case 14:
                    _iocard14Error = errorState;
                    break;
                case 15:
                    _iocard15Error = errorState;
                    break;
                case 16:
                    _iocard16Error = errorState;
                    break;
            }
        }

        public bool getIOCardError(int ioCardIdX)
        {
            // Mirrors setIOCardError. Any number outside 1 to 16 falls to the default and returns
            // false, which cannot be told apart from a card that reports no error.
            switch (ioCardIdX)
            {
                case 1:
                    return _iocard1Error;
                case 2:
                    return _iocard2Error;
                case 3:
                    return _iocard3Error;
                case 4:
                    return _iocard4Error;
                case 5:
                    return _iocard5Error;
                case 6:
                    return _iocard6Error;
                case 7:
                    return _iocard7Error;
                case 8:
                    return _iocard8Error;
                case 9:
                    return _iocard9Error;
                case 10:
                    return _iocard10Error;
                case 11:
                    return _iocard11Error;
                case 12:
                    return _iocard12Error;
                case 13:
                    return _iocard13Error;
                case 14:
                    return _iocard14Error;
                case 15:
                    return _iocard15Error;
                case 16:
                    return _iocard16Error;
                default:
                    return false;
            }
        }

        [XmlElement()]
        public long RefreshInterval
        {
            // Holds -1 after the parameterless constructor. No method here reads it to decide
            // anything.
            get { return _refresh; }
            set { _refresh = value; }
        }

        /// <summary>
        /// Unlike RefreshInterval, this property carries no XmlElement attribute.
        /// </summary>
        public long RefreshCounter
        {
            get { return _refreshCounter; }
            set { _refreshCounter = value; }
        }

        public HazelnutErrorDiagData()
        {
            // A refresh of -1 marks an object built without a refresh value. All error flags start
            // false, the bool default.
            _refresh = -1;
            _refreshCounter = 0;
        }

        public HazelnutErrorDiagData(long refresh)
        {
            // The value is stored as given; zero or a negative number is not rejected.
            _refresh = refresh;
            _refreshCounter = 0;
        }

        /// <summary>
        /// A null array is ignored, and the integrator A flags keep their values. Otherwise the
        /// array needs at least 8 bytes, because bytes 1 to 7 are read and byte 0 never is. With a
        /// shorter array, the flags before the missing byte are updated and then an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        public void setIntegrator1Errors(byte[] integrator1ErrorData)
        {
            if (integrator1ErrorData != null)
            {
                // A BitArray built from one byte puts the least significant bit at index 0, so
                // index 1 tests mask 0x02. Byte 0x03 gives true; byte 0x01 gives false.
                _int0FlowRange = new BitArray(new byte[] { integrator1ErrorData[1] })[1];
                _int0PressRange = new BitArray(new byte[] { integrator1ErrorData[2] })[1];
                _int0TempRange = new BitArray(new byte[] { integrator1ErrorData[3] })[1];
                _int0HydroRange = new BitArray(new byte[] { integrator1ErrorData[4] })[1];
                _int0GateRange = new BitArray(new byte[] { integrator1ErrorData[5] })[1];
                // Index 2 tests mask 0x04. Byte 0x04 sets the overload flag; byte 0x02 leaves it
                // false.
                _int0Cur0Overload = new BitArray(new byte[] { integrator1ErrorData[6] })[2];
                _int0Cur1Overload = new BitArray(new byte[] { integrator1ErrorData[7] })[2];
            }
        }

        /// <summary>
        /// Uses the same byte layout and bit positions as setIntegrator1Errors but writes the
        /// integrator B fields, with the same null handling and the same 8-byte minimum.
        /// </summary>
        public void setIntegrator2Errors(byte[] integrator2ErrorData)
        {
            if (integrator2ErrorData != null)
            {
                _int1FlowRange = new BitArray(new byte[] { integrator2ErrorData[1] })[1];
                _int1PressRange = new BitArray(new byte[] { integrator2ErrorData[2] })[1];
                _int1TempRange = new BitArray(new byte[] { integrator2ErrorData[3] })[1];
                _int1HydroRange = new BitArray(new byte[] { integrator2ErrorData[4] })[1];
                _int1GateRange = new BitArray(new byte[] { integrator2ErrorData[5] })[1];
                _int1Cur0Overload = new BitArray(new byte[] { integrator2ErrorData[6] })[2];
                _int1Cur1Overload = new BitArray(new byte[] { integrator2ErrorData[7] })[2];
            }
        }

        /// <summary>
        /// Reads only byte 3, so a non-null array needs at least 4 bytes. A null array leaves the
        /// flag unchanged.
        /// </summary>
        public void setEtaElossErrors(byte[] etaElossErrorData)
        {
            if (etaElossErrorData != null)
            {
                // Bit 1 of byte 3: for example, 0x02 sets the electrical power flag and 0xFD
                // clears it.
                _electricalPower = new BitArray(new byte[] { etaElossErrorData[3] })[1];
            }
        }

        /// <summary>
        /// Needs at least 5 bytes, since bytes 3 and 4 are read. The decoded values go to
        /// integrator A's Press2 and Press3 Range flags.
        /// </summary>
        public void setSliderErrors(byte[] sliderErrorData)
        {
            if (sliderErrorData != null)
            {
                _int0Press2Range = new BitArray(new byte[] { sliderErrorData[3] })[1];
                _int0Press3Range = new BitArray(new byte[] { sliderErrorData[4] })[1];
            }
        }

        /// <summary>
        /// Needs at least 3 bytes. Byte 1 supplies two flags and byte 2 supplies one.
        /// </summary>
        public void setEthernetErrors(byte[] ethernetErrorData)
        {
            if (ethernetErrorData != null)
            {
                _ethLink = new BitArray(new byte[] { ethernetErrorData[1] })[1];
                _ethChange = new BitArray(new byte[] { ethernetErrorData[1] })[4];
                // Bit 6 of byte 2 is mask 0x40; for example, 0x40 sets the saving flag true.
                _ethSaving = new BitArray(new byte[] { ethernetErrorData[2] })[6];
            }
        }

        /// <summary>
        /// A null array is ignored. Otherwise bytes 1 to 8 are always read, so the array needs at
        /// least 9 bytes or an IndexOutOfRangeException is thrown.
        /// </summary>
        public void setLimitatorErrors(byte[] limitatorErrorData)
        {
            if (limitatorErrorData != null)
            {
                // Index 7 is the most significant bit, mask 0x80. Byte 0x80 gives true, and byte
                // 0x7F gives false even though all its other bits are set.
                _lmts1Error = new BitArray(new byte[] { limitatorErrorData[1] })[7];
                _lmts2Error = new BitArray(new byte[] { limitatorErrorData[2] })[7];
                _lmts3Error = new BitArray(new byte[] { limitatorErrorData[3] })[7];
                _lmts4Error = new BitArray(new byte[] { limitatorErrorData[4] })[7];
                _lmts5Error = new BitArray(new byte[] { limitatorErrorData[5] })[7];
                _lmts6Error = new BitArray(new byte[] { limitatorErrorData[6] })[7];
                _lmts7Error = new BitArray(new byte[] { limitatorErrorData[7] })[7];
                _lmts8Error = new BitArray(new byte[] { limitatorErrorData[8] })[7];

                // A length above 16 means at least 17 bytes, which covers index 16. Arrays of 9 to
                // 16 bytes update only limitators 1 to 8, and limitators 9 to 16 keep their
                // earlier values.
                if (limitatorErrorData.Length > 16)
                {
                    _lmts9Error = new BitArray(new byte[] { limitatorErrorData[9] })[7];
                    _lmts10Error = new BitArray(new byte[] { limitatorErrorData[10] })[7];
                    _lmts11Error = new BitArray(new byte[] { limitatorErrorData[11] })[7];
                    _lmts12Error = new BitArray(new byte[] { limitatorErrorData[12] })[7];
                    _lmts13Error = new BitArray(new byte[] { limitatorErrorData[13] })[7];
                    _lmts14Error = new BitArray(new byte[] { limitatorErrorData[14] })[7];
                    _lmts15Error = new BitArray(new byte[] { limitatorErrorData[15] })[7];
                    _lmts16Error = new BitArray(new byte[] { limitatorErrorData[16] })[7];
                }
            }
        }
    }
}
