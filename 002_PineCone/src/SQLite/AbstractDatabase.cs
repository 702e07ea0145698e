/*
 * Runs SQLite work for a versioned schema on one background worker thread. Callers put
 * DatabaseRequest objects into a bounded queue, and ExecuteRequests takes them one at a time and
 * runs each on a shared DatabaseConnection. SetDatabaseConnection opens that connection only when
 * first needed. ExecuteRequest blocks its caller on an AutoResetEvent until the worker fires the
 * request's completion or failure callback, while SubmitRequest returns at once. Create, Upgrade
 * and Restore bypass the queue and run on the caller's thread under the same connection lock,
 * holding the interrupt lock so CancelRequest cannot interrupt them. An idle timer, restarted on
 * each use, closes the connection when it elapses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using PineCone.Helper;
using PineCone.Interface;
using Utilities = PineCone.Helper.Utilities;
using ITimer = PineCone.Interface.ITimer;

namespace PineCone.SQLite
{
	/// <summary>
	/// Carries a name for the class it marks; nothing in this file reads it.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class)]
	public class Schema : Attribute
	{
		public string Name { get; private set; }
		public Schema (string name)
		{
			Name = name;
		}
	}

	public abstract class AbstractDatabase<TVersionModel> : IDisposable, IDatabase<TVersionModel>
		where TVersionModel : struct, IConvertible
	{
		/// <summary>
		/// Pairs a column selector with a direction and round-trips as "Name|Ascending", e.g. x
		/// =&gt; x.Title descending becomes "Title|False".
		/// </summary>
		public class SortOrder<T>
			where T : new()
		{
			public System.Linq.Expressions.Expression<Func<T, object>> Column { get; set; }
			public bool Ascending { get; set; }

			public string SerializeToString ()
			{
				return string.Format ("{0}|{1}", Column.GetPropertyName (), Ascending.ToString ());
			}

			public static SortOrder<T> DeserializeFromString (string str)
			{
				// Exactly one '|' is required. An empty name yields a null Column, and bool.Parse
				// throws on anything other than True or False in any letter case, so "|true" gives
				// a null column sorted ascending.
				var arr = str.Split ('|');
				if (arr.Length != 2) {
					throw new ArgumentException ("Invalid source string");
				}
				return new SortOrder<T> {
					Column = string.IsNullOrEmpty (arr [0]) ? null : arr [0].GetPropertyExpression<T> (),
					Ascending = bool.Parse (arr [1])
				};
			}

			public SortOrder ()
			{
				Ascending = true;
			}
		}

		/// <summary>
		/// Unit of work for the worker thread. It gets its Id only when queued, and equality
		/// depends on that Id alone, so a queue can find a request by Id.
		/// </summary>
		protected class DatabaseRequest : IEquatable<DatabaseRequest>
		{
			/// <summary>
			/// Guards identity and also serializes enqueueing with callback invocation, so the
			/// worker cannot read the Id or report a result before AddToQueue has assigned the new
			/// Guid.
			/// </summary>
			private readonly object identityLock = new object ();
			private Guid identity;

			public Guid Id {
				get {
					lock (identityLock) {
						return identity;
					}
				}
				private set {
					lock (identityLock) {
						this.identity = value;
					}
				}
			}

			internal Action<Guid, object> RequestCompleted { private get; set; }

			internal Func<Guid, Exception, bool> RequestFailed { private get; set; }

			public string ExternalDbPath { get; set; }

			/// <summary>
			/// guid stays Guid.Empty when the queue's Add returns false, and callers treat that as
			/// "not queued".
			/// </summary>
			internal void AddToQueue (LimitedBlockingQueue<DatabaseRequest> queue, out Guid guid)
			{
				lock (identityLock) {
					guid = Guid.Empty;
					if (queue.Add (this)) {
						guid = identity = Guid.NewGuid ();
					}
				}
			}

			internal static bool RemoveFromQueue (LimitedBlockingQueue<DatabaseRequest> queue, Guid id)
			{
				// The throwaway request carries only the Id, which is all that Equals compares, so
				// Remove matches the queued original.
				return queue.Remove (new DatabaseRequest {
					Id = id
				});
			}

			/// <summary>
			/// The callback is cleared after its first call, so each request reports at most once
			/// even if completion and failure paths both run.
			/// </summary>
			internal void OnRequestCompleted (object result)
			{
				lock (identityLock) {
					if (RequestCompleted != null) {
						RequestCompleted (Id, result);
						RequestCompleted = null;
					}
				}
			}

			/// <summary>
			/// Returns whether the owner treats the failure as handled; with no callback attached
			/// the answer is false.
			/// </summary>
			internal bool OnRequestFailed (Exception exception)
			{
				lock (identityLock) {
					var ret = false;
					if (RequestFailed != null) {
						ret = RequestFailed (Id, exception);
						RequestFailed = null;
					}
					return ret;
				}
			}

			public bool Equals (DatabaseRequest that)
			{
				return that != null && that.Id == this.Id;
			}

			/// <summary>
			/// Base hooks: Init records the database path and Execute yields null; subclasses
			/// override Execute to do the real work on the worker's connection.
			/// </summary>
			public virtual void Init (DatabaseConnection dbConnection, string dbPath)
			{
				this.ExternalDbPath = dbPath;
			}

			public virtual object Execute (DatabaseConnection dbConnection)
			{
				return null;
			}

			/// <summary>
			/// Sealed so subclasses cannot change the Id-only equality that queue removal depends
			/// on.
			/// </summary>
			sealed public override bool Equals (object that)
			{
				return this.Equals (that as DatabaseRequest);
			}

			public override int GetHashCode ()
			{
				return this.Id.GetHashCode ();
			}
		}

		private class ChangeCollationRequest : DatabaseRequest
		{
			public CollationType Collation { get; set; }

			public override object Execute (DatabaseConnection dbConnection)
			{
				dbConnection.ChangeCollation (Collation);
				return null;
			}
		}

		protected class TableInfo
		{
			public string Name { get; set; }
		}

		/// <summary>
		/// The public constructor names the database "main", the name that table creation, view
		/// dropping and vacuuming use.
		/// </summary>
		protected class DatabaseInfo
		{
			public string Name { get; private set; }
			public string Path { get; private set; }
			public ReadOnlyCollection<Type> Tables { get; private set; }

			public DatabaseInfo (string dbPath, IList<Type> tables) : this ("main", dbPath, tables)
			{
			}

			protected DatabaseInfo (string name, string dbPath, IList<Type> tables)
			{
				Name = name;
				Path = dbPath;
				Tables = new ReadOnlyCollection<Type> (tables);
			}
		}

		/// <summary>
		/// Raised on the worker thread when a request fails and its owner does not report the
		/// failure as handled.
		/// </summary>
		public event Action<Exception> DatabaseCorrupted;

		/// <summary>
		/// At most 100 requests wait in the queue; the idle timeout is 60 * 1000 ms, i.e. 60
		/// seconds.
		/// </summary>
		private const int MaxRequestQueueSize = 100;
		private const int MaxConnectionIdleTimeMsec = 60 * 1000;

		private readonly LimitedBlockingQueue<DatabaseRequest> requests = new LimitedBlockingQueue<DatabaseRequest> (MaxRequestQueueSize);

		private readonly IDatabaseConnectionImpl dbImpl;
		protected DatabaseInfo DbInfo { get; private set; }
		private DatabaseConnection dbConnection;
		/// <summary>
		/// dbConnectionLock covers opening, using and closing the connection.
		/// dbConnectionInterruptLock is also taken by non-interruptible actions, so CancelRequest
		/// waits for them to finish.
		/// </summary>
		private readonly object dbConnectionLock = new object ();
		private readonly object dbConnectionInterruptLock = new object ();

		private readonly ITimer connectionIdleTimer;

		/// <summary>
		/// Ids marked for cancellation; the worker clears the whole set each time it starts a
		/// request.
		/// </summary>
		private readonly HashSet<Guid> requestsToCancel = new HashSet<Guid> ();

		private readonly object curRequestLock = new object ();
		private DatabaseRequest requestInWork;
		private readonly object requestToCancelLock = new object ();
		private readonly Thread executionThread;
		private CollationType collation;

		/// <summary>
		/// Write-only. With no open connection the new value is only stored and is used when the
		/// next connection opens; otherwise a queued ChangeCollationRequest applies it on the
		/// worker.
		/// </summary>
		public CollationType Collation {
			set {
				if (this.collation != value) {
					this.collation = value;
					lock (dbConnectionLock) {
						if (dbConnection == null) {
							return;
						}
					}
					Guid guid;
					SubmitRequest (new ChangeCollationRequest {
						Collation = collation
					}, out guid);
				}
			}
		}

		/// <summary>
		/// Fails on first use of a closed generic type whose TVersionModel is not an enum; the
		/// runtime surfaces this as a TypeInitializationException.
		/// </summary>
		static AbstractDatabase ()
		{
			if (!typeof(TVersionModel).IsEnum) {
				throw new ArgumentException ("TVersionModel must be an enum");
			}
		}

		/// <summary>
		/// The worker starts here and blocks on the empty queue until requests arrive or Dispose
		/// closes it.
		/// </summary>
		protected AbstractDatabase (DatabaseInfo dbInfo,
		                            IDatabaseConnectionImplFactory dbImplFactory,
		                            ITimersFactory timersFactory,
		                            CollationType collation = CollationType.Default)
		{
			DbInfo = dbInfo;
			dbImpl = dbImplFactory.NewDatabaseConnectionImpl ();

			this.collation = collation;
			this.executionThread = new Thread(this.ExecuteRequests);
			this.executionThread.Start();

			connectionIdleTimer = timersFactory.NewTimer (MaxConnectionIdleTimeMsec, false);
			connectionIdleTimer.Elapsed += OnDbConnectionIdleTimerElapsed;
		}

		/// <summary>
		/// The finalizer path only closes the connection; it does not touch the worker thread or
		/// the timer.
		/// </summary>
		~AbstractDatabase ()
		{
			Dispose (false);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Runs on the caller's thread, not through the queue, and only logs on failure.
		/// </summary>
		public void Create ()
		{
			if (!SetDatabaseConnection (delegate (DatabaseConnection conn) {
				this.CreateTablesAndIndices (conn);
				this.CreateViews (conn);
			}, allowInterruption: false)) {
				Utilities.ConsoleLog ("Database creation has failed, perhaps file is corrupted");
			}
		}

		/// <summary>
		/// Drops views, then applies each enum value after fromVersion in Enum.GetValues order. For
		/// V1=1, V2=2 and V3=3, starting from V1 runs V2 then V3, then FullUpgrade and Create. An
		/// unknown or last version applies no incremental step. Any exception is logged and yields
		/// false.
		/// </summary>
		public bool Upgrade (/* from */ TVersionModel fromVersion)
		{
			try {
				this.DropViews ();

				var intVersion = fromVersion.ToInt32 (null);

				var versions = from TVersionModel v in Enum.GetValues (typeof(TVersionModel))
				               select v;

				var nextVersions = from TVersionModel v in versions.SkipWhile (v => {
					return v.ToInt32 (null) != intVersion;
				}).Skip (1)
				                   select v;

				foreach (var version in nextVersions) {
					this.IncrementalUpgrade (toVersion: version);
				}
				this.FullUpgrade ();
				this.Create ();

				return true;
			} catch (Exception exception) {
				Utilities.ConsoleLog ("[{0}] Upgrade the database failed: {1}\n{2}",
				                          GetType ().Name, exception.Message, exception.StackTrace);
				return false;
			}
		}

		/// <summary>
		/// The Id is recorded first so the worker skips the request if it dequeues it meanwhile.
		/// Otherwise the queued copy is removed or, if it is the one running, the connection is
		/// interrupted.
		/// </summary>
		public void CancelRequest (Guid requestId)
		{
			lock (requestToCancelLock) {
				requestsToCancel.Add (requestId);
			}
			if (DatabaseRequest.RemoveFromQueue (requests, requestId)) {
				Utilities.ConsoleLog ("[Database Request {0}] Pending request has been cancelled", requestId);
				return;
			}
			lock (dbConnectionInterruptLock) {
				if (dbConnection != null) {
					lock (curRequestLock) {
						if (requestInWork != null && requestId == requestInWork.Id) {
							dbConnection.Interrupt ();
							requestInWork = null;
							Utilities.ConsoleLog ("[Database Request {0}] Aborting execution of request", requestId);
						}
					}
				}
			}
		}

		public bool Disposed { get; private set; }

		/// <summary>
		/// Returns immediately; guid is Guid.Empty if the queue would not take the request.
		/// </summary>
		protected void SubmitRequest (DatabaseRequest request, out Guid guid)
		{
			request.AddToQueue (requests, out guid);
		}

		/// <summary>
		/// Blocks until the worker reports. A failure is rethrown as a DatabaseException.
		/// manageableRequestFailure is passed back to the worker as "handled", which stops
		/// DatabaseCorrupted from firing.
		/// </summary>
		protected T ExecuteRequest<T> (DatabaseRequest request, bool manageableRequestFailure = false)
		{
			var waitHandle = new AutoResetEvent (false);
			var ret = default(T);
			Exception ex = null;
			var requestId = Guid.Empty;
			request.RequestCompleted = delegate (Guid guid, object result) {
				if (requestId == guid) {
					ret = (T)result;
					waitHandle.Set ();
				}
			};
			request.RequestFailed = delegate (Guid guid, Exception exception) {
				var ret2 = false;
				if (requestId == guid) {
					ex = exception;
					waitHandle.Set ();
					ret2 = manageableRequestFailure;
				}
				return ret2;
			};
			// requestId is captured by both callbacks, and AddToQueue writes it under the identity
			// lock, so the callbacks compare against the assigned Guid.
			request.AddToQueue (requests, out requestId);
			if (requestId == Guid.Empty) {
				throw new DatabaseException (string.Format ("[Database Request] Request \"{0}\" could not be queued", request.GetType ().Name));
			}
			waitHandle.WaitOne ();
			if (ex != null) {
				throw new DatabaseException (string.Format ("[Database Request {2}] Request \"{0}\" has failed: {1}",
				                                            request.GetType ().Name,
				                                            ex.Message,
				                                            requestId),
				                             ex);
			}
			return ret;
		}

		/// <summary>
		/// Closing the queue makes TryTake return false so the worker loop ends; Join waits for the
		/// worker's current request before the timer is stopped and the connection closed.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (!Disposed) {
				if (disposing) {
					this.requests.Close ();
					this.executionThread.Join ();
					connectionIdleTimer.Stop ();
					connectionIdleTimer.Elapsed -= OnDbConnectionIdleTimerElapsed;
				}
				CloseDatabaseConnection ();

				Disposed = true;
			}
		}

		/// <summary>
		/// Returning false makes SetDatabaseConnection close the fresh connection and report
		/// failure.
		/// </summary>
		protected virtual bool InitDatabaseConnection (DatabaseConnection dbConnection)
		{
			return true;
		}

		/// <summary>
		/// Detach failures are logged and skipped so the remaining databases are still detached.
		/// </summary>
		protected virtual void OnDatabaseConnectionClosing (DatabaseConnection dbConnection)
		{
			// detach all databases
			foreach (string database in dbConnection.GetAttachedDatabases()) {
				try {
					dbConnection.Execute (false, "DETACH DATABASE \"" + database + "\"");
				} catch (DatabaseException e) {
					Utilities.ConsoleLog ("Couldn't detach database: {0}\n{1}", e.Message, e.StackTrace);
				}
			}
		}

		/// <summary>
		/// Creates each listed table and then its indices in "main".
		/// </summary>
		protected virtual void CreateTablesAndIndices (DatabaseConnection dbConnection)
		{
			foreach (var type in DbInfo.Tables) {
				dbConnection.CreateTable (type, "main");
				dbConnection.CreateIndex (type, "main");
			}
		}

		protected virtual void CreateViews (DatabaseConnection dbConnection)
		{
		}

		/// <summary>
		/// Opens the connection without allowing interruption and throws if it cannot be opened;
		/// exceptions from the abstract overload propagate to Upgrade.
		/// </summary>
		protected internal virtual void IncrementalUpgrade (TVersionModel toVersion)
		{
			Utilities.ConsoleLog ("[{0}] Upgrading to version {1}", GetType ().Name, toVersion);
			if (!SetDatabaseConnection (delegate (DatabaseConnection conn) {
				this.IncrementalUpgrade (conn, toVersion);
			}, allowInterruption: false)) {
				throw new DatabaseException (string.Format ("Upgrade of {0} to the version {1} has failed!", GetType ().Name, toVersion.ToString ()));
			}
			Utilities.ConsoleLog ("[{0}] Upgrade to the version {1} successful", GetType ().Name, toVersion.ToString ());
		}

		protected abstract void
		IncrementalUpgrade (DatabaseConnection dbConnection, TVersionModel toVersion);

		protected internal void FullUpgrade ()
		{
			if (!SetDatabaseConnection (delegate (DatabaseConnection conn) {
				this.FullUpgrade (conn);
			}, allowInterruption: false)) {
				throw new DatabaseException ("Upgrade of " + GetType ().Name + " has failed!");
			}
		}

		protected virtual void FullUpgrade (DatabaseConnection dbConnection)
		{
		}

		protected internal virtual void Restore ()
		{
			if (!SetDatabaseConnection (delegate (DatabaseConnection conn) {
				this.RestorationUpgrade (conn);
			}, allowInterruption: false)) {
				throw new DatabaseException ("Restore of " + GetType ().Name + " has failed!");
			}
		}

		protected virtual void RestorationUpgrade (DatabaseConnection dbConnection)
		{
		}

		/// <summary>
		/// VACUUM errors of any kind are swallowed.
		/// </summary>
		protected internal virtual void Vacuum (DatabaseConnection dbConnection)
		{
			try {
				dbConnection.Execute (false, "VACUUM main;");
			} catch (Exception) {
				// failures are ignored
			}
		}

		private void DropViews ()
		{
			if (!SetDatabaseConnection (delegate (DatabaseConnection conn) {
				conn.DropViews ("main");
			}, allowInterruption: false)) {
				Utilities.ConsoleLog ("Failed to drop views;");
			}
		}

		/// <summary>
		/// Loops until the queue is closed. Per request it checks cancellation under both locks,
		/// marks the request as in work so CancelRequest can interrupt it, runs Init and Execute,
		/// and then reports the outcome through the request's callbacks.
		/// </summary>
		void ExecuteRequests ()
		{
			DatabaseRequest request;
			while (this.requests.TryTake (out request)) {
				try {
					var result = (object)null;
					var requestWasCancelled = false;
					if (!SetDatabaseConnection (delegate (DatabaseConnection conn) {
						lock (curRequestLock) {
							lock (requestToCancelLock) {
								try {
									if (this.requestsToCancel.Contains (request.Id)) {
										Utilities.ConsoleLog ("[Database Request {0}] Execution of request has been cancelled", request.Id);
										requestWasCancelled = true;
										return;
									}
								} finally {
									this.requestsToCancel.Clear ();
								}
							}
							requestInWork = request;
						}

						Utilities.ConsoleLog ("[Database Request {1}] {0} <begin>", request.GetType ().Name, request.Id.ToString ());
						var t1 = DateTime.Now;
						request.Init (conn, this.DbInfo.Path);
						result = request.Execute (conn);
						var t2 = DateTime.Now;
						lock (curRequestLock) {
							requestInWork = null;
						}
						Utilities.ConsoleLog ("[Database Request {2}] {1} <end>, took {0:0.000} sec", (t2 - t1).TotalSeconds, request.GetType ().Name, request.Id.ToString ());
					}, allowInterruption: true)) {
						throw new DatabaseException ("[Database] Failed to setup database connection!");
					}
					// A request cancelled before it started reports a failure, as an interrupted
					// one does, so a waiter in ExecuteRequest is released.
					if (!requestWasCancelled) {
						request.OnRequestCompleted (result);
					} else {
						request.OnRequestFailed (new InterruptException ());
					}
					request = null;
				} catch (InterruptException exception) {
					Utilities.ConsoleLog ("[Database] Execution of request has been aborted");  
					request.OnRequestFailed (exception);
				} catch (Exception exception) {
					// An unhandled failure raises DatabaseCorrupted, or with no subscriber
					// rethrows, which escapes the worker thread and ends request processing.
					var res = request.OnRequestFailed (exception);
					lock (curRequestLock) {
						Utilities.ConsoleLog ("Execution of request {2} ({3}) has failed: {0}\n{1}",
						                          exception.Message,
						                          exception.StackTrace,
						                          requestInWork == null ? Guid.Empty : requestInWork.Id,
						                          request.GetType ().Name);
						requestInWork = null;
					}
					if (!res) {
						if (DatabaseCorrupted != null) {
							DatabaseCorrupted (new Exception (string.Format ("[DB Exception] Execution of {0} has failed", request.GetType ().Name), exception));
						} else {
							throw exception;
						}
					}
				}
			}
		}

		/// <summary>
		/// Stops the idle timer, opens the connection lazily or clears a previous interrupt,
		/// restarts the timer, and then runs the action. If the timer elapses mid-action, the close
		/// waits on dbConnectionLock. Returns false only when InitDatabaseConnection refuses the
		/// new connection.
		/// </summary>
		private bool SetDatabaseConnection (Action<DatabaseConnection> dbAction, bool allowInterruption)
		{
			connectionIdleTimer.Stop ();
			lock (dbConnectionLock) {
				if (!allowInterruption) {
					Monitor.Enter (dbConnectionInterruptLock);
				}
				try {
					if (dbConnection == null) {
						dbConnection = new DatabaseConnection (dbImpl, DbInfo.Path, this.collation);
						if (!InitDatabaseConnection (dbConnection)) {
							CloseDatabaseConnection ();
							return false;
						}
					} else {
						dbConnection.ResetInterrupt ();
					}
					connectionIdleTimer.Start ();
					dbAction (dbConnection);
					return true;
				} finally {
					if (!allowInterruption) {
						Monitor.Exit (dbConnectionInterruptLock);
					}
				}
			}
		}

		private void OnDbConnectionIdleTimerElapsed (object sender, EventArgs args)
		{
			CloseDatabaseConnection ();
		}

		/// <summary>
		/// Takes the locks in the same order as SetDatabaseConnection. It ends pending
		/// transactions, logging any failure, then runs the closing hook and disposes the
		/// connection; calling it with no connection open does nothing.
		/// </summary>
		private void CloseDatabaseConnection ()
		{
			lock (dbConnectionLock) {
				lock (dbConnectionInterruptLock) {
					if (dbConnection != null) {
						try {
							dbConnection.ClosePendingTransactions ();
						} catch (DatabaseException exception) {
							Utilities.ConsoleLog ("Cannot close transactions: {0}\n{1}", exception.Message, exception.StackTrace);
						}
						OnDatabaseConnectionClosing (dbConnection);
						dbConnection.Dispose ();
						dbConnection = null;
					}
				}
			}
		}

	}

}
