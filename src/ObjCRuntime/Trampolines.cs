/*
 * Bridges Objective-C blocks that take one BOOL to Action<bool>, in both directions. Managed
 * callbacks become blocks that native code can call, and native blocks become managed delegates.
 */
using System;

using Foundation;

namespace ObjCRuntime {

	[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	static partial class Trampolines {

		internal static partial class SDActionArity1V0 {
			[Preserve (Conditional=true)]
			[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
			internal unsafe static void Invoke (IntPtr block, byte obj)
			{
				// Fetches the managed delegate stored in the block. A null result is ignored, so
				// the native call simply returns.
				var del = BlockLiteral.GetTarget<global::System.Action<bool>> (block);
				if (del is not null) {
					del (obj != 0);
				}
			}
			internal static BlockLiteral CreateNullableBlock (System.Action<bool> callback)
			{
				// A null callback yields an empty BlockLiteral, which native code sees as a nil
				// block.
				if (callback is null)
					return default (BlockLiteral);
				else
					return CreateBlock (callback);
			}
		}

		internal unsafe sealed class NIDActionArity1V0 : TrampolineBlockBase {
			DActionArity1V0 invoker;

			[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity1V0 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<DActionArity1V0> ();
			}

			[Preserve (Conditional=true)]
			[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public static unsafe global::System.Action<bool> Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				// If the block already wraps a managed delegate, that delegate is returned rather
				// than being wrapped a second time.
				return (global::System.Action<bool>) (TrampolineBlockBase.GetExistingManagedDelegate (block) ?? new NIDActionArity1V0 ((BlockLiteral *) block).Invoke);
			}

			[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (bool obj)
			{
				// Converts the bool to 1 or 0 for BOOL and passes the block pointer as the first
				// argument, as block invoke functions expect.
				invoker (BlockPointer, obj ? (byte) 1 : (byte) 0);
			}
		}

		[UnmanagedFunctionPointerAttribute (global::System.Runtime.InteropServices.CallingConvention.Cdecl), UserDelegateTypeAttribute (typeof (global::System.Action<bool>))]
		internal delegate void DActionArity1V0 (IntPtr block, byte obj);
		
	}
}
