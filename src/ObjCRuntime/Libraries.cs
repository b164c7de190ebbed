/*
 * Opens the native framework library on first use and keeps its handle for later symbol lookups.
 */
using System;

using Foundation;

namespace ObjCRuntime {
	[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	static class Libraries {
		
		public static class Prisatix	{
			public static readonly IntPtr Handle = Dlfcn.dlopen ("Prisatix", 0);
		}
	}
}
