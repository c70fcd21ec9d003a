/*
 * Callback signature receiving a serial, timestamp, signal id and value, and group indices.
 */
using System;

namespace HazelnutLib2
{
    public delegate void DelegateAddLoggerValue(string serial, DateTime timeStamp, int signalId, double signalValue, int groupId, int groupIdx, int signalSource);

}
