/*
 * Callback signature taking a string key and a boolean modifierMode flag, returning nothing.
 */
namespace HazelnutLib2
{
    public delegate void DelegateForceRefresh(string key, bool modifierMode);

}
