/*
 * Reads the framework's exported version number and version string and checks that they agree.
 */
using System.Globalization;
using System.Runtime.InteropServices;
using Xunit;

namespace Prisatix.MAUI.Binding.iOS.Tests {
	public class ConstantsTests {
		[Fact]
		public void FrameworkVersionStringSaysTheVersionNumber ()
		{
			var number = Constants.Prisatix_FrameworkVersionNumber;
			var text = Marshal.PtrToStringUTF8 (Constants.Prisatix_FrameworkVersionString);

			Assert.True (number > 0);
			// The string must end with a dash, the number in invariant culture and a newline, so a
			// number of 12 needs "-12\n".
			Assert.EndsWith ("-" + number.ToString (CultureInfo.InvariantCulture) + "\n", text);
		}
	}
}
