/*
 * Exposes the native framework's exported version symbols, looking each one up through the library
 * handle on every get.
 */
using System;
using Foundation;
using ObjCRuntime;
namespace Prisatix.MAUI.Binding.iOS {
	public static class Constants {
		// extern double Prisatix_FrameworkVersionNumber;
		[Field ("Prisatix_FrameworkVersionNumber", "Prisatix")]
		public static double Prisatix_FrameworkVersionNumber {
			get { return Dlfcn.GetDouble (Libraries.Prisatix.Handle, "Prisatix_FrameworkVersionNumber"); }
		}

		// extern const unsigned char[] Prisatix_FrameworkVersionString;
		[Field ("Prisatix_FrameworkVersionString", "Prisatix")]
		public static IntPtr Prisatix_FrameworkVersionString {
			// Returns the symbol's address, which is the start of the character array, not a
			// managed string.
			get { return Dlfcn.dlsym (Libraries.Prisatix.Handle, "Prisatix_FrameworkVersionString"); }
		}
	}
}
