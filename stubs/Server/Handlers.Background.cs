// Stand-in of the app's web service backend: the routes of the background jobs (J29, log upload).
using System.Linq;
using PineCone.Service;

namespace PineCone.Server
{
    public partial class BackendServer
    {
        private void MapBackgroundRoutes()
        {
            Map<EventLoggingRequest, EventLoggingRequestWrapper, EventLoggingResponse, EventLoggingResponseWrapper>("eventlogging", EventLogging);
        }

        /// <summary>A batch of the app's log rows (SyncLogsData): kept and counted.</summary>
        private EventLoggingResponse EventLogging(EventLoggingRequest r)
        {
            if (PanelById(Decrypt(r.PanelId)) == null || r.LogDetails == null)
                return Fail<EventLoggingResponse>(WebStatusCode.InvalidDataInput, "Unknown panel or no log details");
            State.EventLogBatches.Add(r);
            Print($"EVENTLOG batch {State.EventLogBatches.Count}: {r.LogDetails.Count} rows from panelist {Decrypt(r.PanelistId)}, "
                + $"{State.EventLogBatches.Sum(b => b.LogDetails.Count)} rows in all");
            return Ok(new EventLoggingResponse());
        }
    }
}
