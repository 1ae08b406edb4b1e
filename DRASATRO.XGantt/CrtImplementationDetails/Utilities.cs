/*
 * Keeps a process-wide stack of cleanup handlers that run when the application domain unloads or
 * the process exits, and declares fixed-size value types and an exception type. The static
 * constructor creates the shared lock and then the single ModuleUninitializer instance, whose
 * constructor hooks SingletonDomainUnload to both AppDomain events. AddHandler pushes delegates
 * while holding the shared lock, and SingletonDomainUnload later takes the same lock and calls
 * every stored handler with the event's sender and arguments. The NativeRecord and NativeIntRecord
 * structs carry no behaviour: each holds one private field and gets its byte length from its
 * StructLayout Size value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections;
namespace CrtImplementationDetails {
	/// <summary>
	/// Derives from the non-generic Stack, so handlers come back in last-in, first-out order: the
	/// handler added last is the first one invoked when unloading.
	/// </summary>
	internal class ModuleUninitializer : Stack {
		/// <summary>
		/// Static guard for the stack, shared by AddHandler and SingletonDomainUnload, so adding
		/// handlers and running them never overlap.
		/// </summary>
		private static object @lock;
		/// <summary>
		/// The one instance, created by the static constructor; because the constructor is private,
		/// creating it is also the only point where the AppDomain events get hooked.
		/// </summary>
		internal static ModuleUninitializer _ModuleUninitializer;
		/// <summary>
		/// Monitor.Enter with a ref flag sets the flag to true only once the lock is actually held,
		/// so the finally releases it only in that case. PrepareDelegate prepares the handler's
		/// target method in advance, so it is already prepared when it runs during unload.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal void AddHandler(System.EventHandler handler) {
			bool flag = false;
			// Marks the following try as a constrained execution region, so its finally block,
			// which releases the lock, is prepared before the try body starts.
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try {
				System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
				System.Threading.Monitor.Enter(ModuleUninitializer.@lock, ref flag);
				System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
				// Push puts the handler on top: with handler A added and then handler B, unload
				// calls B before A.
				base.Push(handler);
			} finally {
				if (flag) {
					System.Threading.Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}
		/// <summary>
		/// Assigns the lock before creating the instance; both exist before any static member is
		/// first used, so AddHandler always finds a lock object.
		/// </summary>
		[System.Security.SecurityCritical]
		static ModuleUninitializer() {
			ModuleUninitializer.@lock = new object();
			ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
		}
		[System.Security.SecuritySafeCritical]
		private ModuleUninitializer() {
			// One delegate instance is subscribed to both events, so the same stored handlers are
			// invoked for a domain unload and for a process exit.
			System.EventHandler eventHandler = new System.EventHandler(this.SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += eventHandler;
			AppDomain.CurrentDomain.ProcessExit += eventHandler;
		}
		/// <summary>
		/// Calls every handler while holding the lock, passing on the source and arguments received
		/// from the AppDomain event. If a handler throws, the loop stops, the later handlers are
		/// not called, and the finally blocks still release the lock. Handlers are read, not
		/// popped, so the stack keeps them after the call.
		/// </summary>
		[System.Security.SecurityCritical, System.Runtime.ConstrainedExecution.PrePrepareMethod]
		private void SingletonDomainUnload(object source, System.EventArgs arguments) {
			bool flag = false;
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try {
				System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
				System.Threading.Monitor.Enter(ModuleUninitializer.@lock, ref flag);
				// Enumerating a Stack walks from top to bottom and removes nothing.
				System.Collections.IEnumerator enumerator = base.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						((System.EventHandler)enumerator.Current).Invoke(source, arguments);
					}
				} finally {
					// The dispose step runs only when the enumerator implements IDisposable;
					// otherwise nothing further happens.
					System.IDisposable disposable = enumerator as System.IDisposable;
					if (disposable != null) {
						disposable.Dispose();
					}
				}
			} finally {
				if (flag) {
					System.Threading.Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}
	}
	/// <summary>
	/// Exception type with no members of its own beyond its two constructors.
	/// </summary>
	[Serializable]
	internal class OpenMPWithMultipleAppdomainsException : Exception {
		/// <summary>
		/// Constructor used when an instance is rebuilt from serialized data; it hands info and
		/// context unchanged to Exception.
		/// </summary>
		protected OpenMPWithMultipleAppdomainsException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
		}
		public OpenMPWithMultipleAppdomainsException() {
		}
	}
}
/// <summary>
/// Size, not the declared fields, fixes the struct's length: 27 bytes here, of which the private
/// long covers only the first 8. Each NativeRecord struct follows this pattern, and the number in
/// its name equals its Size value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 27), UnsafeValueType, NativeCppClass]
internal struct NativeRecord27 {
	/// <summary>
	/// No member of the struct reads this field; together with Size it only defines how many bytes
	/// an instance occupies.
	/// </summary>
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 28), UnsafeValueType, NativeCppClass]
internal struct NativeRecord28 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 29), UnsafeValueType, NativeCppClass]
internal struct NativeRecord29 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 30), UnsafeValueType, NativeCppClass]
internal struct NativeRecord30 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 31), UnsafeValueType, NativeCppClass]
internal struct NativeRecord31 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 32), UnsafeValueType, NativeCppClass]
internal struct NativeRecord32 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 33), UnsafeValueType, NativeCppClass]
internal struct NativeRecord33 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 34), UnsafeValueType, NativeCppClass]
internal struct NativeRecord34 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 35), UnsafeValueType, NativeCppClass]
internal struct NativeRecord35 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 36), UnsafeValueType, NativeCppClass]
internal struct NativeRecord36 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 37), UnsafeValueType, NativeCppClass]
internal struct NativeRecord37 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 38), UnsafeValueType, NativeCppClass]
internal struct NativeRecord38 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 39), UnsafeValueType, NativeCppClass]
internal struct NativeRecord39 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 40), UnsafeValueType, NativeCppClass]
internal struct NativeRecord40 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 41), UnsafeValueType, NativeCppClass]
internal struct NativeRecord41 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 42), UnsafeValueType, NativeCppClass]
internal struct NativeRecord42 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 43), UnsafeValueType, NativeCppClass]
internal struct NativeRecord43 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 44), UnsafeValueType, NativeCppClass]
internal struct NativeRecord44 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 45), UnsafeValueType, NativeCppClass]
internal struct NativeRecord45 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 46), UnsafeValueType, NativeCppClass]
internal struct NativeRecord46 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 47), UnsafeValueType, NativeCppClass]
internal struct NativeRecord47 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 48), UnsafeValueType, NativeCppClass]
internal struct NativeRecord48 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 49), UnsafeValueType, NativeCppClass]
internal struct NativeRecord49 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 50), UnsafeValueType, NativeCppClass]
internal struct NativeRecord50 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 51), UnsafeValueType, NativeCppClass]
internal struct NativeRecord51 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 52), UnsafeValueType, NativeCppClass]
internal struct NativeRecord52 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 53), UnsafeValueType, NativeCppClass]
internal struct NativeRecord53 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 54), UnsafeValueType, NativeCppClass]
internal struct NativeRecord54 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 55), UnsafeValueType, NativeCppClass]
internal struct NativeRecord55 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 56), UnsafeValueType, NativeCppClass]
internal struct NativeRecord56 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 57), UnsafeValueType, NativeCppClass]
internal struct NativeRecord57 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 58), UnsafeValueType, NativeCppClass]
internal struct NativeRecord58 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 59), UnsafeValueType, NativeCppClass]
internal struct NativeRecord59 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 60), UnsafeValueType, NativeCppClass]
internal struct NativeRecord60 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 61), UnsafeValueType, NativeCppClass]
internal struct NativeRecord61 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 62), UnsafeValueType, NativeCppClass]
internal struct NativeRecord62 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 63), UnsafeValueType, NativeCppClass]
internal struct NativeRecord63 {
	private long data;
}
/// <summary>
/// The same pattern continues here at 65 bytes; declaring the structs in different sizes gives each
/// byte count its own distinct type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 65), UnsafeValueType, NativeCppClass]
internal struct NativeRecord65 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 66), UnsafeValueType, NativeCppClass]
internal struct NativeRecord66 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 67), UnsafeValueType, NativeCppClass]
internal struct NativeRecord67 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 71), UnsafeValueType, NativeCppClass]
internal struct NativeRecord71 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 74), UnsafeValueType, NativeCppClass]
internal struct NativeRecord74 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 75), UnsafeValueType, NativeCppClass]
internal struct NativeRecord75 {
	private long data;
}
/// <summary>
/// Declared after larger records; the order of declaration has no effect on any struct's size or
/// layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 22), UnsafeValueType, NativeCppClass]
internal struct NativeRecord22 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 76), UnsafeValueType, NativeCppClass]
internal struct NativeRecord76 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 77), UnsafeValueType, NativeCppClass]
internal struct NativeRecord77 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 79), UnsafeValueType, NativeCppClass]
internal struct NativeRecord79 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 83), UnsafeValueType, NativeCppClass]
internal struct NativeRecord83 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 89), UnsafeValueType, NativeCppClass]
internal struct NativeRecord89 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 93), UnsafeValueType, NativeCppClass]
internal struct NativeRecord93 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 97), UnsafeValueType, NativeCppClass]
internal struct NativeRecord97 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 99), UnsafeValueType, NativeCppClass]
internal struct NativeRecord99 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 103), UnsafeValueType, NativeCppClass]
internal struct NativeRecord103 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 106), UnsafeValueType, NativeCppClass]
internal struct NativeRecord106 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 109), UnsafeValueType, NativeCppClass]
internal struct NativeRecord109 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 111), UnsafeValueType, NativeCppClass]
internal struct NativeRecord111 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 112), UnsafeValueType, NativeCppClass]
internal struct NativeRecord112 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 116), UnsafeValueType, NativeCppClass]
internal struct NativeRecord116 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 118), UnsafeValueType, NativeCppClass]
internal struct NativeRecord118 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 119), UnsafeValueType, NativeCppClass]
internal struct NativeRecord119 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 120), UnsafeValueType, NativeCppClass]
internal struct NativeRecord120 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 122), UnsafeValueType, NativeCppClass]
internal struct NativeRecord122 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 130), UnsafeValueType, NativeCppClass]
internal struct NativeRecord130 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 132), UnsafeValueType, NativeCppClass]
internal struct NativeRecord132 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 134), UnsafeValueType, NativeCppClass]
internal struct NativeRecord134 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 174), UnsafeValueType, NativeCppClass]
internal struct NativeRecord174 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 204), UnsafeValueType, NativeCppClass]
internal struct NativeRecord204 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 212), UnsafeValueType, NativeCppClass]
internal struct NativeRecord212 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 220), UnsafeValueType, NativeCppClass]
internal struct NativeRecord220 {
	private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 224), UnsafeValueType, NativeCppClass]
internal struct NativeRecord224 {
	private long data;
}
/// <summary>
/// At 248 bytes this is the largest of the long-based records, still holding just one 8-byte field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 248), UnsafeValueType, NativeCppClass]
internal struct NativeRecord248 {
	private long data;
}
/// <summary>
/// The int-based variants differ from the long-based ones in their 4-byte field and in lacking
/// UnsafeValueType; their byte count still comes from Size, 52 here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 52), NativeCppClass]
internal struct NativeIntRecord52 {
	private int data;
}
/// <summary>
/// At 20 bytes this is the smallest record in the file; the int field covers the first 4 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass]
internal struct NativeIntRecord20 {
	private int data;
}
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct NativeIntRecord28 {
	private int data;
}
[StructLayout(LayoutKind.Sequential, Size = 36), NativeCppClass]
internal struct NativeIntRecord36 {
	private int data;
}
[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass]
internal struct NativeIntRecord44 {
	private int data;
}
