/*
 * Holds 32 independent on/off equipment options, each kept in a private field and exposed through
 * a matching read/write property with no checks or side effects. Each property is marked for XML,
 * and the class derives its serialisation support from SerializationBase of its own type. The
 * constructors either leave every flag false or set a leading subset by position. Clone rebuilds
 * an equal object flag by flag through the properties.
 */
using System;
using pririVan.Serialization;
using System.Xml.Serialization;

namespace HazelnutLib2
{
  /// <summary>
  /// Equipment option flags of a controller, serialised to XML with one element per property. All
  /// flags default to false.
  /// </summary>
  public class HazelnutEquipmentOptionBits : SerializationBase<HazelnutEquipmentOptionBits>
  {
    #region Members
    /// <summary>
    /// Each field backs exactly one property, and the property name can differ from the field name.
    /// For example, _cANBus backs CANBus, _analog1 backs AnalogInput1 and _advPowerManagement backs
    /// AdvancedPowerManagement. Code outside the class only ever sees the property names.
    /// </summary>
    private Boolean _cANBus;
    private Boolean _blueTooth;
    private Boolean _ethernet;
    private Boolean _sdCard;
    private Boolean _profiBus;
    private Boolean _modBus;
    private Boolean _lcd;
    private Boolean _gateInput;
    private Boolean _channelA;
    private Boolean _channelB;
    private Boolean _currentOutputA;
    private Boolean _currentOutputB;
    private Boolean _pulseInputA;
    private Boolean _pulseInputB;
    private Boolean _economy;
    private Boolean _gasAnalyzer;
    private Boolean _efficencyCalculator;
    private Boolean _feedingLossCounter;
    private Boolean _igniteOilMeasure;
    private Boolean _gasQualityManager;
    private Boolean _advPowerManagement;
    private Boolean _timeRecorder;
    private Boolean _vPower;
    private Boolean _pulsePower;
    private Boolean _analog1;
    private Boolean _analog2;
    private Boolean _calorificValue;
    private Boolean _methaneInput;
    private Boolean _eeSensorA;
    private Boolean _eeSensorB;
    private Boolean _precision;
    private Boolean _extraCurrentOutputPair;
    #endregion

    #region Constructor

    /// <summary>
    /// The explicit false assignments only restate the default value of a Boolean field. This
    /// public parameterless constructor must stay, because XmlSerializer needs one to create the
    /// object before it sets the properties, and Clone also starts from it.
    /// </summary>
    public HazelnutEquipmentOptionBits()
    {
      _cANBus = false;
      _blueTooth = false;
      _ethernet = false;
      _sdCard = false;
      _modBus = false;
      _profiBus = false;
      _lcd = false;
      _gateInput = false;
      _channelA = false;
      _channelB = false;
      _currentOutputA = false;
      _currentOutputB = false;
      _pulseInputA = false;
      _pulseInputB = false;
      _economy = false;
      _gasAnalyzer = false;
      _efficencyCalculator = false;
      _feedingLossCounter = false;
      _igniteOilMeasure = false;
      _gasQualityManager = false;
      _advPowerManagement = false;
      _analog1 = false;
      _analog2 = false;
      _calorificValue = false;
      _methaneInput = false;
      _eeSensorA = false;
      _eeSensorB = false;
      _precision = false;
      _timeRecorder = false;
      _vPower = false;
      _pulsePower = false;
      _extraCurrentOutputPair = false;
    }
    /// <summary>
    /// The 20-flag form. Its parameter order puts ModBus (mb) before ProfiBus (pb), which differs
    /// from the field order, so callers must follow the parameters. The flags after gqm stay false.
    /// </summary>
    public HazelnutEquipmentOptionBits(Boolean cb, Boolean bt, Boolean eth, Boolean sd, Boolean mb, Boolean pb, 
      Boolean lcd, Boolean gi, Boolean c1, Boolean c2, Boolean co1, Boolean co2, Boolean pi1, Boolean pi2, 
      Boolean eco, Boolean ga, Boolean ec, Boolean flc, Boolean iom, Boolean gqm)
    {
      // Every parameter is a Boolean passed by position, so two swapped arguments still compile
      // and silently set the wrong option. For example, true in the sixth position sets ProfiBus,
      // not ModBus. Named arguments such as mb: true avoid this.
      _cANBus = cb;
      _blueTooth = bt;
      _ethernet = eth;
      _sdCard = sd;
      _modBus = mb;
      _profiBus = pb;
      _lcd = lcd;
      _gateInput = gi;
      _channelA = c1;
      _channelB = c2;
      _currentOutputA = co1;
      _currentOutputB = co2;
      _pulseInputA = pi1;
      _pulseInputB = pi2;
      _economy = eco;
      _gasAnalyzer = ga;
      _efficencyCalculator = ec;
      _feedingLossCounter = flc;
      _igniteOilMeasure = iom;
      _gasQualityManager = gqm;

      // The timer, power and EE sensor flags are not set here, so they keep the default false of a
      // Boolean field.
      _advPowerManagement = false;
      _analog1 = false;
      _analog2 = false;
      _calorificValue = false;
      _methaneInput = false;
      _precision = false;
      _extraCurrentOutputPair = false;
    }
    /// <summary>
    /// The 25-flag form adds apm, a1, a2, cal and met. Precision, ExtraCurrentOutputPair,
    /// TimeRecorder, VPower, PulsePower and both EE sensors stay false.
    /// </summary>
    public HazelnutEquipmentOptionBits(Boolean cb, Boolean bt, Boolean eth, Boolean sd, Boolean mb, Boolean pb,
      Boolean lcd, Boolean gi, Boolean c1, Boolean c2, Boolean co1, Boolean co2, Boolean pi1, Boolean pi2,
      Boolean eco, Boolean ga, Boolean ec, Boolean flc, Boolean iom, Boolean gqm, Boolean apm, Boolean a1, Boolean a2, Boolean cal, Boolean met)
    {
      // These twenty assignments are the same as in the 20-flag form. A change to one
      // constructor's mapping has to be made in the other as well, or the two forms will set
      // different options from the same arguments.
      _cANBus = cb;
      _blueTooth = bt;
      _ethernet = eth;
      _sdCard = sd;
      _modBus = mb;
      _profiBus = pb;
      _lcd = lcd;
      _gateInput = gi;
      _channelA = c1;
      _channelB = c2;
      _currentOutputA = co1;
      _currentOutputB = co2;
      _pulseInputA = pi1;
      _pulseInputB = pi2;
      _economy = eco;
      _gasAnalyzer = ga;
      _efficencyCalculator = ec;
      _feedingLossCounter = flc;
      _igniteOilMeasure = iom;
      _gasQualityManager = gqm;

      // Parameters 21 to 25 (apm, a1, a2, cal, met) map to AdvancedPowerManagement, AnalogInput1,
      // AnalogInput2, CalorificValue and MethaneInput, in that order.
      _advPowerManagement = apm;

      _analog1 = a1;

      _analog2 = a2;

      _calorificValue = cal;
      _methaneInput = met;

      // The EE sensor, TimeRecorder, VPower and PulsePower fields are never assigned in this
      // constructor. They are false only because that is the default value of a Boolean field.
      _precision = false;
      _extraCurrentOutputPair = false;
    }
    #endregion

    #region Members
    /// <summary>
    /// XmlElement is given no name, so the XML element takes its name from the property. Renaming
    /// any of these properties changes the XML it writes, and XML written under the old name no
    /// longer fills that flag when it is read back.
    /// </summary>
    [XmlElement]
    public Boolean CANBus
    {
      get { return _cANBus; }
      set { _cANBus = value; }
    }
    [XmlElement]
    public Boolean BlueTooth
    {
      get { return _blueTooth; }
      set { _blueTooth = value; }
    }
    [XmlElement]
    public Boolean Ethernet
    {
      get { return _ethernet; }
      set { _ethernet = value; }
    }
    [XmlElement]
    public Boolean SDCard
    {
      get { return _sdCard; }
      set { _sdCard = value; }
    }
    [XmlElement]
    public Boolean ModBus
    {
      get { return _modBus; }
      set { _modBus = value; }
    }
    [XmlElement]
    public Boolean ProfiBus
    {
      get { return _profiBus; }
      set { _profiBus = value; }
    }
    [XmlElement]
    public Boolean LCD
    {
      get { return _lcd; }
      set { _lcd = value; }
    }
    [XmlElement]
    public Boolean GateInput
    {
      get { return _gateInput; }
      set { _gateInput = value; }
    }
    [XmlElement]
    public Boolean ChannelA
    {
      get { return _channelA; }
      set { _channelA = value; }
    }
    [XmlElement]
    public Boolean ChannelB
    {
      get { return _channelB; }
      set { _channelB = value; }
    }
    [XmlElement]
    public Boolean CurrentOutputA
    {
      get { return _currentOutputA; }
      set { _currentOutputA = value; }
    }
    [XmlElement]
    public Boolean CurrentOutputB
    {
      get { return _currentOutputB; }
      set { _currentOutputB = value; }
    }
    [XmlElement]
    public Boolean PulseInputA
    {
      get { return _pulseInputA; }
      set { _pulseInputA = value; }
    }
    [XmlElement]
    public Boolean PulseInputB
    {
      get { return _pulseInputB; }
      set { _pulseInputB = value; }
    }
    [XmlElement]
    public Boolean Economy
    {
      get { return _economy; }
      set { _economy = value; }
    }
    [XmlElement]
    public Boolean GasAnalyzer
    {
      get { return _gasAnalyzer; }
      set { _gasAnalyzer = value; }
    }
    /// <summary>
    /// The element name is EfficencyCalculator, spelled exactly as the property. Changing the
    /// spelling of the property would change the XML element as well.
    /// </summary>
    [XmlElement]
    public Boolean EfficencyCalculator
    {
      get { return _efficencyCalculator; }
      set { _efficencyCalculator = value; }
    }
    [XmlElement]
    public Boolean FeedingLossCounter
    {
      get { return _feedingLossCounter; }
      set { _feedingLossCounter = value; }
    }
    [XmlElement]
    public Boolean IgniteOilMeasure
    {
      get { return _igniteOilMeasure; }
      set { _igniteOilMeasure = value; }
    }
    [XmlElement]
    public Boolean GasQualityManager
    {
      get { return _gasQualityManager; }
      set { _gasQualityManager = value; }
    }
    /// <summary>
    /// The XML element is named AdvancedPowerManagement after the property, not after its field
    /// _advPowerManagement.
    /// </summary>
    [XmlElement]
    public Boolean AdvancedPowerManagement
    {
      get { return _advPowerManagement; }
      set { _advPowerManagement = value; }
    }
    [XmlElement]
    public Boolean AnalogInput1
    {
      get { return _analog1; }
      set { _analog1 = value; }
    }
    [XmlElement]
    public Boolean AnalogInput2
    {
      get { return _analog2; }
      set { _analog2 = value; }
    }
    [XmlElement]
    public Boolean CalorificValue
    {
      get { return _calorificValue; }
      set { _calorificValue = value; }
    }
    [XmlElement]
    public Boolean MethaneInput
    {
      get { return _methaneInput; }
      set { _methaneInput = value; }
    }
    /// <summary>
    /// No constructor takes EESensorA or EESensorB, so they can be set only through these setters,
    /// which is also how the XML reader and Clone fill them.
    /// </summary>
    [XmlElement]
    public Boolean EESensorA
    {
      get { return _eeSensorA; }
      set { _eeSensorA = value; }
    }
    [XmlElement]
    public Boolean EESensorB
    {
      get { return _eeSensorB; }
      set { _eeSensorB = value; }
    }
    /// <summary>
    /// Precision, TimeRecorder, VPower, PulsePower and ExtraCurrentOutputPair are likewise not
    /// taken by any constructor. They can be set only through their setters.
    /// </summary>
    [XmlElement]
    public Boolean Precision
    {
      get { return _precision; }
      set { _precision = value; }
    }
    [XmlElement]
    public Boolean TimeRecorder
    {
      get { return _timeRecorder; }
      set { _timeRecorder = value; }
    }
    [XmlElement]
    public Boolean VPower
    {
      get { return _vPower; }
      set { _vPower = value; }
    }
    [XmlElement]
    public Boolean PulsePower
    {
      get { return _pulsePower; }
      set { _pulsePower = value; }
    }
    [XmlElement]
    public Boolean ExtraCurrentOutputPair
    {
      get { return _extraCurrentOutputPair; }
      set { _extraCurrentOutputPair = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Copies each flag through its property. A newly added flag must also be added here, or the
    /// copy will silently reset it to false.
    /// </summary>
    public HazelnutEquipmentOptionBits Clone()
    {
      // The new object starts with every flag false, so the copy is only as complete as the list
      // below. The order of the assignments does not matter, because no setter reads or changes
      // another flag.
      HazelnutEquipmentOptionBits ret = new HazelnutEquipmentOptionBits();
      ret.BlueTooth = this.BlueTooth;
      ret.CANBus = this.CANBus;
      ret.ChannelA = this.ChannelA;
      ret.ChannelB = this.ChannelB;
      ret.CurrentOutputA = this.CurrentOutputA;
      ret.CurrentOutputB = this.CurrentOutputB;
      ret.Economy = this.Economy;
      ret.EfficencyCalculator = this.EfficencyCalculator;
      ret.Ethernet = this.Ethernet;
      ret.FeedingLossCounter = this.FeedingLossCounter;
      ret.GasAnalyzer = this.GasAnalyzer;
      ret.GasQualityManager = this.GasQualityManager;
      ret.GateInput = this.GateInput;
      ret.IgniteOilMeasure = this.IgniteOilMeasure;
      ret.LCD = this.LCD;
      ret.ModBus = this.ModBus;
      ret.ProfiBus = this.ProfiBus;
      ret.PulseInputA = this.PulseInputA;
      ret.PulseInputB = this.PulseInputB;
      ret.SDCard = this.SDCard;
      ret.AdvancedPowerManagement = this.AdvancedPowerManagement;
      ret.AnalogInput1 = this.AnalogInput1;
      ret.AnalogInput2 = this.AnalogInput2;
      ret.CalorificValue = this.CalorificValue;
      ret.MethaneInput = this.MethaneInput;
      ret.EESensorA = this.EESensorA;
      ret.EESensorB = this.EESensorB;
      // The flags that no constructor takes, such as Precision, are carried over only by these
      // explicit copies. For example, a source with Precision true gives a copy with Precision
      // true only because this line exists.
      ret.Precision = this.Precision;
      ret.TimeRecorder = this.TimeRecorder;
      ret.VPower = this.VPower;
      ret.PulsePower = this.PulsePower;
      ret.ExtraCurrentOutputPair = this.ExtraCurrentOutputPair;

      // Every field is a Boolean value, so the returned object shares no state with the source.
      // Changing a flag on one does not affect the other.
      return ret;
    }
    #endregion
  }
}
