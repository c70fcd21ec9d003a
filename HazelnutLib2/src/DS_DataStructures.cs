using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Xml.Serialization;
using pririVan.Serialization;

namespace HazelnutLib2
{
    /// <summary>
    /// Container class for plant analysis 2 file save data.
    /// </summary>
    [Serializable()]
    public class ChpPlantAnalysis2FileSaveDataPlus : SerializationBase<ChpPlantAnalysis2FileSaveDataPlus>
    {
        int _windowState;
        int _width;
        int _height;
        int _index;
        int _x;
        int _y;
        bool _legend;
        string _title;
        string _swVersion;
        string _dataFile;

        HazelnutDatabaseConnectionPlus _dbCon;
        /// <summary>
        /// The default dates give a one-year window starting 2000-01-01, with the selected date at
        /// its end. Clone keeps these values but rebuilds them through Ticks.
        /// </summary>
        DateTime _minDate = new DateTime(2000, 1, 1);
        DateTime _maxDate = new DateTime(2001, 1, 1);
        DateTime _selDate = new DateTime(2001, 1, 1);
        int _grp;
        int _pos;
        int _src;
        bool _effAutoScale = true;
        bool _powAutoScale = true;
        double _effMax = 100;
        double _effMin;
        double _powMax = 1000;
        double _powMin;
        int _threshold = 60;
        bool _limitThreshold;
        bool _showAnnotations;
        bool _useAnnotationThreshold;
        int _annotationThreshold = 60;
        /// <summary>
        /// A value of -1 for ModeSelection and UnitSelection marks that no selection has been made,
        /// which sets them apart from index 0.
        /// </summary>
        int _modeSelection = -1;
        int _unitSelection = -1;
        /// <summary>
        /// The default bands go down from maximum to none: 500, 450, 400, 300 and 0. The setters do
        /// not check this order, so code reading the bands should not rely on it.
        /// </summary>
        int _powerMax = 500;
        int _powerHigh = 450;
        int _powerMedium = 400;
        int _powerLow = 300;
        int _powerNo;
        string _powerMaxCaption;
        string _powerHighCaption;
        string _powerMediumCaption;
        string _powerLowCaption;
        string _powerNoCaption;
        bool _etaAxisAutoScale = true;
        double _etaAxisMax = 100;
        double _etaAxisMin;
        bool _crosshairVisible;
        /// <summary>
        /// GroupingMode starts at 3, not 0. A document that leaves the element out therefore reads
        /// back as 3.
        /// </summary>
        int _groupingMode = 3;
        /// <summary>
        /// The band widths are not symmetric by default. Red is 10 on each side, while yellow and
        /// green are 1.5 each. Nothing here checks that they stay non-negative.
        /// </summary>
        double _upperRedPercentage = 10;
        double _upperYellowPercentage = 1.5;
        double _upperGreenPercentage = 1.5;
        double _lowerGreenPercentage = 1.5;
        double _lowerYellowPercentage = 1.5;
        double _lowerRedPercentage = 10;

        /// <summary>
        /// The parameterless constructor is required by XmlSerializer, and Clone starts from it.
        /// All defaults come from the field initializers above.
        /// </summary>
        public ChpPlantAnalysis2FileSaveDataPlus() { }

        /// <summary>
        /// Gets or sets the window state.
        /// </summary>
        /// <value>The window state.</value>
        [XmlElement]
        public int WindowState
        {
            get
            {
                return _windowState;
            }
            set
            {
                _windowState = value;
            }
        }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        [XmlElement]
        public int Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        [XmlElement]
        public int Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        /// <summary>
        /// Gets or sets the x coordinate of the window.
        /// </summary>
        /// <value>The x coordinate of the form.</value>
        [XmlElement]
        public int X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }

        /// <summary>
        /// Gets or sets the y coordindate of the window.
        /// </summary>
        /// <value>The y coordinate.</value>
        [XmlElement]
        public int Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>The index.</value>
        [XmlElement]
        public int Index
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
        /// Gets or sets the form title.
        /// </summary>
        /// <value>The form title.</value>
        [XmlElement]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// Gets or sets the software version.
        /// </summary>
        /// <value>The software version.</value>
        [XmlElement]
        public string SoftwareVersion
        {
            get
            {
                return _swVersion;
            }
            set
            {
                _swVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the legend is visible.
        /// </summary>
        /// <value><c>true</c> if legend; otherwise, <c>false</c>.</value>
        [XmlElement]
        public bool Legend
        {
            get
            {
                return _legend;
            }
            set
            {
                _legend = value;
            }
        }

        /// <summary>
        /// Gets or sets the data file.
        /// </summary>
        /// <value>The data file.</value>
        [XmlElement]
        public string DataFile
        {
            get
            {
                return _dataFile;
            }
            set
            {
                _dataFile = value;
            }
        }

        /// <summary>
        /// Gets or sets the database connection.
        /// </summary>
        /// <value>The database connection.</value>
        [XmlElement]
        public HazelnutDatabaseConnectionPlus DatabaseConnection
        {
            get
            {
                return _dbCon;
            }
            set
            {
                _dbCon = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum date.
        /// </summary>
        /// <value>The minimum date.</value>
        [XmlElement]
        public DateTime MinimumDate
        {
            get
            {
                return _minDate;
            }
            set
            {
                _minDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum date.
        /// </summary>
        /// <value>The maximum date.</value>
        [XmlElement]
        public DateTime MaximumDate
        {
            get
            {
                return _maxDate;
            }
            set
            {
                _maxDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected date.
        /// </summary>
        /// <value>The selected date.</value>
        [XmlElement]
        public DateTime SelectedDate
        {
            get
            {
                return _selDate;
            }
            set
            {
                _selDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the hazelnut group.
        /// </summary>
        /// <value>The group.</value>
        [XmlElement]
        public int Group
        {
            get
            {
                return _grp;
            }
            set
            {
                _grp = value;
            }
        }

        /// <summary>
        /// Gets or sets the position within the group.
        /// </summary>
        /// <value>The position.</value>
        [XmlElement]
        public int Position
        {
            get
            {
                return _pos;
            }
            set
            {
                _pos = value;
            }
        }

        /// <summary>
        /// Gets or sets the data source.
        /// </summary>
        /// <value>The data source.</value>
        [XmlElement]
        public int DataSource
        {
            get
            {
                return _src;
            }
            set
            {
                _src = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the efficiency axis is auto scale.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if auto scale; otherwise, <c>false</c>.
        /// </value>
        [XmlElement]
        public bool EfficiencyIsAutoScale
        {
            get
            {
                return _effAutoScale;
            }
            set
            {
                _effAutoScale = value;
            }
        }

        /// <summary>
        /// Gets or sets the efficiency axis minimum value.
        /// </summary>
        /// <value>The efficiency axis minimum value.</value>
        [XmlElement]
        public double EfficiencyMinValue
        {
            get
            {
                return _effMin;
            }
            set
            {
                _effMin = value;
            }
        }

        /// <summary>
        /// Gets or sets the efficiency axis maximum value.
        /// </summary>
        /// <value>The efficiency axis maximum value.</value>
        [XmlElement]
        public double EfficiencyMaxValue
        {
            get
            {
                return _effMax;
            }
            set
            {
                _effMax = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the power axis is auto scale.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if power axis auto scale; otherwise, <c>false</c>.
        /// </value>
        [XmlElement]
        public bool PowerIsAutoScale
        {
            get
            {
                return _powAutoScale;
            }
            set
            {
                _powAutoScale = value;
            }
        }

        /// <summary>
        /// Gets or sets the power axis minimum value.
        /// </summary>
        /// <value>The power axis minimum value.</value>
        [XmlElement]
        public double PowerMinValue
        {
            get
            {
                return _powMin;
            }
            set
            {
                _powMin = value;
            }
        }

        /// <summary>
        /// Gets or sets the power axis maximum value.
        /// </summary>
        /// <value>The power axis maximum value.</value>
        [XmlElement]
        public double PowerMaxValue
        {
            get
            {
                return _powMax;
            }
            set
            {
                _powMax = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether threshold is limited.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if limit threshold; otherwise, <c>false</c>.
        /// </value>
        [XmlElement]
        public bool LimitThreshold
        {
            get
            {
                return _limitThreshold;
            }
            set
            {
                _limitThreshold = value;
            }
        }

        /// <summary>
        /// Gets or sets the threshold value.
        /// </summary>
        /// <value>The threshold. </value>
        [XmlElement]
        public int Threshold
        {
            get
            {
                return _threshold;
            }
            set
            {
                _threshold = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show annotations.
        /// </summary>
        /// <value>
        /// 	<c>true</c> to show annotations; otherwise, <c>false</c>.
        /// </value>
        [XmlElement]
        public bool ShowAnnotations
        {
            get
            {
                return _showAnnotations;
            }
            set
            {
                _showAnnotations = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use annotation threshold].
        /// </summary>
        /// <value>
        /// <c>true</c> if [use annotation threshold]; otherwise, <c>false</c>.
        /// </value>
        [XmlElement]
        public bool UseAnnotationThreshold
        {
            get
            {
                return _useAnnotationThreshold;
            }
            set
            {
                _useAnnotationThreshold = value;
            }
        }

        /// <summary>
        /// Gets or sets the annotation threshold value.
        /// </summary>
        /// <value>The annotation threshold.</value>
        [XmlElement]
        public int AnnotationThreshold
        {
            get
            {
                return _annotationThreshold;
            }
            set
            {
                _annotationThreshold = value;
            }
        }

        /// <summary>
        /// Gets or sets the mode selection.
        /// </summary>
        /// <value>The mode selection.</value>
        [XmlElement]
        public int ModeSelection
        {
            get
            {
                return _modeSelection;
            }
            set
            {
                _modeSelection = value;
            }
        }


        /// <summary>
        /// Gets or sets the unit selection
        /// </summary>
        /// <value>The unit selection</value>
        [XmlElement]
        public int UnitSelection
        {
            get
            {
                return _unitSelection;
            }
            set
            {
                _unitSelection = value;
            }
        }


        /// <summary>
        /// Gets or sets the power maximum.
        /// </summary>
        /// <value>The power maximum.</value>
        [XmlElement]
        public int PowerMaximum
        {
            get
            {
                return _powerMax;
            }
            set
            {
                _powerMax = value;
            }
        }


        /// <summary>
        /// Gets or sets the power high.
        /// </summary>
        /// <value>The power high.</value>
        [XmlElement]
        public int PowerHigh
        {
            get
            {
                return _powerHigh;
            }
            set
            {
                _powerHigh = value;
            }
        }



        /// <summary>
        /// Gets or sets the power medium.
        /// </summary>
        /// <value>The power medium.</value>
        [XmlElement]
        public int PowerMedium
        {
            get
            {
                return _powerMedium;
            }
            set
            {
                _powerMedium = value;
            }
        }



        /// <summary>
        /// Gets or sets the power low.
        /// </summary>
        /// <value>The power low.</value>
        [XmlElement]
        public int PowerLow
        {
            get
            {
                return _powerLow;
            }
            set
            {
                _powerLow = value;
            }
        }



        /// <summary>
        /// Gets or sets the power no.
        /// </summary>
        /// <value>The power no.</value>
        [XmlElement]
        public int PowerNo
        {
            get
            {
                return _powerNo;
            }
            set
            {
                _powerNo = value;
            }
        }


        /// <summary>
        /// Gets or sets the power maximum caption.
        /// </summary>
        /// <value>The power maximum caption.</value>
        [XmlElement]
        public string PowerMaximumCaption
        {
            get
            {
                return _powerMaxCaption;
            }
            set
            {
                _powerMaxCaption = value;
            }
        }


        /// <summary>
        /// Gets or sets the power high caption.
        /// </summary>
        /// <value>The power high caption.</value>
        [XmlElement]
        public string PowerHighCaption
        {
            get
            {
                return _powerHighCaption;
            }
            set
            {
                _powerHighCaption = value;
            }
        }


        /// <summary>
        /// Gets or sets the power medium caption.
        /// </summary>
        /// <value>The power medium caption.</value>
        [XmlElement]
        public string PowerMediumCaption
        {
            get
            {
                return _powerMediumCaption;
            }
            set
            {
                _powerMediumCaption = value;
            }
        }


        /// <summary>
        /// Gets or sets the power low caption.
        /// </summary>
        /// <value>The power low caption.</value>
        [XmlElement]
        public string PowerLowCaption
        {
            get
            {
                return _powerLowCaption;
            }
            set
            {
                _powerLowCaption = value;
            }
        }


        /// <summary>
        /// Gets or sets the power no caption.
        /// </summary>
        /// <value>The power no caption.</value>
        [XmlElement]
        public string PowerNoCaption
        {
            get
            {
                return _powerNoCaption;
            }
            set
            {
                _powerNoCaption = value;
            }
        }




        /// <summary>
        /// Gets or sets a value indicating whether the eta axis is auto scale.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [eta axis is auto scale]; otherwise, <c>false</c>.
        /// </value>
        [XmlElement]
        public bool EtaAxisIsAutoScale
        {
            get
            {
                return _etaAxisAutoScale;
            }
            set
            {
                _etaAxisAutoScale = value;
            }
        }



        /// <summary>
        /// Gets or sets the eta axis minimum value.
        /// </summary>
        /// <value>The eta axis minimum value.</value>
        [XmlElement]
        public double EtaAxisMinValue
        {
            get
            {
                return _etaAxisMin;
            }
            set
            {
                _etaAxisMin = value;
            }
        }


        /// <summary>
        /// Gets or sets the eta axis maximum value.
        /// </summary>
        /// <value>The eta axis maximum value.</value>
        [XmlElement]
        public double EtaAxisMaxValue
        {
            get
            {
                return _etaAxisMax;
            }
            set
            {
                _etaAxisMax = value;
            }
        }


        /// <summary>
        /// Gets or sets the grouping mode.
        /// </summary>
        /// <value>The grouping mode.</value>
        [XmlElement]
        public int GroupingMode
        {
            get
            {
                return _groupingMode;
            }
            set
            {
                _groupingMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the upper red percentage.
        /// </summary>
        /// <value>The upper red percentage.</value>
        [XmlElement]
        public double UpperRedPercentage
        {
            get
            {
                return _upperRedPercentage;
            }
            set
            {
                _upperRedPercentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the upper yellow percentage.
        /// </summary>
        /// <value>The upper yellow percentage.</value>
        [XmlElement]
        public double UpperYellowPercentage
        {
            get
            {
                return _upperYellowPercentage;
            }
            set
            {
                _upperYellowPercentage = value;
            }
        }


        /// <summary>
        /// Gets or sets the upper green percentage.
        /// </summary>
        /// <value>The upper green percentage.</value>
        [XmlElement]
        public double UpperGreenPercentage
        {
            get
            {
                return _upperGreenPercentage;
            }
            set
            {
                _upperGreenPercentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the lower red percentage.
        /// </summary>
        /// <value>The lower red percentage.</value>
        [XmlElement]
        public double LowerRedPercentage
        {
            get
            {
                return _lowerRedPercentage;
            }
            set
            {
                _lowerRedPercentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the lower yellow percentage.
        /// </summary>
        /// <value>The lower yellow percentage.</value>
        [XmlElement]
        public double LowerYellowPercentage
        {
            get
            {
                return _lowerYellowPercentage;
            }
            set
            {
                _lowerYellowPercentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the lower green percentage.
        /// </summary>
        /// <value>The lower green percentage.</value>
        [XmlElement]
        public double LowerGreenPercentage
        {
            get
            {
                return _lowerGreenPercentage;
            }
            set
            {
                _lowerGreenPercentage = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the crosshair is visible.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if crosshair is visible; otherwise, <c>false</c>.
        /// </value>
        [XmlElement]
        public bool CrosshairVisible
        {
            get
            {
                return _crosshairVisible;
            }
            set
            {
                _crosshairVisible = value;
            }
        }

        /// <summary>
        /// Copies every serialized setting by hand. A property added to this class must also be
        /// added here, or the copy silently falls back to the field initializer default.
        /// </summary>
        public ChpPlantAnalysis2FileSaveDataPlus Clone()
        {
            ChpPlantAnalysis2FileSaveDataPlus newSaveData = new ChpPlantAnalysis2FileSaveDataPlus();
            // The connection gets its own copy through its Clone method, so edits to the copy's
            // connection leave this instance's connection alone. A null connection stays null.
            if (DatabaseConnection != null) newSaveData.DatabaseConnection = DatabaseConnection.Clone(); else newSaveData.DatabaseConnection = null;
            newSaveData.DataFile = DataFile;
            newSaveData.DataSource = DataSource;
            newSaveData.EfficiencyIsAutoScale = EfficiencyIsAutoScale;
            newSaveData.EfficiencyMaxValue = EfficiencyMaxValue;
            newSaveData.EfficiencyMinValue = EfficiencyMinValue;
            newSaveData.Group = Group;
            newSaveData.Height = Height;
            newSaveData.Index = Index;
            newSaveData.Legend = Legend;
            // Each date is rebuilt from its Ticks alone, so the copy's DateTime.Kind is always
            // Unspecified, even when the source was Utc or Local. The instant stays the same, but
            // anything that reads Kind can behave differently on the copy.
            newSaveData.MaximumDate = new DateTime(MaximumDate.Ticks);
            newSaveData.MinimumDate = new DateTime(MinimumDate.Ticks);
            newSaveData.SelectedDate = new DateTime(SelectedDate.Ticks);
            newSaveData.Position = Position;
            newSaveData.PowerIsAutoScale = PowerIsAutoScale;
            newSaveData.PowerMaxValue = PowerMaxValue;
            newSaveData.PowerMinValue = PowerMinValue;
            newSaveData.SoftwareVersion = SoftwareVersion;
            newSaveData.Title = Title;
            newSaveData.Width = Width;
            newSaveData.WindowState = WindowState;
            newSaveData.X = X;
            newSaveData.Y = Y;
            newSaveData.LimitThreshold = LimitThreshold;
            newSaveData.Threshold = Threshold;
            newSaveData.ShowAnnotations = ShowAnnotations;
            newSaveData.UseAnnotationThreshold = UseAnnotationThreshold;
            newSaveData.AnnotationThreshold = AnnotationThreshold;
            newSaveData.ModeSelection = ModeSelection;
            newSaveData.UnitSelection = UnitSelection;                        
            newSaveData.PowerMaximum = PowerMaximum;
            newSaveData.PowerHigh = PowerHigh;
            newSaveData.PowerMedium = PowerMedium;
            newSaveData.PowerLow = PowerLow;
            newSaveData.PowerNo = PowerNo;
            // A null caption stays null, because calling Clone on null would throw. String.Clone
            // returns the same instance, and strings are immutable, so this acts like a plain
            // assignment.
            newSaveData.PowerMaximumCaption = PowerMaximumCaption != null ? (string)PowerMaximumCaption.Clone() : null;
            newSaveData.PowerHighCaption = PowerHighCaption != null ? (string)PowerHighCaption.Clone() : null;
            newSaveData.PowerMediumCaption = PowerMediumCaption != null ? (string)PowerMediumCaption.Clone() : null;
            newSaveData.PowerLowCaption = PowerLowCaption != null ? (string)PowerLowCaption.Clone() : null;
            newSaveData.PowerNoCaption = PowerNoCaption != null ? (string)PowerNoCaption.Clone() : null;            
            newSaveData.EtaAxisIsAutoScale = EtaAxisIsAutoScale;
            newSaveData.EtaAxisMaxValue = EtaAxisMaxValue;
            newSaveData.EtaAxisMinValue = EtaAxisMinValue;
            newSaveData.GroupingMode = GroupingMode;
            newSaveData.UpperRedPercentage = UpperRedPercentage;
            newSaveData.UpperYellowPercentage = UpperYellowPercentage;
            newSaveData.UpperGreenPercentage = UpperGreenPercentage;
            newSaveData.LowerGreenPercentage = LowerGreenPercentage;
            newSaveData.LowerYellowPercentage = LowerYellowPercentage;
            newSaveData.LowerRedPercentage = LowerRedPercentage;
            newSaveData.CrosshairVisible = CrosshairVisible;
            // Returns a separate copy with no mutable references shared back to this instance, so
            // a settings dialog can edit the copy and throw it away without touching the stored
            // data.
            return newSaveData;
        }
    }

    /// <summary>
    /// CHP Plant Analysis 2 Power Levels File Save Data
    /// </summary>
    [Serializable()]
    public class ChpPlantAnalysis2PowerLevelsFileSaveDataPlus : SerializationBase<ChpPlantAnalysis2PowerLevelsFileSaveDataPlus>
    {

        /// <summary>
        /// These defaults and captions match the power band fields of the chart window settings, so
        /// both classes start with the same bands.
        /// </summary>
        int _powerMax = 500;
        int _powerHigh = 450;
        int _powerMedium = 400;
        int _powerLow = 300;
        int _powerNo;
        string _powerMaxCaption;
        string _powerHighCaption;
        string _powerMediumCaption;
        string _powerLowCaption;
        string _powerNoCaption;

        public ChpPlantAnalysis2PowerLevelsFileSaveDataPlus() { }

        /// <summary>
        /// Gets or sets the power maximum.
        /// </summary>
        /// <value>The power maximum.</value>
        [XmlElement]
        public int PowerMaximum
        {
            get
            {
                return _powerMax;
            }
            set
            {
                _powerMax = value;
            }
        }


        /// <summary>
        /// Gets or sets the power high.
        /// </summary>
        /// <value>The power high.</value>
        [XmlElement]
        public int PowerHigh
        {
            get
            {
                return _powerHigh;
            }
            set
            {
                _powerHigh = value;
            }
        }



        /// <summary>
        /// Gets or sets the power medium.
        /// </summary>
        /// <value>The power medium.</value>
        [XmlElement]
        public int PowerMedium
        {
            get
            {
                return _powerMedium;
            }
            set
            {
                _powerMedium = value;
            }
        }



        /// <summary>
        /// Gets or sets the power low.
        /// </summary>
        /// <value>The power low.</value>
        [XmlElement]
        public int PowerLow
        {
            get
            {
                return _powerLow;
            }
            set
            {
                _powerLow = value;
            }
        }



        /// <summary>
        /// Gets or sets the power no.
        /// </summary>
        /// <value>The power no.</value>
        [XmlElement]
        public int PowerNo
        {
            get
            {
                return _powerNo;
            }
            set
            {
                _powerNo = value;
            }
        }


        /// <summary>
        /// Gets or sets the power maximum caption.
        /// </summary>
        /// <value>The power maximum caption.</value>
        [XmlElement]
        public string PowerMaximumCaption
        {
            get
            {
                return _powerMaxCaption;
            }
            set
            {
                _powerMaxCaption = value;
            }
        }


        /// <summary>
        /// Gets or sets the power high caption.
        /// </summary>
        /// <value>The power high caption.</value>
        [XmlElement]
        public string PowerHighCaption
        {
            get
            {
                return _powerHighCaption;
            }
            set
            {
                _powerHighCaption = value;
            }
        }


        /// <summary>
        /// Gets or sets the power medium caption.
        /// </summary>
        /// <value>The power medium caption.</value>
        [XmlElement]
        public string PowerMediumCaption
        {
            get
            {
                return _powerMediumCaption;
            }
            set
            {
                _powerMediumCaption = value;
            }
        }


        /// <summary>
        /// Gets or sets the power low caption.
        /// </summary>
        /// <value>The power low caption.</value>
        [XmlElement]
        public string PowerLowCaption
        {
            get
            {
                return _powerLowCaption;
            }
            set
            {
                _powerLowCaption = value;
            }
        }


        /// <summary>
        /// Gets or sets the power no caption.
        /// </summary>
        /// <value>The power no caption.</value>
        [XmlElement]
        public string PowerNoCaption
        {
            get
            {
                return _powerNoCaption;
            }
            set
            {
                _powerNoCaption = value;
            }
        }

        /// <summary>
        /// Copies the five power levels and their captions. It follows the same rules as the
        /// matching block in the chart window settings clone, and a new property must be added here
        /// by hand as well.
        /// </summary>
        public ChpPlantAnalysis2PowerLevelsFileSaveDataPlus Clone()
        {
            ChpPlantAnalysis2PowerLevelsFileSaveDataPlus newSaveData = new ChpPlantAnalysis2PowerLevelsFileSaveDataPlus();
            newSaveData.PowerMaximum = PowerMaximum;
            newSaveData.PowerHigh = PowerHigh;
            newSaveData.PowerMedium = PowerMedium;
            newSaveData.PowerLow = PowerLow;
            newSaveData.PowerNo = PowerNo;
            newSaveData.PowerMaximumCaption = PowerMaximumCaption != null ? (string)PowerMaximumCaption.Clone() : null;
            newSaveData.PowerHighCaption = PowerHighCaption != null ? (string)PowerHighCaption.Clone() : null;
            newSaveData.PowerMediumCaption = PowerMediumCaption != null ? (string)PowerMediumCaption.Clone() : null;
            newSaveData.PowerLowCaption = PowerLowCaption != null ? (string)PowerLowCaption.Clone() : null;
            newSaveData.PowerNoCaption = PowerNoCaption != null ? (string)PowerNoCaption.Clone() : null;
            return newSaveData;
        }
    }

    /// <summary>
    /// Watchlist item container save.
    /// </summary>
    public class WatchlistItemContainerSave : SerializationBase<WatchlistItemContainerSave>
    {
        /// <summary>
        /// Value is typed as object, so XmlSerializer writes it with an xsi:type attribute and can
        /// only round-trip types it knows about, such as primitives and strings.
        /// </summary>
        object _value;
        string _valueId;
        string _captionId;
        string _serial;
        double _multiplier;
        string _valueMonitorId;
        int _decimalPlaces;

        HazelnutDatabaseConnectionPlus _dbCon;
        /// <summary>
        /// Group, Position and SignalSource default to -1 here, while the chart window settings
        /// default the same kind of fields to 0. Code reading either class must not assume the two
        /// share the same "not set" value.
        /// </summary>
        int _group = -1;
        int _position = -1;
        int _source = -1;

        WatchlistItemSave[] _items;

        /// <summary>
        /// The parameterless constructor is required by XmlSerializer. It fills placeholder ids, a
        /// multiplier of 1.0 and an empty item array, so a freshly deserialized container never
        /// starts with a null Items array unless the XML sets one.
        /// </summary>
        public WatchlistItemContainerSave()
        {
            // The multiplier default of 1.0 keeps a value unscaled. A 0 default would turn every
            // displayed value into zero.
            init("UNKNOWN", "UNKNOWN", "UNKNOWN", null, 1.0, "UNKNOWN", 0);
        }

        public WatchlistItemContainerSave(string serial, string valueId, string captionId, object initialValue, double multiplier, string valueMonitorId, int decimalPlaces)
        {
            init(serial, valueId, captionId, initialValue, multiplier, valueMonitorId, decimalPlaces);
        }

        private void init(string serial, string valueId, string captionId, object initialValue, double multiplier, string valueMonitorId, int decimalPlaces)
        {
            _serial = serial;
            _valueId = valueId;
            _captionId = captionId;
            _value = initialValue;
            // Starts with an empty array rather than null, so addWatchlistItem works right after
            // construction.
            _items = new WatchlistItemSave[] {};
            _multiplier = multiplier;
            _valueMonitorId = valueMonitorId;
            _decimalPlaces = decimalPlaces;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [XmlElement]
        public object Value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Gets or sets the value id.
        /// </summary>
        /// <value>The value id.</value>
        [XmlElement]
        public string ValueId
        {
            get
            {
                return _valueId;
            }

            set
            {
                _valueId = value;
            }
        }

        /// <summary>
        /// Gets or sets the caption id.
        /// </summary>
        /// <value>The caption id.</value>
        [XmlElement]
        public string CaptionId
        {
            get
            {
                return _captionId;
            }

            set
            {
                _captionId = value;
            }
        }

        /// <summary>
        /// Gets or sets the serial for which this item was configured.
        /// </summary>
        /// <value>The serial.</value>
        [XmlElement]
        public string Serial
        {
            get
            {
                return _serial;
            }

            set
            {
                _serial = value;
            }
        }

        /// <summary>
        /// Gets or sets the multiplier value used.
        /// </summary>
        /// <value>The multiplier.</value>
        [XmlElement]
        public double Multiplier
        {
            get
            {
                return _multiplier;
            }

            set
            {
                _multiplier = value;
            }
        }

        /// <summary>
        /// Gets or sets the value monitor id.
        /// </summary>
        /// <value>The value monitor id.</value>
        [XmlElement]
        public string ValueMonitorId
        {
            get
            {
                return _valueMonitorId;
            }

            set
            {
                _valueMonitorId = value;
            }
        }

        /// <summary>
        /// Gets or sets the decimal places.
        /// </summary>
        /// <value>The decimal places.</value>
        [XmlElement]
        public int DecimalPlaces
        {
            get
            {
                return _decimalPlaces;
            }

            set
            {
                _decimalPlaces = value;
            }
        }

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        /// <value>The items.</value>
        [XmlElement]
        public WatchlistItemSave[] Items
        {
            get
            {
                return _items;
            }

            set
            {
                _items = value;
            }
        }

        /// <summary>
        /// Gets or sets the database connection.
        /// </summary>
        /// <value>The database connection.</value>
        [XmlElement]
        public HazelnutDatabaseConnectionPlus DatabaseConnection
        {
            get
            {
                return _dbCon;
            }
            set
            {
                _dbCon = value;
            }
        }

        /// <summary>
        /// Gets or sets the tab group position.
        /// </summary>
        /// <value>The tab group.</value>
        [XmlElement]
        public int Group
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
        /// Gets or sets the tab position.
        /// </summary>
        /// <value>The tab position.</value>
        [XmlElement]
        public int Position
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
        /// Gets or sets the signal source.
        /// </summary>
        /// <value>The signal source.</value>
        [XmlElement]
        public int SignalSource
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
            }
        }

        /// <summary>
        /// Builds a new array one element longer on every call, so adding n items costs O(n²)
        /// copying. The Items array is replaced, not extended in place, so any reference a caller
        /// held to the old array no longer sees new items.
        /// </summary>
        public void addWatchlistItem(WatchlistItemSave item)
        {
            ArrayList list = new ArrayList();
            // AddRange throws ArgumentNullException when _items is null. That can happen after
            // Items is set to null, or after XML deserialization leaves the property null.
            list.AddRange(_items);
            list.Add(item);
            _items = (WatchlistItemSave[])list.ToArray(typeof(WatchlistItemSave));
        }
    }

    /// <summary>
    /// Watchlist item save.
    /// </summary>
    public class WatchlistItemSave : SerializationBase<WatchlistItemSave>
    {
        string _controlType;
        string _customCaption;
        string _customUnitCaption;
        double _min;
        double _max;
        double _zoom;
        int _x;
        int _y;
        bool _showTimeStamp;
        /// <summary>
        /// These initializers are always overwritten by init in both constructors, so the values
        /// that take effect are the ones passed to init.
        /// </summary>
        int _backGroundColorArgb = Color.Transparent.ToArgb();
        /// <summary>
        /// With the two-argument style constructors this takes whatever bgAlpha is passed. The
        /// parameterless constructor sets it to 0, not 255.
        /// </summary>
        int _alphaCorrection = 255;
        int _textColor = Color.Black.ToArgb();

        /// <summary>
        /// Passes an alpha correction of 0, which overrides the field initializer of 255. Any
        /// instance built by this constructor, including ones XmlSerializer deserializes before it
        /// applies the XML, starts with 0 until the XML supplies a value.
        /// </summary>
        public WatchlistItemSave()
        {
            // Color.ToArgb packs A, R, G and B into one int. Color.Transparent therefore gives
            // alpha 0, and Color.Black gives 0xFF000000, which is negative as an int (-16777216).
            init("", "", "", 0, 0, 0, 0, 0, false, Color.Transparent.ToArgb(), 0, Color.Black.ToArgb());
        }

        public WatchlistItemSave(string controlType, string customCaption, string customUnitCaption, double min, double max, double zoom, int x, int y, bool showTimeStamp, int bgColor, int bgAlpha, int textColor)
        {
            init(controlType, customCaption, customUnitCaption, min, max, zoom, x, y, showTimeStamp, bgColor, bgAlpha, textColor);
        }

        private void init(string controlType, string customCaption, string customUnitCaption, double min, double max, double zoom, int x, int y, bool showTimeStamp, int bgColor, int bgAlpha, int textColor)
        {
            _controlType = controlType;
            _customCaption = customCaption;
            _customUnitCaption = customUnitCaption;
            _min = min; 
            _max = max;
            _zoom = zoom;
            _x = x;
            _y = y;
            _showTimeStamp = showTimeStamp;
            _backGroundColorArgb = bgColor;
            _alphaCorrection = bgAlpha;
            _textColor = textColor;
        }

        /// <summary>
        /// Gets or sets the type of the control.
        /// </summary>
        /// <value>The type of the control.</value>
        [XmlElement]
        public string ControlType
        {
            get
            {
                return _controlType;
            }
            set
            {
                _controlType = value;
            }
        }

        /// <summary>
        /// Gets or sets the custom caption.
        /// </summary>
        /// <value>The custom caption.</value>
        [XmlElement]
        public string CustomCaption
        {
            get
            {
                return _customCaption;
            }
            set
            {
                _customCaption = value;
            }
        }


        /// <summary>
        /// Gets or sets the custom unit caption.
        /// </summary>
        /// <value>The custom unit caption.</value>
        [XmlElement]
        public string CustomUnitCaption
        {
            get
            {
                return _customUnitCaption;
            }

            set
            {
                _customUnitCaption = value;
            }
        }

        /// <summary>
        /// Gets or sets the lower limit.
        /// </summary>
        /// <value>The lower limit.</value>
        [XmlElement]
        public double LowerLimit
        {
            get
            {
                return _min;
            }
            set
            {
                _min = value;
            }
        }

        /// <summary>
        /// Gets or sets the upper limit.
        /// </summary>
        /// <value>The upper limit.</value>
        [XmlElement]
        public double UpperLimit
        {
            get
            {
                return _max;
            }
            set
            {
                _max = value;
            }
        }

        /// <summary>
        /// Gets or sets the zoom.
        /// </summary>
        /// <value>The zoom.</value>
        [XmlElement]
        public double Zoom
        {
            get
            {
                return _zoom;
            }
            set
            {
                _zoom = value;
            }
        }


        /// <summary>
        /// Gets or sets the X value.
        /// </summary>
        /// <value>The X.</value>
        [XmlElement]
        public int X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }


        /// <summary>
        /// Gets or sets the Y value.
        /// </summary>
        /// <value>The Y.</value>
        [XmlElement]
        public int Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }

        [XmlElement]
        public bool ShowTimeStamp
        {
            get
            {
                return _showTimeStamp;
            }

            set
            {
                _showTimeStamp = value;
            }
        }


        /// <summary>
        /// The colour is stored as a packed ARGB int rather than a Color, because XmlSerializer
        /// does not round-trip System.Drawing.Color values usefully. Use Color.FromArgb to turn it
        /// back into a colour.
        /// </summary>
        [XmlElement]
        public int BackgroundColorARGB
        {
            get
            {
                return _backGroundColorArgb;
            }

            set
            {
                _backGroundColorArgb = value;
            }
        }


        [XmlElement]
        public int TextColorARGB
        {
            get
            {
                return _textColor;
            }

            set
            {
                _textColor = value;
            }
        }

        [XmlElement]
        public int AlphaCorrection
        {
            get
            {
                return _alphaCorrection;
            }

            set
            {
                _alphaCorrection = value;
            }
        }
    }


    /// <summary>
    /// Master display file save data plus.
    /// </summary>
    [Serializable()]
    public class HazelnutMasterDisplayFileSaveDataPlus : SerializationBase<HazelnutMasterDisplayFileSaveDataPlus>
    {
        WatchlistItemContainerSave[] _items;
        string _title;
        string _swVersion;
        string _bgPicture;
        int _index;
        int _width;
        int _height;
        bool _crop;
        bool _stretch;

        [XmlElement]
        public WatchlistItemContainerSave[] WatchlistItems
        {
            get
            {
                return _items;
            }
            set
            {
                _items = value;
            }
        }

        [XmlElement]
        public string WindowTitle
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        [XmlElement]
        public string SoftwareVersion
        {
            get
            {
                return _swVersion;
            }
            set
            {
                _swVersion = value;
            }
        }

        [XmlElement]
        public string BackgroundImage
        {
            get
            {
                return _bgPicture;
            }
            set
            {
                _bgPicture = value;
            }
        }


        [XmlElement]
        public bool BackgroundImageCrop
        {
            get
            {
                return _crop;
            }
            set
            {
                _crop = value;
            }
        }


        [XmlElement]
        public bool BackgroundImageStretch
        {
            get
            {
                return _stretch;
            }
            set
            {
                _stretch = value;
            }
        }


        [XmlElement]
        public int Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        [XmlElement]
        public int Width
        {
            get
            {
                return _width;
            }

            set
            {
                _width = value;
            }
        }

        [XmlElement]
        public int Index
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
        /// Replaces WatchlistItems with a new array one element longer, following the same
        /// copy-and-grow pattern as the container's addWatchlistItem. References held to the
        /// previous array do not see the new item.
        /// </summary>
        public void addWatchlistItem(WatchlistItemContainerSave item)
        {
            ArrayList list = new ArrayList();
            // Throws ArgumentNullException when _items is null, for example after the constructor
            // that takes items was given null, or after WatchlistItems was set to null.
            list.AddRange(_items);
            list.Add(item);
            _items = (WatchlistItemContainerSave[])list.ToArray(typeof(WatchlistItemContainerSave));
        }

        /// <summary>
        /// The parameterless constructor is needed for XmlSerializer. It gives a 640 by 480 layout
        /// with empty strings and an empty item array. SoftwareVersion and Index are not set by
        /// init, so they stay null and 0.
        /// </summary>
        public HazelnutMasterDisplayFileSaveDataPlus()
        {
            init("", "", false, false, 640, 480, new WatchlistItemContainerSave[] { });
        }

        public HazelnutMasterDisplayFileSaveDataPlus(string title, string bgImg, bool bgCrop, bool bgStretch, int width, int height, WatchlistItemContainerSave[] items)
        {
            init(title, bgImg, bgCrop, bgStretch, width, height, items);
        }

        private void init(string title, string bgImg, bool bgCrop, bool bgStretch, int width, int height, WatchlistItemContainerSave[] items)
        {
            _title = title;
            _bgPicture = bgImg;
            _crop = bgCrop;
            _stretch = bgStretch;
            _width = width;
            _height = height;
            // The array passed in is stored by reference, not copied, so the caller and this
            // object share it until addWatchlistItem replaces it.
            _items = items;
        }
    }

    /// <summary>
    /// Custom field bus configuration file save data.
    /// </summary>
    [Serializable()]
    public class CustomFieldBusConfigurationFileSaveData : SerializationBase<CustomFieldBusConfigurationFileSaveData>
    {
        HazelnutFieldBusEntry[] _fieldBusEntries;

        [XmlElement]
        public HazelnutFieldBusEntry[] FieldBusEntries
        {
            get
            {
                return _fieldBusEntries;
            }
            set
            {
                _fieldBusEntries = value;
            }
        }
        /// <summary>
        /// Starts with an empty array so that a configuration with no entries serializes and reads
        /// back without a null check.
        /// </summary>
        public CustomFieldBusConfigurationFileSaveData()
        {
            _fieldBusEntries = new HazelnutFieldBusEntry[0];
        }
    }


    /// <summary>
    /// Class to keep track of supported firmware versions.
    /// </summary>
    public class HazelnutSupportedVersions : SerializationBase<HazelnutSupportedVersions>
    {
        int _firstGenVersionSupported = -1;
        int _secondGenVersionSupported = -1;
        int _thirdGenVersionSupported = -1;

        /// <summary>
        /// A value of -1 for a generation means no version is recorded for it. The parameterless
        /// constructor also lets XmlSerializer create the object.
        /// </summary>
        public HazelnutSupportedVersions()
        {
            init(-1, -1, -1);
        }

        public HazelnutSupportedVersions(int firstGen, int secondGen, int thirdGen)
        {
            init(firstGen, secondGen, thirdGen);
        }

        private void init(int firstGen, int secondGen, int thirdGen)
        {
            _firstGenVersionSupported = firstGen;
            _secondGenVersionSupported = secondGen;
            _thirdGenVersionSupported = thirdGen;
        }

        [XmlElement]
        public int FirstGenerationVersionSupported
        {
            get
            {
                return _firstGenVersionSupported;
            }
            set
            {
                _firstGenVersionSupported = value;
            }
        }

        [XmlElement]
        public int SecondGenerationVersionSupported
        {
            get
            {
                return _secondGenVersionSupported;
            }
            set
            {
                _secondGenVersionSupported = value;
            }
        }


        [XmlElement]
        public int ThirdGenerationVersionSupported
        {
            get
            {
                return _thirdGenVersionSupported;
            }

            set
            {
                _thirdGenVersionSupported = value;
            }
        }

        /// <summary>
        /// Joins the three version numbers with underscores. For example, versions 5, 12 and -1
        /// give "5_12_-1". Because of the separator, different combinations never produce the same
        /// string.
        /// </summary>
        public string ToUniqueString()
        {
            // Starting from a string makes every + a string concatenation, so the ints are turned
            // into text instead of being added together.
            string ret = "";
            ret = ret + _firstGenVersionSupported + "_" + _secondGenVersionSupported + "_" + _thirdGenVersionSupported;
            
            return ret;
        }


        /// <summary>
        /// All three fields are ints, so building a new instance from them gives a fully
        /// independent copy.
        /// </summary>
        public HazelnutSupportedVersions Clone()
        {
            HazelnutSupportedVersions ret = new HazelnutSupportedVersions(_firstGenVersionSupported, _secondGenVersionSupported, _thirdGenVersionSupported);
            return ret;
        }
    }
}
