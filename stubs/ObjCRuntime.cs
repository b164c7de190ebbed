// Objective-C runtime stand-in: the one handle table of "native" objects, the selector and class
// registries, and the managed dispatcher behind objc_msgSend and objc_msgSendSuper of the C shim
// native/objc.c. A native class is a C# type of this assembly marked [Register]; its [Export]
// methods answer the selectors, static ones as class methods.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Foundation;

namespace ObjCRuntime {
	public static class Runtime {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> natives = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, NSObject> wrappers = new Dictionary<IntPtr, NSObject> ();
		static long last = 0x10000;

		/// <summary>The handle of a native object, given on its first use.</summary>
		public static IntPtr GetHandle (object native)
		{
			if (native is null)
				return IntPtr.Zero;
			lock (gate) {
				if (!handles.TryGetValue (native, out var handle)) {
					handle = (IntPtr) (last += 16);
					handles [native] = handle;
					natives [handle] = native;
				}
				return handle;
			}
		}

		public static object GetNativeObject (IntPtr handle)
		{
			lock (gate)
				return natives.GetValueOrDefault (handle);
		}

		internal static IntPtr Register (object native, NSObject wrapper)
		{
			var handle = GetHandle (native);
			Wrap (handle, wrapper);
			return handle;
		}

		internal static void Wrap (IntPtr handle, NSObject wrapper)
		{
			lock (gate)
				wrappers [handle] = wrapper;
		}

		internal static void Forget (IntPtr handle)
		{
			lock (gate) {
				if (natives.Remove (handle, out var native))
					handles.Remove (native);
				wrappers.Remove (handle);
			}
		}

		internal static object Alloc (NativeHandle classHandle) => Activator.CreateInstance (((Class) GetNativeObject (classHandle)).Type, true);

		/// <summary>Zero gives null; a Foundation object is returned as is; else the one wrapper
		/// made for the handle, or a new one through T's (NativeHandle) constructor.</summary>
		public static T GetNSObject<T> (NativeHandle handle) where T : NSObject
		{
			if (handle.Handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (wrappers.GetValueOrDefault (handle) is T wrapper)
					return wrapper;
			}
			return (T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle }, null);
		}
	}

	public sealed class Class {
		static readonly Dictionary<string, Class> classes = typeof (Class).Assembly.GetTypes ()
			.Where (type => type.IsDefined (typeof (RegisterAttribute)))
			.ToDictionary (type => type.GetCustomAttribute<RegisterAttribute> ().Name, type => new Class { Type = type });

		internal Type Type { get; private init; }

		public static NativeHandle GetHandle (string name) => Runtime.GetHandle (classes.GetValueOrDefault (name));
	}

	public static class Selector {
		static readonly List<string> names = new List<string> { null };

		public static NativeHandle GetHandle (string name)
		{
			lock (names) {
				var index = names.IndexOf (name, 1);
				if (index < 0) {
					index = names.Count;
					names.Add (name);
				}
				return (IntPtr) index;
			}
		}

		internal static string GetName (IntPtr handle)
		{
			lock (names)
				return names [(int) handle];
		}
	}

	public static unsafe class Dispatcher {
		const string Libobjc = "/usr/lib/libobjc.dylib";
		static readonly Dictionary<(Type, string, bool), MethodInfo> methods = new Dictionary<(Type, string, bool), MethodInfo> ();

		/// <summary>The selector being answered on this thread, for the agent's error messages.</summary>
		[ThreadStatic]
		public static string CurrentSelector;

		[ModuleInitializer]
		internal static void Initialize ()
		{
			var shim = NativeLibrary.Load (Path.Combine (AppContext.BaseDirectory, "libobjc.so"));
			Marshal.WriteIntPtr (NativeLibrary.GetExport (shim, "objc_dispatch"), (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double, int, IntPtr>) &Dispatch);
			AssemblyLoadContext.Default.ResolvingUnmanagedDll += (assembly, name) => name == Libobjc ? shim : IntPtr.Zero;
		}

		[UnmanagedCallersOnly]
		static IntPtr Dispatch (IntPtr self, IntPtr sel, IntPtr a1, IntPtr a2, IntPtr a3, IntPtr a4, IntPtr a5, IntPtr a6, IntPtr a7, IntPtr a8, IntPtr a9, IntPtr a10, double d, int super)
		{
			var outer = CurrentSelector;
			var selector = CurrentSelector = Selector.GetName (sel);
			try {
				var receiver = Runtime.GetNativeObject (super != 0 ? Marshal.ReadIntPtr (self) : self);
				// A message to nil arrives with self zero, finds no receiver and ends the process
				// through FailFast. The Objective-C runtime instead returns zero for a message to
				// nil and calls no method.
				var type = super != 0 ? ((Class) Runtime.GetNativeObject (Marshal.ReadIntPtr (self, IntPtr.Size))).Type : (receiver as Class)?.Type ?? receiver.GetType ();
				var method = Find (type, selector, receiver is Class);
				var integers = new [] { a1, a2, a3, a4, a5, a6, a7, a8, a9, a10 };
				var next = 0;
				var arguments = method.GetParameters ().Select (parameter => parameter.ParameterType == typeof (double) ? d : FromNative (parameter.ParameterType, integers [next++])).ToArray ();
				return ToNative (method.Invoke (method.IsStatic ? null : receiver, arguments));
			} catch (Exception e) {
				Environment.FailFast ($"Objective-C runtime stand-in: '{selector}' sent to 0x{self:x}: {e}");
				return IntPtr.Zero;
			} finally {
				CurrentSelector = outer;
			}
		}

		static MethodInfo Find (Type type, string selector, bool isStatic)
		{
			lock (methods) {
				if (!methods.TryGetValue ((type, selector, isStatic), out var method)) {
					method = type.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance))
						.SingleOrDefault (m => m.GetCustomAttributes<ExportAttribute> ().Any (export => export.Selector == selector))
						?? throw new MissingMethodException ($"unrecognized selector '{selector}' for {type.Name}");
					methods [(type, selector, isStatic)] = method;
				}
				return method;
			}
		}

		// Narrow int and byte arguments: their upper bits are garbage.
		static object FromNative (Type type, IntPtr value) =>
			type == typeof (string) ? CoreFoundation.CFString.FromHandle (value) :
			type == typeof (int) ? (int) (long) value :
			type == typeof (long) ? (long) value :
			type == typeof (bool) ? (byte) (long) value != 0 :
			type == typeof (IntPtr) ? value :
			Runtime.GetNativeObject (value);

		static IntPtr ToNative (object value) => value switch {
			null => IntPtr.Zero,
			int number => number,
			bool flag => flag ? 1 : 0,
			string text => CoreFoundation.CFString.CreateNative (text),
			IntPtr pointer => pointer,
			_ => Runtime.GetHandle (value),
		};
	}
}
