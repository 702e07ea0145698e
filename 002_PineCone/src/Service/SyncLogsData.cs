/*
 * Uploads stored log entries to the "eventlogging" endpoint in batches and deletes each batch from
 * the log database once its request has been sent. StartLogSynchronization passes DoSyncLogs, a
 * weight table and the caller's callbacks to the inherited StartTask. DoSyncLogs reports progress
 * through the Preparing, Uploading and Cleanup stages. Each loop pass builds one request from
 * data-provider identifiers plus one LogInfo per log, posts it, deletes those logs and fetches
 * again. The loop ends when a fetch comes back empty. Errors end the loop and are recorded in the
 * single result instead of being thrown.
 */
using Newtonsoft.Json;
using PineCone.Helper;
using PineCone.Model;
using PineCone.SQLite;
using static PineCone.SQLite.LogDatabase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PineCone.Service
{
    public class SyncLogsData : DataTransmission
    {
        /// <summary>
        /// Caps the rows per fetch and per request. For example, 250 pending logs go out as
        /// requests of 100, 100 and 50, and a fourth fetch returns nothing.
        /// </summary>
        private const int RowsLimit = 100;

        public SyncLogsData(Interface.IDataProvider dataProvider) : base(dataProvider)
        {
        }

        /// <summary>
        /// Run the log synchronization task
        /// </summary>
        /// <param name="progressAction">It will be called and update the progress with the unit of 0 to 1</param>
        public Boolean StartLogSynchronization
        (
            Action<ProcessType, Status, float> progressAction,
            Action<List<DataTransmissionResult>> onCompleteAction
        )
        {
            // Only the SyncLogs process is listed, because this task runs just that one process.
            OrderedDictionary<ProcessType, OrderedDictionary<Status, float>> processStatusWeights =
                new OrderedDictionary<ProcessType, OrderedDictionary<Status, float>>
                {
                    { ProcessType.SyncLogs, syncWeigths }
                };
            // DoSyncLogs is called with its optional onSyncCompletedAction left null. The Boolean
            // returned comes straight from StartTask.
            return StartTask(ProcessType.SyncLogs, processStatusWeights, progress => DoSyncLogs(progress), (t, s, p) => progressAction(t, s, p), onCompleteAction);
        }

        private List<DataTransmissionResult> DoSyncLogs
        (
            Action<ProcessType, Status, float> progressAction,
            Action onSyncCompletedAction = null
        )
        {
            // The result starts as Success and only the catch blocks change it, so a run in which
            // every batch posts stays Success. The returned list always holds exactly this one
            // entry.
            DataTransmissionResult result = new DataTransmissionResult()
            {
                Status = DataTransmissionStatus.Success,
                ProcessType = ProcessType.SyncLogs
            };
            List<DataTransmissionResult> finalResult = new List<DataTransmissionResult> { result };

            //preparing
            Action<Status, float> progressUpdate =
                (status, progress) => progressAction(ProcessType.SyncLogs, status, progress);
            // Preparing is reported at 1 straight away, since no preparation work happens here.
            progressUpdate(Status.Preparing, 1f);

            try
            {
                //Fetch the logs to upload
                progressUpdate(Status.Uploading, 0f);
                // Captured once and passed to every fetch, so all queries in this run receive the
                // same value rather than a moving clock.
                DateTime startTime = DateTime.Now;
                // An empty first fetch skips the loop, and the run finishes as Success with
                // nothing sent.
                List<ExtendedLogInfo> elements = dataProvider.LogDB.GetLogsForUploadingSync(RowsLimit, startTime);

                // The loop stops only on an empty fetch. It moves forward only because
                // DeleteExportedLogs removes each sent batch before the next fetch.
                while (elements.Any())
                {
                    //prepare request
                    EventLoggingRequest req = new EventLoggingRequest()
                    {
                        PanelId = dataProvider.PanelIdEncrypted,
                        PanelistId = dataProvider.PanelistIdEncrypted,
                        UserId = dataProvider.UserIdEncrypted,
                        SourceType = dataProvider.SourceType,
                        DeviceId = dataProvider.DeviceData.DeviceId,
                        DeviceType = dataProvider.DeviceData.DeviceType,
                        DeviceName = dataProvider.DeviceData.DeviceName,
                        DeviceOS = dataProvider.DeviceData.OSVersion,
                        CountryId = dataProvider.CountryId,
                        LanguageId = dataProvider.LanguageId,

                        LogDetails = elements.Select(elem =>
                        {
                            // Both helpers parse elem.Value as JSON for web request or response
                            // events only. Other events get null for both fields.
                            string subComponentName = PrepareSubComponentName(elem);
                            string status = PrepareStatus(elem);

                            return new LogInfo()
                            {
                                LogId = elem.Log_Id.ToString(),
                                UserId = elem.User_Id,
                                LogType = elem.DeviceEvent.NumberString(),
                                SubComponent = subComponentName,
                                Status = status,
                                InfoMessage = elem.Value,
                                DateTime = elem.StartTime?.ToString()
                            };
                        }).ToList()
                    };

                    // The response is not inspected. A batch counts as sent once this call returns
                    // without throwing.
                    SendPostRequest<EventLoggingRequest, EventLoggingRequestWrapper, EventLoggingResponse, EventLoggingResponseWrapper>
                    (
                        req, "eventlogging", p => progressAction(ProcessType.SyncLogs, Status.Uploading, p), false
                    );

                    // Deletion happens only after the post returns, so a failed post leaves its
                    // batch in the database.
                    dataProvider.LogDB.DeleteExportedLogs(elements.Select(elem => elem.Log_Id).ToList());
                    elements = dataProvider.LogDB.GetLogsForUploadingSync(RowsLimit, startTime);
                }
                // Reached only when the loop exits normally, not after a caught exception.
                progressUpdate(Status.Uploading, 1f);

            }
            catch (DataTransmissionException exp)
            {
                // The exception's own status and code are copied into the result. The specific
                // catches must stay ahead of the general Exception catch, or they would never run.
                Utilities.ConsoleLog("[SyncLogsData] Exception {0}\n{1}", exp.Message, exp.StackTrace);
                result.Status = exp.Status;
                result.Code = exp.Code;
                result.Message = exp.Message;
                result.CallStack = exp.StackTrace;
            }
            catch (OperationCanceledException)
            {
                Utilities.ConsoleLog("[SyncLogsData] Cancelled");
                // Cancellation sets only the status, with no message or call stack.
                result.Status = DataTransmissionStatus.Cancelled;
            }
            catch (DatabaseException exp)
            {
                Utilities.ConsoleLog("[SyncLogsData] Sync log database error occurred {0}", exp.ToString());
                // Database failures from fetching or deleting logs end up here.
                result.Status = DataTransmissionStatus.InternalDBRequestException;
                result.CallStack = exp.StackTrace;
            }
            catch (Exception exp)
            {
                // Anything else lands here, including JSON parse failures from
                // PrepareSubComponentName or PrepareStatus.
                Utilities.ConsoleLog("[SyncLogsData] Unexpected error occurred {0}", exp.ToString());
                result.Status = DataTransmissionStatus.InternalException;
                result.Message = exp.Message;
                result.CallStack = exp.StackTrace;
            }

            // Cleanup is reported after success and after every caught error alike.
            progressUpdate(Status.Cleanup, 1f);

            return finalResult;
        }

        /// <summary>
        /// WebRequest and WebResponse logs each parse Value into their own event type to read
        /// SubComponentName. Any other event yields null. A Value that is not valid JSON throws,
        /// which aborts the whole run.
        /// </summary>
        private String PrepareSubComponentName(ExtendedLogInfo elem)
        {
            string subComponentName = null;

            if (elem.DeviceEvent == DeviceLogEvent.WebRequest)
            {
                WebRequestLogEvent reqLog = JsonConvert.DeserializeObject<WebRequestLogEvent>(elem.Value);
                subComponentName = reqLog.SubComponentName;
            }
            else if (elem.DeviceEvent == DeviceLogEvent.WebResponse)
            {
                WebResponseLogEvent respLog = JsonConvert.DeserializeObject<WebResponseLogEvent>(elem.Value);
                subComponentName = respLog.SubComponentName;
            }

            return subComponentName;
        }

        /// <summary>
        /// Only WebResponse logs get a status. It is "SUCCESS" when the stored Status equals the
        /// numeric string of WebStatusCode.Success, and "FAILED" otherwise, including when Status
        /// is null. Value is parsed again here, separately from PrepareSubComponentName.
        /// </summary>
        private String PrepareStatus(ExtendedLogInfo elem)
        {
            string status = null;

            if (elem.DeviceEvent == DeviceLogEvent.WebResponse)
            {
                WebResponseLogEvent respLog = JsonConvert.DeserializeObject<WebResponseLogEvent>(elem.Value);

                if (string.Equals(WebStatusCode.Success.NumberString(), respLog.Status))
                {
                    status = "SUCCESS";
                }
                else
                {
                    status = "FAILED";
                }
            }

            return status;
        }
    }
}
