/*
 * Declares typed P/Invoke entry points into the Objective-C runtime so that managed binding code
 * can send messages to native objects. Each extern method binds either objc_msgSend or
 * objc_msgSendSuper under a managed name that spells out its return and argument types. A separate
 * binding is needed per shape because the runtime function is called with the exact native
 * signature of the target method, and the marshaller needs one fixed signature per declaration.
 * Callers pass a receiver and a selector handle, then convert the raw result, such as a byte for
 * BOOL, into managed values.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using Foundation;
using ObjCRuntime;
namespace Prisatix.MAUI.Binding.iOS.ApiDefinition {
	static class Messaging {
		/// <summary>
		/// Absolute path of the Objective-C runtime dynamic library. Every DllImport in this class
		/// resolves its entry point from it, so all methods share this one native library.
		/// </summary>
		internal const string LIBOBJC_DYLIB = "/usr/lib/libobjc.dylib";
		/// <summary>
		/// Plain send with no arguments that returns a pointer-sized value. The receiver is the
		/// object handle and the selector is the registered selector handle.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public extern static IntPtr IntPtr_objc_msgSend (IntPtr receiever, IntPtr selector);

		/// <summary>
		/// The Super variants bind objc_msgSendSuper, whose first argument is not the object itself
		/// but a pointer to an objc_super structure. That structure names the object and the class
		/// whose superclass implementation should run, so a plain object handle passed here would
		/// be misread.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public extern static IntPtr IntPtr_objc_msgSendSuper (IntPtr receiever, IntPtr selector);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public extern static IntPtr IntPtr_objc_msgSend_IntPtr (IntPtr receiever, IntPtr selector, IntPtr arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public extern static IntPtr IntPtr_objc_msgSendSuper_IntPtr (IntPtr receiever, IntPtr selector, IntPtr arg1);

		/// <summary>
		/// Here int is 32 bits, so these bindings suit native methods that return a 32-bit int. A
		/// 64-bit native return read through them would lose its upper half.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static int int_objc_msgSend (IntPtr receiver, IntPtr selector);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static int int_objc_msgSendSuper (IntPtr receiver, IntPtr selector);
		/// <summary>
		/// Arguments are positional: the int comes first, followed by three object handles,
		/// matching a native method that takes four parameters in that order. Reordering the
		/// managed parameters would put values in the wrong registers or stack slots.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static void void_objc_msgSend_int_NativeHandle_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, int arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static void void_objc_msgSendSuper_int_NativeHandle_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, int arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static int int_objc_msgSend_int_NativeHandle_NativeHandle_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, int arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4, NativeHandle arg5);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static int int_objc_msgSendSuper_int_NativeHandle_NativeHandle_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, int arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4, NativeHandle arg5);

		/// <summary>
		/// NativeHandle is a pointer-sized wrapper around an object pointer, so these overloads
		/// pass and return native object references without a separate IntPtr conversion.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static NativeHandle NativeHandle_objc_msgSend_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static NativeHandle NativeHandle_objc_msgSend_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static int int_objc_msgSend_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static int int_objc_msgSendSuper_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1);

		/// <summary>
		/// long maps to a native 64-bit integer argument placed after the object handle.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static int int_objc_msgSend_NativeHandle_Int64 (IntPtr receiver, IntPtr selector, NativeHandle arg1, long arg2);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static int int_objc_msgSendSuper_NativeHandle_Int64 (IntPtr receiver, IntPtr selector, NativeHandle arg1, long arg2);

		/// <summary>
		/// Under the platform calling convention the double argument travels in a floating-point
		/// register. It therefore cannot share a binding with the integer-argument variants, even
		/// though the entry point is the same.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static int int_objc_msgSend_NativeHandle_Double (IntPtr receiver, IntPtr selector, NativeHandle arg1, double arg2);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static int int_objc_msgSendSuper_NativeHandle_Double (IntPtr receiver, IntPtr selector, NativeHandle arg1, double arg2);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static int int_objc_msgSend_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static int int_objc_msgSendSuper_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static int int_objc_msgSend_NativeHandle_int (IntPtr receiver, IntPtr selector, NativeHandle arg1, int arg2);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static int int_objc_msgSendSuper_NativeHandle_int (IntPtr receiver, IntPtr selector, NativeHandle arg1, int arg2);

		/// <summary>
		/// Objective-C BOOL is one byte, so booleans are returned as byte rather than marshalled as
		/// C# bool, whose default interop form is four bytes. A nonzero byte means true.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static byte bool_objc_msgSend (IntPtr receiver, IntPtr selector);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static byte bool_objc_msgSendSuper (IntPtr receiver, IntPtr selector);

		/// <summary>
		/// Boolean arguments likewise go in as a byte, 1 for true and 0 for false, the same
		/// conversion the trampoline code performs.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static void void_objc_msgSend_bool (IntPtr receiver, IntPtr selector, byte arg1);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static void void_objc_msgSendSuper_bool (IntPtr receiver, IntPtr selector, byte arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static void void_objc_msgSend_int (IntPtr receiver, IntPtr selector, int arg1);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static void void_objc_msgSendSuper_int (IntPtr receiver, IntPtr selector, int arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static int int_objc_msgSend_NativeHandle_Int64_Int64 (IntPtr receiver, IntPtr selector, NativeHandle arg1, long arg2, long arg3);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static int int_objc_msgSendSuper_NativeHandle_Int64_Int64 (IntPtr receiver, IntPtr selector, NativeHandle arg1, long arg2, long arg3);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static NativeHandle NativeHandle_objc_msgSend (IntPtr receiver, IntPtr selector);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static NativeHandle NativeHandle_objc_msgSendSuper (IntPtr receiver, IntPtr selector);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static byte bool_objc_msgSend_bool (IntPtr receiver, IntPtr selector, byte arg1);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static byte bool_objc_msgSendSuper_bool (IntPtr receiver, IntPtr selector, byte arg1);

		/// <summary>
		/// Long mixed signatures pass BOOL arguments as byte in the exact positions the native
		/// method declares them, here first and third. Every position must match, or the later
		/// handles are read from the wrong slots.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static byte bool_objc_msgSend_bool_NativeHandle_bool_NativeHandle_NativeHandle_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, byte arg1, NativeHandle arg2, byte arg3, NativeHandle arg4, NativeHandle arg5, NativeHandle arg6, NativeHandle arg7);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static byte bool_objc_msgSendSuper_bool_NativeHandle_bool_NativeHandle_NativeHandle_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, byte arg1, NativeHandle arg2, byte arg3, NativeHandle arg4, NativeHandle arg5, NativeHandle arg6, NativeHandle arg7);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static byte bool_objc_msgSend_bool_NativeHandle_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, byte arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static byte bool_objc_msgSendSuper_bool_NativeHandle_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, byte arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);

		/// <summary>
		/// Ten arguments: byte BOOLs sit in positions one and six, and object handles fill the
		/// rest.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static byte bool_objc_msgSend_bool_NativeHandle_NativeHandle_NativeHandle_NativeHandle_bool_NativeHandle_NativeHandle_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, byte arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4, NativeHandle arg5, byte arg6, NativeHandle arg7, NativeHandle arg8, NativeHandle arg9, NativeHandle arg10);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static byte bool_objc_msgSendSuper_bool_NativeHandle_NativeHandle_NativeHandle_NativeHandle_bool_NativeHandle_NativeHandle_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, byte arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4, NativeHandle arg5, byte arg6, NativeHandle arg7, NativeHandle arg8, NativeHandle arg9, NativeHandle arg10);

		/// <summary>
		/// These void bindings discard any native return value, so they suit only methods declared
		/// to return nothing.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static void void_objc_msgSend_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static void void_objc_msgSendSuper_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static byte bool_objc_msgSend_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static byte bool_objc_msgSendSuper_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static void void_objc_msgSend_int_NativeHandle (IntPtr receiver, IntPtr selector, int arg1, NativeHandle arg2);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static void void_objc_msgSendSuper_int_NativeHandle (IntPtr receiver, IntPtr selector, int arg1, NativeHandle arg2);

		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
		public extern static void void_objc_msgSend_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2);
		[DllImport (LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
		public extern static void void_objc_msgSendSuper_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2);

        /// <summary>
        /// Caches the assembly that contains this class in a static field, initialised once when
        /// the class is first used.
        /// </summary>
        internal static Assembly this_assembly = typeof (Messaging).Assembly;

	}
}
