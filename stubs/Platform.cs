// iOS platform stand-in: the members of Foundation, ObjCRuntime, CoreFoundation and CoreLocation
// that the binding library, its callers and the agent stand-in use, for Linux where there is no
// iOS. The Foundation objects and CLLocation are their own native object in the runtime stand-in's
// handle table (ObjCRuntime.cs), so the agent stand-in reads their values directly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ObjCRuntime;

namespace ObjCRuntime {
	public readonly struct NativeHandle {
		readonly IntPtr handle;
		public NativeHandle (IntPtr handle) => this.handle = handle;
		public static NativeHandle Zero => default;
		public IntPtr Handle => handle;
		public static implicit operator IntPtr (NativeHandle value) => value.handle;
		public static implicit operator NativeHandle (IntPtr value) => new NativeHandle (value);
	}

	public interface INativeObject {
		NativeHandle Handle { get; }
	}

	public static class NativeObjectExtensions {
		public static NativeHandle GetHandle (this INativeObject self) => self is null ? NativeHandle.Zero : self.Handle;

		public static NativeHandle GetNonNullHandle (this INativeObject self, string argumentName)
		{
			if (self is null)
				throw new ArgumentNullException (argumentName);
			return self.Handle;
		}
	}

	public abstract class BaseWrapper : INativeObject, IDisposable {
		/// <summary>
		/// This stub ignores owns, and its Dispose does nothing. The platform's BaseWrapper retains
		/// a handle it does not own and releases its handle on Dispose.
		/// </summary>
		protected BaseWrapper (NativeHandle handle, bool owns) => Handle = handle;
		public NativeHandle Handle { get; }
		public void Dispose () { }
	}

	[Flags]
	public enum BindingImplOptions {
		GeneratedCode = 1,
		Optimizable = 2,
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class BindingImplAttribute : Attribute {
		public BindingImplAttribute (BindingImplOptions options) { }
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter | AttributeTargets.Property)]
	public sealed class NullAllowedAttribute : Attribute {
	}

	[AttributeUsage (AttributeTargets.Delegate)]
	public sealed class UserDelegateTypeAttribute : Attribute {
		public UserDelegateTypeAttribute (Type userDelegateType) { }
	}

	/// <summary>A block: its invoke function pointer and a handle to the managed delegate.
	/// default(BlockLiteral) stands for no block (nil).</summary>
	[StructLayout (LayoutKind.Sequential)]
	public unsafe struct BlockLiteral : IDisposable {
		/// <summary>
		/// This stub's block holds only the invoke pointer and the delegate handle, with invoke at
		/// offset zero. An Objective-C block begins with isa, flags and reserved fields before
		/// invoke.
		/// </summary>
		IntPtr invoke;
		IntPtr target;

		/// <summary>
		/// This stub ignores trampolineType and trampolineMethod. The platform's BlockLiteral uses
		/// them to build the block's descriptor and signature.
		/// </summary>
		public BlockLiteral (void* trampoline, Delegate target, Type trampolineType, string trampolineMethod)
		{
			invoke = (IntPtr) trampoline;
			this.target = GCHandle.ToIntPtr (GCHandle.Alloc (target));
		}

		internal static Delegate GetTarget (IntPtr block)
		{
			var target = ((BlockLiteral*) block)->target;
			return target == IntPtr.Zero ? null : (Delegate) GCHandle.FromIntPtr (target).Target;
		}

		public static T GetTarget<T> (IntPtr block) where T : Delegate => GetTarget (block) as T;

		public T GetDelegateForBlock<T> () where T : Delegate => Marshal.GetDelegateForFunctionPointer<T> (invoke);

		public void Dispose ()
		{
			if (target != IntPtr.Zero)
				GCHandle.FromIntPtr (target).Free ();
			target = IntPtr.Zero;
		}
	}

	public abstract unsafe class TrampolineBlockBase {
		protected TrampolineBlockBase (BlockLiteral* block) => BlockPointer = (IntPtr) block;
		protected IntPtr BlockPointer { get; }
		protected static Delegate GetExistingManagedDelegate (IntPtr block) => BlockLiteral.GetTarget (block);
	}

	/// <summary>Loads the stand-in framework libraries that sit beside this assembly.</summary>
	public static class Dlfcn {
		/// <summary>
		/// This stub ignores mode and loads lib plus the path plus .so from beside this assembly.
		/// The platform's dlopen passes the path and mode unchanged to the system dlopen.
		/// </summary>
		public static IntPtr dlopen (string path, int mode)
		{
			var file = System.IO.Path.Combine (AppContext.BaseDirectory, "lib" + path + ".so");
			return NativeLibrary.TryLoad (file, out var handle) ? handle : IntPtr.Zero;
		}

		/// <summary>The symbol's address.</summary>
		public static IntPtr dlsym (IntPtr handle, string symbol) =>
			NativeLibrary.TryGetExport (handle, symbol, out var address) ? address : IntPtr.Zero;

		public static double GetDouble (IntPtr handle, string symbol) =>
			BitConverter.Int64BitsToDouble (Marshal.ReadInt64 (dlsym (handle, symbol)));
	}
}

namespace CoreFoundation {
	public static class CFString {
		public static NativeHandle CreateNative (string value) => value is null ? NativeHandle.Zero : new Foundation.NSString (value).Handle;

		public static void ReleaseNative (NativeHandle handle) => Runtime.Forget (handle);

		public static string FromHandle (NativeHandle handle) => Runtime.GetNativeObject (handle)?.ToString ();
	}
}

namespace Foundation {
	public sealed class NSObjectFlag {
		public static readonly NSObjectFlag Empty = null;
	}

	public class NSObject : INativeObject, IDisposable {
		IntPtr super;

		/// <summary>A Foundation object: its own native object.</summary>
		protected NSObject () => Handle = Runtime.Register (this, this);

		/// <summary>Allocates a native instance of ClassHandle's class, to be sent init.</summary>
		protected NSObject (NSObjectFlag x) => Handle = Runtime.Register (Runtime.Alloc (ClassHandle), this);

		protected NSObject (NativeHandle handle) => Runtime.Wrap (Handle = handle, this);

		public NativeHandle Handle { get; private set; }

		public virtual NativeHandle ClassHandle => NativeHandle.Zero;

		protected internal bool IsDirectBinding { get; set; } = true;

		/// <summary>Native memory {receiver, class} for objc_msgSendSuper.</summary>
		protected internal NativeHandle SuperHandle {
			get {
				if (super == IntPtr.Zero)
					super = Marshal.AllocHGlobal (2 * IntPtr.Size);
				Marshal.WriteIntPtr (super, Handle);
				Marshal.WriteIntPtr (super, IntPtr.Size, ClassHandle);
				return super;
			}
		}

		protected void InitializeHandle (NativeHandle handle, string initSelector)
		{
			if (handle.Handle == IntPtr.Zero)
				throw new Exception ($"Could not initialize an instance of the type '{GetType ().FullName}': the native '{initSelector}' method returned nil.");
			Runtime.Wrap (Handle = handle, this);
		}

		public void Dispose ()
		{
			if (Runtime.GetNativeObject (Handle) == this)
				Runtime.Forget (Handle);
		}
	}

	public sealed class NSString : NSObject {
		readonly string value;
		public NSString (string value) => this.value = value ?? throw new ArgumentNullException (nameof (value));
		public override string ToString () => value;
		public override bool Equals (object obj) => obj is NSString other && other.value == value;
		public override int GetHashCode () => value.GetHashCode ();
	}

	public class NSDictionary : NSObject, IEnumerable<KeyValuePair<NSObject, NSObject>> {
		private protected readonly Dictionary<NSObject, NSObject> entries = new Dictionary<NSObject, NSObject> ();
		public nuint Count => (nuint) entries.Count;
		public IEnumerator<KeyValuePair<NSObject, NSObject>> GetEnumerator () => entries.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public class NSDictionary<TKey, TValue> : NSDictionary where TKey : NSObject where TValue : NSObject {
		public TValue this [TKey key] => entries.TryGetValue (key, out var value) ? (TValue) value : null;
	}

	public class NSMutableDictionary<TKey, TValue> : NSDictionary<TKey, TValue> where TKey : NSObject where TValue : NSObject {
		public void Add (TKey key, TValue value) => entries.Add (key, value);
	}

	public class NSArray : NSObject {
		public NSObject [] Items { get; private init; }
		public static NSArray FromNSObjects (params NSObject [] items) => new NSArray { Items = items };
	}

	public class NSUrl : NSObject {
		readonly Uri uri;
		public NSUrl (string urlString) => uri = new Uri (urlString, UriKind.RelativeOrAbsolute);
		public string AbsoluteString => uri.OriginalString;
		public string Host => uri.IsAbsoluteUri ? uri.Host : null;
		public override string ToString () => AbsoluteString;
	}

	public class NSError : NSObject {
		public NSError (NSString domain, nint code)
		{
			Domain = domain.ToString ();
			Code = code;
		}
		public string Domain { get; }
		public nint Code { get; }
	}

	public class NSException : NSObject {
		/// <summary>
		/// This stub drops userInfo, while the platform's NSException keeps it as UserInfo.
		/// </summary>
		public NSException (string name, string reason, NSDictionary userInfo)
		{
			Name = name;
			Reason = reason;
		}
		public string Name { get; }
		public string Reason { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name, bool isWrapper) => Name = name;
		public string Name { get; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = true)]
	public sealed class ExportAttribute : Attribute {
		public ExportAttribute (string selector) => Selector = selector;
		public string Selector { get; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute {
		public bool Conditional { get; set; }
	}

	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class FieldAttribute : Attribute {
		public FieldAttribute (string symbolName, string libraryName) { }
	}

	[AttributeUsage (AttributeTargets.Interface | AttributeTargets.Class)]
	public sealed class ProtocolAttribute : Attribute {
		public string Name { get; set; }
		public Type WrapperType { get; set; }
	}
}

namespace CoreLocation {
	public struct CLLocationCoordinate2D {
		public double Latitude;
		public double Longitude;
	}

	public class CLLocation : Foundation.NSObject {
		public CLLocation (double latitude, double longitude) => Coordinate = new CLLocationCoordinate2D { Latitude = latitude, Longitude = longitude };
		public CLLocationCoordinate2D Coordinate { get; }
	}
}
