/*
 * Callback signature passing a channel id, untyped object data and a forceRefresh flag.
 */
using System;

namespace HazelnutLib2
{
    public delegate void DelegateSetSingleData(string channelId, Object channelData, bool forceRefresh);

}
