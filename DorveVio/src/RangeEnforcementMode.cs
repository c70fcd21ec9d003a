namespace DevExpress.CustomEditors
{
    /// <summary>
    /// How a ModifiedCalcEdit keeps its value between MinimumValue and MaximumValue.
    /// </summary>
    public enum RangeEnforcementMode
    {
        // The value is taken as it is.
        None = 0,
        // Every new value is clamped to the range at once.
        Constraint = 1,
        // Typed values may leave the range; the value is clamped when the editor loses the focus.
        FixOnLostFocus = 2
    }
}
