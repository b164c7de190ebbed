using Foundation;
using ObjCRuntime;

namespace Prisatix.MAUI.Binding.iOS.Enums.Prisatix {
	// typedef SWIFT_ENUM_NAMED(NSInteger, DTXActionPlatformType, "DTXActionPlatformType", open) {
	public enum DTXActionPlatformType : int
	{
		/// <summary>
		/// Numbering starts at 1 and must match the native Swift enum.
		/// </summary>
		DTXActionPlatformJavaScript = 1,
		DTXActionPlatformXamarin = 2,
		DTXActionPlatformFlutter = 3,
	}

	// Internal common codes
	//     DTX_CaptureOff, DTX_CaptureOn
	// Internal error codes
	//     Errors SHOULD be in the range of -1..-10000,
	//     DTX_CrashReportingAvailable, DTX_CrashReportingUnavailable
	public enum DTX_StatusCode : int
	{
		/// <summary>
		/// Values must match the native agent's integers, because native results arrive as these
		/// raw numbers. Positive codes report state and negative codes report failures.
		/// </summary>
		CaptureOff = 1,
		CaptureOn = 2,
		CrashReportingUnavailable = 4,
		CrashReportingAvailable = 5,
		Error_NotInitialized = -1,
		Error_InvalidRange = -2,
		Error_InternalError = -3,
		Error_ActionNotFound = -4,
		Error_InvalidParameter = -5,
		Error_ActionEnded = -6,
		Error_ActionCancelled = -7,
		ReportErrorOff = -8,
		TruncatedEventName = -9,
		CrashReportInvalid = -10,
		TruncatedUserId = -11,
	}

	public enum DTX_DataCollectionLevel : int
	{
		/// <summary>
		/// Levels rise from Off to UserBehavior, and each number is passed to the native setter
		/// unchanged.
		/// </summary>
		Off = 0,
		Performance = 1,
		UserBehavior = 2,
	}
}
