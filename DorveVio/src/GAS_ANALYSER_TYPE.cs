namespace DorveVio
{
    /// <summary>
    /// The interface types of the gas analyser combo (its SelectedIndex). The code that fills
    /// that combo is not in the tree, so the numbering follows the order in which
    /// cmbGasAnalyserType_SelectedIndexChanged tests the types.
    /// </summary>
    public enum GAS_ANALYSER_TYPE
    {
        AST_MOD_BUS = 0,
        AST_MOD_BUS_EXTENDED = 1,
        AST_PARALLEL_PORT = 2,
        AST_SIRCA = 3,
        AST_DATAJAM_DE621_DUAL = 4,
        AST_PC_ANALYSER = 5
    }
}
