/*
 * Callback signature handing one non-generic Hashtable to its target, returning nothing.
 */
using System.Collections;

namespace HazelnutLib2
{
    public delegate void DelegateSetHashtable(Hashtable h);

}
