/*
 * Holds the setup state of a nested task; both constructors route through one init that stores an
 * id and a monitor and sets a wide default date window.
 */
using System ;
using Flee.PublicTypes;

namespace HazelnutLib2
{
  public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
  {
    private partial class GetSdCardEventTimespanTask : HazelnutTaskBase
    {
      private DataLoggerInfo eli;
      private string key;
      private byte[] data = new byte[2]; // word of data to pass...
      private byte[] convNbr;
      private byte[] retVal = new byte[4]; // retVal 4 bytes
      private DateTime fromDate;
      private DateTime toDate;
      private DateTime fromStamp;
      private DateTime toStamp;
      /// <summary>
      /// Both block indices start at -1 rather than zero.
      /// </summary>
      private int startBlock = -1;
      private int endBlock = -1;

      public GetSdCardEventTimespanTask()
      {
        // The parameterless form passes the literal id as spelled and a newly built monitor.
        init ( "UNKOWN", new HazelnutDeviceMonitor() );
      }
      
      public GetSdCardEventTimespanTask( string id, HazelnutDeviceMonitor hdm )
      {
        init ( id, hdm );
      }

      private void init( string id, HazelnutDeviceMonitor hdm )
      {
        key = id;
        _monitor = hdm;
        // fromDate and toDate default to a window spanning many decades, both at midnight.
        fromDate = new DateTime(2000, 1, 1, 0, 0, 0);
        toDate = new DateTime(2095, 12, 30, 0, 0, 0);
      }
    }
  }
}
