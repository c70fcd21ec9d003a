/*
 * Callback signature taking a string id and an integer interval, returning nothing.
 */
namespace HazelnutLib2
{
    public delegate void DelegateUpdateRuntimeDataLogger(string id, int interval);

}
