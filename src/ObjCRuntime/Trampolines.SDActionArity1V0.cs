using System;

using Foundation;

namespace ObjCRuntime {

	static partial class Trampolines {

		internal static partial class SDActionArity1V0 {
			[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			internal unsafe static BlockLiteral CreateBlock (global::System.Action<bool> callback)
			{
				// The block's invoke pointer is Invoke, which fetches the callback back from the
				// block and calls it.
				delegate* unmanaged<IntPtr, byte, void> trampoline = &Invoke;
				return new BlockLiteral (trampoline, callback, typeof (SDActionArity1V0), nameof (Invoke));
			}
		}
	}
}
