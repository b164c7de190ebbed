using Foundation;
using ObjCRuntime;
using CoreGraphics;
using CoreFoundation;

namespace Prisatix.MAUI.Binding.iOS
{
	// @interface DTXUserPrivacyOptions : NSObject
	[Protocol (Name = "DTXUserPrivacyOptions")]
	partial interface DTXUserPrivacyOptions
	{
		// -(void)setCrashReplayOptedIn:(BOOL)crashReplayOptedIn;
		// -(BOOL)crashReplayOptedIn __attribute__((warn_unused_result("")));
		[Export ("crashReplayOptedIn")]
		bool CrashReplayOptedIn { get; set; }

		// -(void)setCrashReportingOptedIn:(BOOL)crashReportingOptedIn;
		// -(BOOL)crashReportingOptedIn __attribute__((warn_unused_result("")));
		[Export ("crashReportingOptedIn")]
		bool CrashReportingOptedIn { get; set; }

		// -(void)setDataCollectionLevel:(enum DTX_DataCollectionLevel)dataCollectionLevel;
		// -(enum DTX_DataCollectionLevel)dataCollectionLevel __attribute__((warn_unused_result("")));
		[Export ("dataCollectionLevel")]
		Enums.Prisatix.DTX_DataCollectionLevel DataCollectionLevel { get; set; }
	}

	// @interface DTXWebRequestTiming : NSObject
	[BaseType (typeof(NSObject))]
	interface DTXWebRequestTiming
	{
		// +(DTXWebRequestTiming * _Nonnull)getDTXWebRequestTiming:(NSString * _Nonnull)requestTagString requestUrl:(NSURL * _Nonnull)requestUrl __attribute__((warn_unused_result("")));
		[Static]
		[Export ("getDTXWebRequestTiming:requestUrl:")]
		DTXWebRequestTiming GetDTXWebRequestTiming (string requestTagString, [NullAllowed] NSUrl requestUrl);

		// -(enum DTX_StatusCode)startWebRequestTiming __attribute__((warn_unused_result("")));
		[Export ("startWebRequestTiming")]
		Enums.Prisatix.DTX_StatusCode StartWebRequestTiming ();

		// -(enum DTX_StatusCode)stopWebRequestTiming:(NSString * _Nullable)errorCode __attribute__((warn_unused_result("")));
		[Export ("stopWebRequestTiming:")]
		Enums.Prisatix.DTX_StatusCode StopWebRequestTiming ([NullAllowed] string errorCode);

		// -(enum DTX_StatusCode)stopWebRequestTiming:(NSString * _Nullable)statusCode bytesSent:(int64_t)bytesSent bytesReceived:(int64_t)bytesReceived __attribute__((warn_unused_result("")));
		[Export ("stopWebRequestTiming:bytesSent:bytesReceived:")]
		Enums.Prisatix.DTX_StatusCode StopWebRequestTiming ([NullAllowed] string statusCode, long bytesSent, long bytesReceived);
	}
}
