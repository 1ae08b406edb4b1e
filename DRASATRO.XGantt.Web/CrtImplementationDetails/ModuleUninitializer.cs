/*
 * Keeps a process-wide stack of EventHandler callbacks and runs them when the current AppDomain
 * unloads or the process exits. The static constructor creates the lock object first and then the
 * single instance. The instance's constructor hooks one handler to both DomainUnload and
 * ProcessExit. AddHandler pushes callbacks under the lock, and SingletonDomainUnload walks the
 * stack under the same lock, so handlers run last-registered first and pushes from other threads
 * wait while a run is in progress.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{
    /// <summary>
    /// Inherits Stack directly, so Push and GetEnumerator here are Stack's own members and
    /// enumeration runs from the top of the stack down.
    /// </summary>
    internal class ModuleUninitializer : Stack
    {
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                // Prepares the handler's code ahead of time so it can later be invoked from the
                // unload callback inside a constrained execution region.
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                // lockTaken stays false if Enter fails before acquiring the lock, so Exit is only
                // called for a lock this thread actually holds.
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer() 
        {
            // Assigned before the instance is built, so the lock exists before any AddHandler call
            // or unload callback can reach it.
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }
        
        private static object @lock;
        
        internal static ModuleUninitializer _ModuleUninitializer;
        
        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            // One delegate serves both events. Enumerating does not pop the stack, so if both
            // events are raised, every handler runs on each.
            EventHandler unloadHandler = new EventHandler(SingletonDomainUnload);

            AppDomain.CurrentDomain.DomainUnload += unloadHandler;
            AppDomain.CurrentDomain.ProcessExit += unloadHandler;
        }

        [PrePrepareMethod]
        [SecurityCritical]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            IEnumerator enumerator;
            IDisposable disposable;
            bool lockTaken = false;

            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                enumerator = GetEnumerator();
                try
                {
                    // Each handler gets the event's own source and arguments. An exception from
                    // one handler leaves the loop, and the handlers below it are skipped.
                    while (enumerator.MoveNext())
                    {
                        ((EventHandler)enumerator.Current).Invoke(source, arguments);
                    }
                }
                finally
                {
                    // The enumerator is disposed if it implements IDisposable, which is what a
                    // foreach loop would do.
                    disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
    }
}
