/*
 * Extends the DevExpress spin editor with a range kept in the editor's own fields and copied into
 * the repository item only while it is enforced. The setters of MinimumValue, MaximumValue and
 * RangeEnforcementMode all go through applyRange, which updates Properties and, in Constraint
 * mode, clamps the current value at once. In Constraint mode, values set through Value or
 * EditValue pass through enforceRange, which clamps them and rounds them to whole numbers.
 * initProperties sets range, step and formats together and should come before DecimalPlaces, whose
 * format it would overwrite.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.CustomEditors
{
    /// <summary>
    /// A numeric editor with its own range, increment and decimal places. The range is kept as
    /// RangeEnforcementMode says; the spin buttons step by Increment.
    /// </summary>
    public class ModifiedCalcEdit : SpinEdit
    {
        #region private variables

        /// <summary>
        /// The defaults span all of decimal, so until a range is set clamping changes nothing and
        /// only the rounding in enforceRange applies.
        /// </summary>
        private decimal _minimumValue = decimal.MinValue;
        private decimal _maximumValue = decimal.MaxValue;
        /// <summary>
        /// -1 means no fixed number of decimals; DecimalPlaces leaves the formats alone for any
        /// negative value.
        /// </summary>
        private int _decimalPlaces = -1;
        private RangeEnforcementMode _rangeEnforcementMode = RangeEnforcementMode.Constraint;

        #endregion

        #region events

        public event EventHandler ValueChanged;

        /// <summary>
        /// Raises ValueChanged after the base handling on every EditValue change, including the
        /// clamp that applyRange writes straight into base.EditValue.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        #endregion

        #region properties

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemModifiedCalcEdit();
        }

        public new RepositoryItemModifiedCalcEdit Properties
        {
            get { return (RepositoryItemModifiedCalcEdit)base.Properties; }
        }

        public decimal MinimumValue
        {
            get { return _minimumValue; }
            set { _minimumValue = value; applyRange(); }
        }

        public decimal MaximumValue
        {
            get { return _maximumValue; }
            set { _maximumValue = value; applyRange(); }
        }

        public decimal Increment
        {
            get { return Properties.Increment; }
            set { Properties.Increment = value; }
        }

        public bool FloatValue
        {
            get { return Properties.IsFloatValue; }
            set { Properties.IsFloatValue = value; }
        }

        /// <summary>
        /// The digits shown after the decimal point; -1 keeps the format given by initProperties.
        /// </summary>
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set
            {
                _decimalPlaces = value;
                // Example: 2 gives the format F2, so 3.14159 shows and edits as 3.14. A negative
                // value is stored but leaves both formats as they are.
                if (value >= 0)
                {
                    Properties.DisplayFormat.FormatType = FormatType.Numeric;
                    Properties.DisplayFormat.FormatString = "F" + value;
                    Properties.EditFormat.FormatType = FormatType.Numeric;
                    Properties.EditFormat.FormatString = "F" + value;
                }
                RefreshEditValue();
            }
        }

        public RangeEnforcementMode RangeEnforcementMode
        {
            get { return _rangeEnforcementMode; }
            set { _rangeEnforcementMode = value; applyRange(); }
        }

        /// <summary>
        /// This editor opens no popup, so no key can have closed one.
        /// </summary>
        public bool PopupJustClosed
        {
            get { return false; }
        }

        public new decimal Value
        {
            get { return base.Value; }
            // Goes through EditValue, so a value assigned here is clamped and rounded like any
            // other.
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                // Only Constraint mode touches the value; null and DBNull pass through so the
                // editor can stay empty.
                if (_rangeEnforcementMode == RangeEnforcementMode.Constraint && value != null && !(value is DBNull))
                {
                    decimal d;
                    try
                    {
                        d = Convert.ToDecimal(value);
                    }
                    catch (Exception)
                    {
                        // A value that does not convert to decimal, such as non-numeric text, is
                        // stored unchanged instead of throwing.
                        base.EditValue = value;
                        return;
                    }
                    // The stored value is the decimal from enforceRange, so an int or a numeric
                    // string given here comes back as a decimal.
                    base.EditValue = enforceRange(d);
                    return;
                }
                base.EditValue = value;
            }
        }

        #endregion

        #region range

        /// <summary>
        /// Sets range, increment, formats and whether fractions are allowed in one go.
        /// </summary>
        public void initProperties(decimal min, decimal max, decimal increment, string editMask,
            FormatType formatType, string formatString, bool floatValue)
        {
            // The fields are set directly, not through the properties, so applyRange runs once
            // with the complete new range. DecimalPlaces is left untouched, and a later
            // DecimalPlaces of 0 or more replaces formatString.
            _minimumValue = min;
            _maximumValue = max;
            Properties.Increment = increment;
            Properties.IsFloatValue = floatValue;
            Properties.EditMask = editMask;
            Properties.EditFormat.FormatType = formatType;
            Properties.EditFormat.FormatString = formatString;
            Properties.DisplayFormat.FormatType = formatType;
            Properties.DisplayFormat.FormatString = formatString;
            applyRange();
            RefreshEditValue();
        }

        /// <summary>
        /// The value clamped to MinimumValue..MaximumValue, without fraction unless FloatValue.
        /// </summary>
        public decimal enforceRange(decimal value)
        {
            // A minimum above the maximum counts as no range: the value is only rounded.
            if (_minimumValue <= _maximumValue)
            {
                value = Math.Max(_minimumValue, Math.Min(_maximumValue, value));
            }
            // Math.Round on decimal rounds halves to even. Example: with range 0..10 and
            // FloatValue off, 12.6 becomes 10, 3.5 becomes 4 and 2.5 becomes 2.
            return FloatValue ? value : Math.Round(value);
        }

        private void applyRange()
        {
            // The spin buttons and leaving the editor clamp to the range of Properties, so it
            // holds the range only while the range is enforced.
            if (_rangeEnforcementMode == RangeEnforcementMode.None || _minimumValue > _maximumValue)
            {
                Properties.MinValue = 0;
                Properties.MaxValue = 0;
            }
            else
            {
                Properties.MinValue = _minimumValue;
                Properties.MaxValue = _maximumValue;
                // Only Constraint mode clamps the current value here; in any other enforcing mode
                // the range sits in Properties and the value is kept. base.EditValue is written
                // directly, which skips the conversion in the EditValue setter.
                if (_rangeEnforcementMode == RangeEnforcementMode.Constraint && EditValue != null && !(EditValue is DBNull))
                {
                    base.EditValue = enforceRange(base.Value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// The settings of a ModifiedCalcEdit.
    /// </summary>
    public class RepositoryItemModifiedCalcEdit : RepositoryItemSpinEdit
    {
        public bool UseDefaultMode { get; set; }
    }
}
