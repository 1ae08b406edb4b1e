/*
 * Holds the base state for automation-exposed objects: a native window pointer, disposal and
 * registration flags kept as 0/1 ints, the last requested dispatch id, and an optional native core
 * supervisor. initialize binds the window, superviseCore attaches a supervisor once,
 * IsInvokeAllowed checks the disposed flag before each call, and dispose() destroys the supervisor
 * and clears the flags. The IDisposable Dispose path is separate and touches neither the
 * supervisor nor the flags.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public class NeAutoCmdTarget : IDisposable
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myIsDisposed;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myIsRegistered;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myWasDeletedFlag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe VfCoreSupervisor* myCoreSupervisor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe CFrameWnd* myOleControl;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myInvokedDispID;

		/// <summary>
		/// The dispatch id starts at -1 until IsInvokeAllowed first records one.
		/// </summary>
		internal unsafe NeAutoCmdTarget()
		{
			myOleControl = null;
			myIsDisposed = 0;
			myIsRegistered = 0;
			myWasDeletedFlag = 0;
			myInvokedDispID = -1;
			myCoreSupervisor = null;
		}

		private void ReleaseManagedResources()
		{
		}

		internal virtual unsafe void initialize(CFrameWnd* oleControl)
		{
			myOleControl = oleControl;
			myIsDisposed = 0;
		}

		internal virtual unsafe void dispose()
		{
			// The field is cleared before DestroyCoreSupervisor runs, so a second dispose() sees
			// null and does not destroy the same supervisor twice.
			VfCoreSupervisor* ptr = myCoreSupervisor;
			if (ptr != null)
			{
				VfCoreSupervisor* ptr2 = ptr;
				myCoreSupervisor = null;
				Module1.DestroyCoreSupervisor(ptr2);
			}
			myIsDisposed = 1;
			myIsRegistered = 0;
			myOleControl = null;
		}

		/// <summary>
		/// Returns 1 only for its own class-type code, the same value getClassType returns.
		/// </summary>
		internal virtual int isA(int classType)
		{
			return (classType == 40301) ? 1 : 0;
		}

		internal virtual int getClassType()
		{
			return 40301;
		}

		internal virtual void setDirectObjectModifyingEnabled(int trueOrFalse)
		{
		}

		internal unsafe CFrameWnd* getOleControl()
		{
			return myOleControl;
		}

		internal virtual int IsInvokeAllowed(int dispid)
		{
			// The id is stored before the disposed check, so getInvokedDispID reports the last
			// requested id even for a call made after dispose().
			myInvokedDispID = dispid;
			if (myIsDisposed != 0)
			{
				Module1.ThrowAutomationException(typeof(VcObjectDisposedException), 18438);
			}
			return 1;
		}

		internal int getInvokedDispID()
		{
			return myInvokedDispID;
		}

		internal virtual int checkEventsSecurityAtLast(int eventID, ushort wFlags)
		{
			return 1;
		}

		internal int isDisposed()
		{
			return myIsDisposed;
		}

		internal int isRegisteredForDisposing()
		{
			return myIsRegistered;
		}

		internal void registerForDisposing()
		{
			myIsRegistered = 1;
		}

		internal void deRegisterForDisposing()
		{
			myIsRegistered = 0;
		}

		internal int wasDeleted()
		{
			return myWasDeletedFlag;
		}

		internal unsafe void superviseCore(VfCore* core)
		{
			// Only the first non-null core gets a supervisor. Later calls are ignored until
			// dispose() clears the field.
			if (core != null && myCoreSupervisor == null)
			{
				myCoreSupervisor = Module1.CreateCoreSupervisor(core);
			}
		}

		internal static unsafe string fromCString(NativeMemory.NativeValue* str)
		{
			return new string(Module1.GetStringChars((NativeMemory.AtlStringSource*)str));
		}

		internal virtual void EnableAutomation()
		{
		}

		internal virtual void EnableTypeLib()
		{
		}

		internal virtual uint ExternalRelease()
		{
			return InternalRelease();
		}

		/// <summary>
		/// This is a plain cast: an argument that is not a NeAutoCmdTarget throws
		/// InvalidCastException, and null passes through as null.
		/// </summary>
		internal virtual NeAutoCmdTarget FromIDispatch(object lpDispatch)
		{
			return (NeAutoCmdTarget)lpDispatch;
		}

		internal virtual object GetIDispatch(int bAddRef)
		{
			return this;
		}

		/// <summary>
		/// Reports a count of 0 after running redirectDispose, which does nothing at this level.
		/// </summary>
		internal virtual uint InternalRelease()
		{
			redirectDispose();
			return 0u;
		}

		internal virtual void redirectDispose()
		{
		}

		/// <summary>
		/// Normalises any nonzero value to 1 (5 becomes 1), while 0 stays 0.
		/// </summary>
		internal unsafe void patchBOOL(int* newValue)
		{
			if (*newValue != 0)
			{
				*newValue = 1;
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseManagedResources();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
