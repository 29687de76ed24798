/*
 * Appends every received message to a file as a UTF-8 line, with writes serialized by a lock on
 * the instance. The constructor opens the file once. The stream then stays open for the logger's
 * lifetime until ReleaseResources closes it, which can happen through Destroy or either Dispose
 * path.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace IDRSNET
{
	public class CFileLogger : ILogger, IDisposable
	{
		private System.IO.FileStream m_objFileStream;
		private string m_strFilePath;
		public CFileLogger(string strFilename)
		{
			this.m_strFilePath = strFilename;
			// FileMode.Create truncates any existing file, and FileShare.None stops other handles
			// from opening it while this stream is open.
			this.m_objFileStream = System.IO.File.Open(strFilename,
				System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
		}
		virtual public void OnReceivedMessage(ILogger.eSeverityLevel evSeverityLevel,
			string strMessage)
		{
			// The severity argument is not used. GetBytes does not emit the byte-order mark, so
			// the file gets no preamble even though one is enabled.
			UTF8Encoding encoding = new UTF8Encoding(true);
			byte[] bytes = encoding.GetBytes(strMessage + "\n");
			// Locking on this instance keeps concurrent callers from interleaving their bytes
			// within the stream.
			Monitor.Enter(this);
			try
			{
				this.m_objFileStream.Write(bytes, 0, bytes.Length);
			}
			finally
			{
				Monitor.Exit(this);
			}
			GC.KeepAlive(this);
		}
		private void Destroy()
		{
			ReleaseResources();
		}
		private void ReleaseResources()
		{
			// Nulling the field after disposal makes a second release a no-op.
			if (this.m_objFileStream != null)
			{
				this.m_objFileStream.Close();
				this.m_objFileStream.Dispose();
				this.m_objFileStream = null;
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseResources();
			}
			else
			{
				ReleaseResources();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
