/*
 * Logger that writes each received message to the console on its own line, with the severity level
 * ignored. Writes are serialised by locking on the instance. Dispose has no resources to release
 * but keeps the standard two-method pattern.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.Versioning;
using global::System.Text;
using global::System.Threading;

namespace IDRSNET
{
	public class CConsoleLogger : ILogger, IDisposable
	{
		public CConsoleLogger()
		{
		}

		public virtual void OnReceivedMessage(ILogger.eSeverityLevel evSeverityLevel, string strMessage)
		{
			// Locking on this stops concurrent callers from interleaving writes through the same
			// logger. The finally block releases the lock even if WriteLine throws.
			Monitor.Enter(this);
			try
			{
				Console.WriteLine(strMessage);
			}
			finally
			{
				Monitor.Exit(this);
			}
			// Keeps the logger reachable up to this point, after the write and the lock release.
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([param: MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
