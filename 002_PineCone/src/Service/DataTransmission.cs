/*
 * Runs one data-transfer job at a time on a background task and turns its progress, cancellation
 * and failures into results for the caller. StartTask wraps a handler in a task. The handler's
 * progress reports become one weighted fraction across statuses. StartTask then hands the task to
 * the static Controller, which owns the cancellation token, the shared status and the cleanup
 * after the continuation. The SendRequest overloads build the request URI from the data provider's
 * host and call the supplied transport function. They map unreadable bodies, non-success status
 * codes and web failures to DataTransmissionException. Controller state is static, so every
 * subclass instance shares the same single running job.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Newtonsoft.Json;

using PineCone.Helper;
using PineCone.Interface;

#endregion

namespace PineCone.Service
{
    public abstract class DataTransmission
    {
        #region Constants

        public const float WeightNone = 0.0f;
        public const float WeightComplete = 1.0f;

        /// <summary>
        /// Fraction of a single request's own 0..1 progress that SendRequest reports once the URI
        /// has been built and before the transport call.
        /// </summary>
        private const float WeightRequestPrepared = 0.2f;

        #endregion Constants

        public enum ProcessType
        {
            SyncLogs
        }

        /// <summary>
        /// Preparing and Uploading may be cancelled while Cleanup and Cancelling may not, and the
        /// Status setter never replaces Cancelling.
        /// </summary>
        public enum Status
        {
            Preparing,
            Uploading,
            Cleanup,
            Cancelling
        }

        /// <summary>
        /// Process-wide state of the one job allowed at a time; its properties and methods take
        /// progressDataLock before touching the fields.
        /// </summary>
        protected static class Controller
        {
            #region Class Members

            private static readonly object progressDataLock = new object();
            private static Status status = Status.Preparing;
            /// <summary>
            /// Non-null from a successful Run until ReleaseContinuation clears it, so it doubles as
            /// the running-job flag that makes a second Run return false.
            /// </summary>
            private static CancellationTokenSource tokenSource;
            private static Action cancelledAction;
            private static ProcessType? processType = null;
            /// <summary>
            /// Holds the continuation created in Run, not the raw job task.
            /// </summary>
            private static System.Threading.Tasks.Task<List<DataTransmissionResult>> task;
            /// <summary>
            /// Set to 1 by Run; the run's state is cleared when ReleaseContinuation brings it to
            /// zero.
            /// </summary>
            private static int continuationActionCount;

            #endregion Class Members

            #region Properties

            public static Status Status
            {
                get
                {
                    lock (progressDataLock)
                    {
                        return status;
                    }
                }
                // Once a cancel has been requested the status stays Cancelling, so later progress
                // reports from the worker can't hide the cancellation from CanCancel or the
                // completion handler.
                set
                {
                    lock (progressDataLock)
                    {
                        if (status != Status.Cancelling)
                        {
                            status = value;
                        }
                    }
                }
            }

            /// <summary>
            /// True only while a job is running and its status is Preparing or Uploading.
            /// </summary>
            public static bool CanCancel
            {
                get
                {
                    lock (progressDataLock)
                    {
                        return tokenSource != null && IsCancelable(status);
                    }
                }
            }

            public static CancellationTokenSource CancellationTokenSource
            {
                get
                {
                    lock (progressDataLock)
                    {
                        return tokenSource;
                    }
                }
            }

            /// <summary>
            /// Yields CancellationToken.None when no job is running.
            /// </summary>
            public static CancellationToken CancellationToken => CancellationTokenSource?.Token ?? CancellationToken.None;

            #endregion Properties

            #region Methods

            /// <summary>
            /// Returns false without attaching the continuation or starting the task when a job is
            /// already running. Otherwise it records the run and starts the task itself, so the
            /// caller must pass a task that has not been started.
            /// </summary>
            public static bool Run(	ProcessType processType,
                                    System.Threading.Tasks.Task<List<DataTransmissionResult>> task,
                                    Status initialStatus,
                                    Action operationCancelledAction,
                                    Action<System.Threading.Tasks.Task<List<DataTransmissionResult>>> taskContinuation)
            {
                lock (progressDataLock)
                {
                    // The caller's continuation runs first, and the run's shared state is released
                    // even if it throws. The last result is then annotated according to how the
                    // task ended.
                    var taskContinuationFunction =
                    new Func<System.Threading.Tasks.Task<List<DataTransmissionResult>>, List<DataTransmissionResult>>(t =>
					{
						try
						{
							taskContinuation(t);
						}
						finally
						{
							ReleaseContinuation();
						}

                        var tr = t.Result.LastOrDefault();

						switch(t.Status)
						{
							case(System.Threading.Tasks.TaskStatus.RanToCompletion):
								return t.Result;
							case(System.Threading.Tasks.TaskStatus.Canceled):
                                if (tr != null)
                                    tr.Status = DataTransmissionStatus.Cancelled;

                                return t.Result;
							case(System.Threading.Tasks.TaskStatus.Faulted):
								{
									// Walks the exception chain and copies code, status and
									// message from the first DataTransmissionException onto the
									// last result.
									Exception exception = t.Exception;

									while (exception != null)
									{
										if (exception is DataTransmissionException)
										{
											var dtEx = exception as DataTransmissionException;

                                            if (tr != null)
											{
                                                tr.Code = dtEx.Code;
                                                tr.Status = dtEx.Status;
                                                tr.Message = dtEx.Message;
											}

											return t.Result;
										}

										exception = exception.InnerException;
									}
								}

                                // No DataTransmissionException was found in the chain, so the
                                // top-level exception message is reported as an internal
                                // exception.
                                if (tr != null)
								{
                                    tr.Status = DataTransmissionStatus.InternalException;
                                    tr.Message = t.Exception.Message;
								}

                                return t.Result;
							default:
                                if (tr != null)
                                    tr.Status = DataTransmissionStatus.InternalError;

                                return t.Result;
						}
					});

                    // Only one job may run at a time, and tokenSource is cleared only by
                    // ReleaseContinuation.
                    if (tokenSource != null)
                        return false;

                    tokenSource = new CancellationTokenSource();
                    Controller.processType = processType;

					Controller.task = task.ContinueWith(taskContinuationFunction);
                    continuationActionCount = 1;

                    // Writes the field directly because the Status setter would keep a Cancelling
                    // status left over from a previous run.
                    status = initialStatus;
                    cancelledAction = operationCancelledAction;

					task.Start();

                    return true;
                }
            }

            /// <summary>
            /// Succeeds only while a job is running and in Preparing or Uploading. It signals the
            /// token, pins the status to Cancelling and calls the caller's cancel callback while
            /// still holding the lock.
            /// </summary>
            public static bool Cancel()
            {
                lock (progressDataLock)
                {
                    if (tokenSource != null)
                    {
                        if (IsCancelable(status))
                        {
                            tokenSource.Cancel();
                            status = Status.Cancelling;
                            cancelledAction();

                            return true;
                        }

                        Utilities.ConsoleLog($"Can't cancel the process in this state: {status}");

                        return false;
                    }

                    return false;
                }
            }

            /// <summary>
            /// Raises OperationCanceledException once Cancel has signalled the token, and does
            /// nothing when no job is running.
            /// </summary>
            public static void ThrowIfCancelled()
            {
                lock (progressDataLock)
                {
                    tokenSource?.Token.ThrowIfCancellationRequested();
                }
            }

            /// <summary>
            /// Clears all per-run state when the count reaches zero, which is what lets the next
            /// Run succeed.
            /// </summary>
            private static void ReleaseContinuation()
            {
                lock (progressDataLock)
                {
                    if (--continuationActionCount == 0)
                    {
                        tokenSource = null;
                        cancelledAction = null;
                        processType = null;
                        task = null;
                    }
                }
            }

            private static bool IsCancelable(Status s)
            {
				switch(s)
				{
					case(Status.Preparing):
                    case(Status.Uploading):
                        return true;
                    case(Status.Cleanup):
                    case(Status.Cancelling):
                        return false;
					default:
						throw new NotSupportedException($"Unexpected status: {status}");
				}
            }

            #endregion Methods
        }

        /// <summary>
        /// The handler reports process, status and the fraction of that status done (0 to 1)
        /// through the callback it receives. The callback may throw OperationCanceledException
        /// after the job has been cancelled.
        /// </summary>
        protected delegate List<DataTransmissionResult> TaskDelegate(Action<ProcessType, Status, float> progressAction);

        protected readonly IDataProvider dataProvider;

        /// <summary>
        /// Share of overall progress for each status of a sync. The entries sum to 1, and their
        /// order matters because the statuses before the current one are counted as done.
        /// </summary>
        protected readonly OrderedDictionary<Status, float> syncWeigths = new OrderedDictionary<Status, float>
        {
            { Status.Preparing, 0.03f },
            { Status.Uploading, 0.9f },
            { Status.Cleanup, 0.07f }
        };

        protected DataTransmission(IDataProvider dataProvider)
        {
            this.dataProvider = dataProvider;
        }

        public static bool CanCancel => Controller.CanCancel;

        public bool Cancel()
        {
            return Controller.Cancel();
        }

        public static WebResponse<TResponseWrapper> SendRequest<TRequest, TRequestWrapper, TResponse, TResponseWrapper>(
            IDataProvider dp,
            TRequest request,
            string route,
            Action<float> progressAction,
            Func<string, TRequestWrapper, WebResponse<TResponseWrapper>> getResponseFunc)
            where TRequest : DataRequest
            where TRequestWrapper : DataRequestWrapper<TRequest>, new()
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // Wraps the raw request in a new TRequestWrapper so the transport function receives
            // the wrapper type.
            return SendRequest<TRequest, TResponse, TResponseWrapper>(dp,
                request,
                route,
                progressAction,
                (sendTo, req) => getResponseFunc(sendTo, new TRequestWrapper { Request = req }));
        }

        public static WebResponse<TResponseWrapper> SendRequest<TRequest, TResponse, TResponseWrapper>(
            IDataProvider dp,
            TRequest request,
            string route,
            Action<float> progressAction,
            Func<string, TRequest, WebResponse<TResponseWrapper>> getResponseFunc)
            where TRequest : DataRequest
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // Fails before calling progressAction when the provider reports no network.
            if (dp.NetworkReachability.GetNetworkStatus() == NetworkStatus.NotReachable)
				throw new DataTransmissionException(DataTransmissionStatus.NoInternetConnection, $"No internet connection");

            progressAction(0.0f);

            // The route is resolved relative to HostURI by standard URI rules, so a host address
            // without a trailing slash loses its last path segment.
            var uri = new Uri(new Uri(dp.HostURI), route).ToString();

            progressAction(WeightRequestPrepared);

            WebResponse<TResponseWrapper> webResponse = null;
            
            try
            {
                if (webResponse == null)
                {
                    webResponse = getResponseFunc(uri, request);
                }

                // The custom codes 4, 2 and 3 mark an undeserializable body, an empty response and
                // a client error with no inner exception. Each message carries the serialized
                // ResponseInfo.
                if (webResponse.ResponseWrapper == null)
                {
                    webResponse.ResponseInfo.Message = "JSON from back office can't be deserialized";
                    throw new DataTransmissionException(DataTransmissionStatus.BadResponse, 4, JsonConvert.SerializeObject(webResponse.ResponseInfo));
                }

                var response = webResponse.ResponseWrapper.Response;

                if (response == null)
                {
                    webResponse.ResponseInfo.Message = "Empty response";
                    throw new DataTransmissionException(DataTransmissionStatus.BadResponse, 2, JsonConvert.SerializeObject(webResponse.ResponseInfo));
                }

				// Both Success and NoRecordFound count as success, so an empty result set is
				// returned to the caller rather than raised.
				if (string.Equals(response.Status.StatusCode, WebStatusCode.Success.NumberString()) ||
					string.Equals(response.Status.StatusCode, WebStatusCode.NoRecordFound.NumberString()))
				{
                    return webResponse;
                }
                
				// Any other status becomes InvalidStatus. It carries the numeric code when the
				// status string parses as an integer, and -1 otherwise.
				if (int.TryParse(response.Status.StatusCode, out int statusCode))
                {
                    throw new DataTransmissionException(DataTransmissionStatus.InvalidStatus, statusCode, JsonConvert.SerializeObject(webResponse.ResponseInfo));
                }
                
                throw new DataTransmissionException(DataTransmissionStatus.InvalidStatus, -1, JsonConvert.SerializeObject(webResponse.ResponseInfo));
            }
            catch (DataTransmissionException)
            {
                // Lets the exceptions raised above leave unchanged instead of reaching the mapping
                // below.
                throw;
            }
            catch (JsonWebClientException e)
            {
                if (e.InnerException == null)
                {
                    throw new DataTransmissionException(DataTransmissionStatus.BadResponse, 3, JsonConvert.SerializeObject(e.ResponseInfo));
                }

                // Maps web failures by WebExceptionStatus: timeouts, connection failures, and HTTP
                // protocol errors with a response, which carry the HTTP status code. Everything
                // else carries the numeric WebExceptionStatus.
                if (e.InnerException is WebException)
                {
                    var webEx = e.InnerException as WebException;
					DataTransmissionResult response;
					switch (webEx.Status)
					{
						case WebExceptionStatus.Timeout:
							response = new DataTransmissionResult { Status = DataTransmissionStatus.ServerTimeout, Message = JsonConvert.SerializeObject(e.ResponseInfo) };
							break;
						case WebExceptionStatus.ConnectFailure:
						case WebExceptionStatus.ConnectionClosed:
							response = new DataTransmissionResult { Status = DataTransmissionStatus.ServerUnavailable, Message = JsonConvert.SerializeObject(e.ResponseInfo) };
							break;
						case WebExceptionStatus.ProtocolError:
							var httpResponse = webEx.Response as HttpWebResponse;
							if (httpResponse != null)
							{
                                e.ResponseInfo.ResponseTime = httpResponse.LastModified;
                                e.ResponseInfo.Message = httpResponse.StatusDescription;
								response = new DataTransmissionResult { Status = DataTransmissionStatus.ServerError, Code = (int)httpResponse.StatusCode, Message = JsonConvert.SerializeObject(e.ResponseInfo) };

								// The HTTP response is closed here because only its status details
								// are kept.
								httpResponse.Close();
							}
							else
							{
                                e.ResponseInfo.Message = webEx.Message;
								response = new DataTransmissionResult { Status = DataTransmissionStatus.ServerRequestFailed, Code = (int)webEx.Status, Message = JsonConvert.SerializeObject(e.ResponseInfo) };
							}

							break;
						default:
                            e.ResponseInfo.Message = webEx.Message;
							response = new DataTransmissionResult { Status = DataTransmissionStatus.ServerRequestFailed, Code = (int)webEx.Status, Message = JsonConvert.SerializeObject(e.ResponseInfo) };
							break;
					}
                    throw new DataTransmissionException(response.Status, response.Code, response.Message, webEx);
                }

                // A JSON error inside the client means the body could not be parsed, so it is
                // reported as BadResponse.
                if (e.InnerException is JsonException)
                    throw new DataTransmissionException(DataTransmissionStatus.BadResponse, JsonConvert.SerializeObject(e.ResponseInfo), e.InnerException);

                // Any other inner exception becomes InternalException naming the route and the
                // request time.
                throw new DataTransmissionException(DataTransmissionStatus.InternalException, $"Server {route} request on {e.ResponseInfo.RequestUTCTime}: {e.InnerException.Message}", e.InnerException);
            }
        }

        /// <summary>
        /// Builds the job task and its continuation and hands them to Controller.Run. If another
        /// job is running, it returns false, starts nothing and never calls onCompleteAction. The
        /// first process key seeds the reported process.
        /// </summary>
        protected bool StartTask(
            ProcessType processType,
            OrderedDictionary<ProcessType, OrderedDictionary<Status, float>> weights,
            TaskDelegate taskHandler,
            Action<ProcessType, Status, float> progressAction,
            Action<List<DataTransmissionResult>> onCompleteAction)
        {
            var currentProcess = weights.Keys[0];
            float currentProgress = 0.0f;

            var task = new System.Threading.Tasks.Task<List<DataTransmissionResult>>(() =>
            {
                progressAction?.Invoke(currentProcess, Controller.Status, currentProgress);

                // Converts each handler report into overall progress: the weights of statuses
                // before s in that process's table, plus p times the weight of s. For example,
                // with syncWeigths and Uploading at p = 0.5, the result is 0.03 + 0.5 × 0.9 =
                // 0.48. Both t and s must be keys of the tables, or the lookup throws.
                var progressActionWrapper = new Action<ProcessType, Status, float>( (t,s,p) => {

                    var prevProcess = currentProcess;
                    var prevStatus = Controller.Status;

                    currentProcess = t;
                    var w = weights[t];

                    var tmpStatus = s;
                    var weightsSoFar = w.TakeWhile(pair => pair.Key != tmpStatus).Select(pair => pair.Value).Sum();
                    var nextProgress = NextProgress(weightsSoFar, p, w[tmpStatus]);

                    Controller.Status = s;

                    // Throttles callbacks by forwarding a report only when the process or status
                    // changes or progress has grown by at least 0.01. After 0.48, a report of
                    // 0.485 is swallowed but 0.50 is sent.
                    if (prevProcess != currentProcess || prevStatus != Controller.Status || (nextProgress - currentProgress) >= 0.01f)
                    {
                        currentProgress = nextProgress;
                        progressAction?.Invoke(currentProcess, Controller.Status, currentProgress);
                    }

                    // Each report is also a cancellation point, so a cancelled job stops at the
                    // handler's next report.
                    Controller.ThrowIfCancelled();
                });

                return taskHandler(progressActionWrapper);
            });

            // Reports 1.0 first, then passes the results to onCompleteAction. This runs before the
            // Controller releases the run, so a StartTask called from inside onCompleteAction
            // returns false.
            var taskContinuationAction = new Action<System.Threading.Tasks.Task<List<DataTransmissionResult>>>(t =>
            {
                progressAction?.Invoke(currentProcess, Controller.Status, 1.0f);

                // On a faulted or cancelled task, t.Result throws, so a single result describing
                // the outcome is reported instead.
                var dtEx = t.Exception?.InnerException as DataTransmissionException;
                var results = t.Status == System.Threading.Tasks.TaskStatus.RanToCompletion
                    ? t.Result
                    : new List<DataTransmissionResult> { new DataTransmissionResult { Status = dtEx?.Status ?? DataTransmissionStatus.InternalException, Code = dtEx?.Code ?? 0, Message = t.Exception?.InnerException?.Message } };
                var prevResult = results.LastOrDefault();
                // The last result is marked Cancelled whenever a cancel was requested, even if the
                // handler finished normally.
                if (prevResult != null && (Controller.Status == Status.Cancelling || t.IsCanceled))
                    prevResult.Status = DataTransmissionStatus.Cancelled;

                onCompleteAction(results);
            });

            // The initial status is the first status of the first process's table. The cancel
            // callback reports Cancelling at the last forwarded progress.
            var initialStatus = weights.Values[0].Keys[0];
            return Controller.Run(processType, task, initialStatus, () => progressAction?.Invoke(currentProcess, Status.Cancelling, currentProgress), taskContinuationAction);
        }

		protected WebResponse<TResponseWrapper> SendPostRequest<TRequest, TRequestWrapper, TResponse, TResponseWrapper>(
			TRequest request,
			string route,
			Action<float> progressAction,
			bool recordLog = true)
			where TRequest : DataRequest
			where TRequestWrapper : DataRequestWrapper<TRequest>, new()
			where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // Posts through the provider's HTTP transmitter with the running job's shared token
            // source, which is null when no job is running.
            return SendRequest<TRequest, TRequestWrapper, TResponse, TResponseWrapper>(
                dataProvider,
                request,
                route,
                progressAction,
                (sendTo, reqw) => dataProvider.HttpTransmitter.Post<TRequestWrapper, TResponse, TResponseWrapper>(sendTo, reqw, Controller.CancellationTokenSource, recordLog));
        }

        protected WebResponse<TResponseWrapper> SendRequest<TRequest, TResponse, TResponseWrapper>(
            TRequest request,
            string route,
            Action<float> progressAction,
            Func<string, TRequest, WebResponse<TResponseWrapper>> getResponseFunc)
            where TRequest : DataRequest
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            return SendRequest<TRequest, TResponse, TResponseWrapper>(
                dataProvider,
                request,
                route,
                progressAction,
                getResponseFunc);
        }

        /// <summary>
        /// Caps the sum at 1; for example, 0.97 + 1.5 × 0.07 = 1.075 is returned as 1.0.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected static float NextProgress(float previousProgress, float currentProgress, float weight)
        {
            return Math.Min(previousProgress + (currentProgress * weight), 1.0f);
        }
    }
}
