namespace HazelnutLib2
{
    /// <summary>
    /// Sub-commands of PARAMETER_INTERFACE (firmware 500 and later).
    /// </summary>
    public enum HAZELNUT2_PARAM_INTF_CMD : int
    {
        PAR_INTF_PARAMETER_GET_COMMAND = 1,
        PAR_INTF_PARAMETER_SET_COMMAND = 2
    }
}
