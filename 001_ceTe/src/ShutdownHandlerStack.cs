using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

/// <summary>
/// A stack of event handlers which are run when the application domain unloads or the process exits.
/// </summary>
internal class ShutdownHandlerStack : Stack
{
    static private object syncObj;
    static internal ShutdownHandlerStack Instance;

    [SecurityCritical]
    static ShutdownHandlerStack()
    {
        syncObj = new object();
        Instance = new ShutdownHandlerStack();
    }

    [SecuritySafeCritical]
    private ShutdownHandlerStack()
    {
        EventHandler raiseNonThreadedEvents = new EventHandler(this.RunRaiseNonThreadedEvents);
        AppDomain.CurrentDomain.DomainUnload += raiseNonThreadedEvents;
        AppDomain.CurrentDomain.ProcessExit += raiseNonThreadedEvents;
    }

    /// <summary>
    /// Pushes the specified event handler onto the stack after preparing it for
    /// a constrained execution region.
    /// </summary>
    [SecuritySafeCritical]
    internal void Register(EventHandler eventHandler)
    {
        bool locked = false;

        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            Monitor.Enter(syncObj, ref locked);
            RuntimeHelpers.PrepareDelegate(eventHandler);
            Push(eventHandler);
        }
        finally
        {
            if (locked) Monitor.Exit(syncObj);
        }
    }

    /// <summary>
    /// Runs all the registered event handlers.
    /// </summary>
    [SecurityCritical]
    [PrePrepareMethod]
    private void RunRaiseNonThreadedEvents(object sender, EventArgs e)
    {
        bool locked = false;

        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            Monitor.Enter(syncObj, ref locked);

            foreach (EventHandler handler in this)
                handler(sender, e);
        }
        finally
        {
            if (locked) Monitor.Exit(syncObj);
        }
    }
}
