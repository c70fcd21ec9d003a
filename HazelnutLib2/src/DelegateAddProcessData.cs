/*
 * Callback signature taking a process data collection plus an integer interval, returning nothing.
 */
namespace HazelnutLib2
{
    public delegate void DelegateAddProcessData(HazelnutProcessDataCollection processDataCollection, int interval);

}
