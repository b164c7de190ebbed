using System;
using Foundation;
using ObjCRuntime;
using Prisatix.MAUI.Binding.iOS.Enums.Prisatix;
using CoreLocation;

namespace Prisatix.MAUI.Binding.iOS {

	// @interface Prisatix : NSObject
	[BaseType (typeof(NSObject), Name = "Prisatix")]
	interface Prisatix
	{
		// +(BOOL)enableCrashReportingWithReport:(BOOL)sendCrashReport victoryURL:(NSString * _Nonnull)serverURL victoryUserName:(NSString * _Nullable)userName victoryUserEmail:(NSString * _Nullable)userEmail __attribute__((deprecated("enableCrashReportingWithReport:victoryURL:victoryUserName:victoryUserEmail: is deprecated, use call enableCrashReportingWithReport:sendCrashReport -> BOOL instead.")));
		[Static]
		[Export ("enableCrashReportingWithReport:victoryURL:victoryUserName:victoryUserEmail:")]
		bool EnableCrashReportingWithReport (bool sendCrashReport, string serverURL, [NullAllowed] string userName, [NullAllowed] string userEmail);

		// +(BOOL)enableCrashReportingWithReport:(BOOL)sendCrashReport quincyURL:(NSString * _Nonnull)serverURL quincyWaitUntilReachable:(BOOL)waitUntilReachable quincyUserId:(NSString * _Nullable)userId quincyUserName:(NSString * _Nullable)userName quincyContactEmail:(NSString * _Nullable)contactEmail quincyCrashDescription:(NSString * _Nullable)description;
		[Static]
		[Export ("enableCrashReportingWithReport:quincyURL:quincyWaitUntilReachable:quincyUserId:quincyUserName:quincyContactEmail:quincyCrashDescription:")]
		bool ClassEnableCrashReportingWithReport (bool sendCrashReport, string serverURL, bool waitUntilReachable, [NullAllowed] string userId, [NullAllowed] string userName, [NullAllowed] string contactEmail, [NullAllowed] string description);

		// +(BOOL)enableCrashReportingWithReport:(BOOL)sendCrashReport;
		[Static]
		[Export ("enableCrashReportingWithReport:")]
		bool EnableCrashReportingWithReport (bool sendCrashReport);

		// +(BOOL)enableCrashReportingWithReport:(BOOL)sendCrashReport emailRecipients:(NSArray * _Nullable)recipients emailSubject:(NSString * _Nullable)subject emailMessage:(NSString * _Nullable)message emailFilename:(NSString * _Nullable)filename sendAppleStyleReport:(BOOL)sendAppleStyleReport alertTitle:(NSString * _Nullable)alertTitle alertMessage:(NSString * _Nullable)alertMessage yesButtonText:(NSString * _Nullable)yesButtonText noButtonText:(NSString * _Nullable)noButtonText;
		[Static]
		[Export ("enableCrashReportingWithReport:emailRecipients:emailSubject:emailMessage:emailFilename:sendAppleStyleReport:alertTitle:alertMessage:yesButtonText:noButtonText:")]
		bool EnableCrashReportingWithReport (bool sendCrashReport, [NullAllowed] NSObject[] recipients, [NullAllowed] string subject, [NullAllowed] string message, [NullAllowed] string filename, bool sendAppleStyleReport, [NullAllowed] string alertTitle, [NullAllowed] string alertMessage, [NullAllowed] string yesButtonText, [NullAllowed] string noButtonText);

		// +(BOOL)enableCrashReportingWithReport:(BOOL)sendCrashReport hockeyAppIdentifier:(NSString * _Nonnull)appIdentifier hockeyWaitUntilReachable:(BOOL)waitUntilReachable hockeyUserId:(NSString * _Nullable)userId hockeyUserName:(NSString * _Nullable)userName hockeyContactEmail:(NSString * _Nullable)contactEmail hockeyCrashDescription:(NSString * _Nullable)description __attribute__((deprecated("enableCrashReportingWithReport:hockeyAppIdentifier:hockeyWaitUntilReachable:hockeyUserId:hockeyUserName:hockeyContactEmail:hockeyCrashDescription: is deprecated, use call enableCrashReportingWithReport:sendCrashReport -> BOOL instead.")));
		[Static]
		[Export ("enableCrashReportingWithReport:hockeyAppIdentifier:hockeyWaitUntilReachable:hockeyUserId:hockeyUserName:hockeyContactEmail:hockeyCrashDescription:")]
		bool EnableCrashReportingWithReport (bool sendCrashReport, string appIdentifier, bool waitUntilReachable, [NullAllowed] string userId, [NullAllowed] string userName, [NullAllowed] string contactEmail, [NullAllowed] string description);

		// -(NSDictionary<NSString *,NSString *> * _Nullable)beaconHeaders __attribute__((warn_unused_result("")));
		[Export ("beaconHeaders")]
		[return: NullAllowed]
		NSDictionary<NSString, NSString> BeaconHeaders { get; }

		// +(BOOL)setBeaconHeaders:(NSDictionary<NSString *,id> * _Nonnull)beaconHeaders;
		[Static]
		[Export ("setBeaconHeaders:")]
		bool SetBeaconHeaders ([NullAllowed] NSDictionary<NSString, NSString> beaconHeaders);

		// +(BOOL)sendEventWithName:(NSString * _Nonnull)name attributes:(NSMutableDictionary<NSString *,id> * _Nullable)attributes;
		[Static]
		[Export ("sendEventWithName:attributes:")]
		void SendEventWithName (string name, [NullAllowed] NSMutableDictionary<NSString, NSObject> attributes);

		// +(BOOL)sendBizEventWithType:(NSString * _Nonnull)type attributes:(NSMutableDictionary<NSString *,id> * _Nullable)attributes;
		[Static]
		[Export ("sendBizEventWithType:attributes:")]
		void SendBizEventWithType (string type, [NullAllowed] NSMutableDictionary<NSString, NSObject> attributes);

		// +(void)applyUserPrivacyOptions:(DTXUserPrivacyOptions * _Nonnull)userOptions completion:(void (^ _Nullable)(BOOL))completion;
		[Static]
		[Export ("applyUserPrivacyOptions:completion:")]
		unsafe void ApplyUserPrivacyOptions (DTXUserPrivacyOptions userOptions, [NullAllowed] Action<bool> completion);

		// +(NSString * _Null_unspecified)getCommunicationProblemNotificationName;
		[Static]
		[Export ("getCommunicationProblemNotificationName")]
		[return: NullAllowed]
		string CommunicationProblemNotificationName { get; }

		// +(BOOL)crashReportingOptedIn;
		[Static]
		[Export ("crashReportingOptedIn")]
		bool CrashReportingOptedIn { get; [Export ("setCrashReportingOptedIn:")] set; }

		// +(void)setDataCollectionLevel:(DTX_DataCollectionLevel)dataCollectionLevel completion:(void (^ _Nullable)(BOOL))completion;
		[Static]
		[Export ("setDataCollectionLevel:completion:")]
		void SetDataCollectionLevel (DTX_DataCollectionLevel dataCollectionLevel, [NullAllowed] Action<bool> completion);

		// +(DTX_DataCollectionLevel)dataCollectionLevel;
		[Static]
		[Export ("dataCollectionLevel")]
		DTX_DataCollectionLevel DataCollectionLevel { get; }

		// +(DTX_StatusCode)shutdown;
		[Static]
		[Export ("shutdown")]
		DTX_StatusCode Shutdown ();

		// +(DTX_StatusCode)flushEvents;
		[Static]
		[Export ("flushEvents")]
		DTX_StatusCode FlushEvents ();

		// +(DTX_StatusCode)startupWithConfig:(NSMutableDictionary * _Nonnull)config;
		[Static]
		[Export ("startupWithConfig:")]
		DTX_StatusCode StartupWithConfig (NSMutableDictionary<NSString, NSObject> config);

		// +(DTX_StatusCode)identifyUser:(NSString * _Nullable)userId;
		[Static]
		[Export ("identifyUser:")]
		DTX_StatusCode IdentifyUser ([NullAllowed] string userId);

		// +(DTX_StatusCode)identifyUser:(NSString * _Nullable)userId parentAction:(DTXAction * _Nonnull)parentAction;
		[Static]
		[Export ("identifyUser:parentAction:")]
		DTX_StatusCode IdentifyUser ([NullAllowed] string userId, [NullAllowed] DTXAction parentAction);

		// +(DTX_StatusCode)setGpsLocation:(CLLocation * _Nonnull)gpsLocation;
		[Static]
		[Export ("setGpsLocation:")]
		DTX_StatusCode SetGpsLocation (CLLocation gpsLocation);

		// +(DTXUserPrivacyOptions * _Nonnull)userPrivacyOptions;
		[Static]
		[Export ("userPrivacyOptions")]
		DTXUserPrivacyOptions UserPrivacyOptions ();

		// +(DTX_StatusCode)endVisit;
		[Static]
		[Export ("endVisit")]
		DTX_StatusCode EndVisit ();

		// +(DTX_StatusCode)start;
		[Static]
		[Export ("start")]
		DTX_StatusCode Start ();

		// +(DTX_StatusCode)startupWithInfoPlistSettings;
		[Static]
		[Export ("startupWithInfoPlistSettings")]
		DTX_StatusCode StartupWithInfoPlistSettings ();

		// +(DTX_StatusCode)lastErrorCode;
		[Static]
		[Export ("lastErrorCode")]
		int LastErrorCode { get; }

		// +(NSString * _Nullable)lastErrorMsg;
		[Static]
		[Export ("lastErrorMsg")]
		[return: NullAllowed]
		string LastErrorMsg { get; }

		// +(void)setMonitorCookie:(NSString * _Nonnull)cookieString;
		[Static]
		[Export ("setMonitorCookie:")]
		void SetMonitorCookie (string cookieString);

		// +(NSString * _Nullable)getRequestTagHeader;
		[Static]
		[Export ("getRequestTagHeader")]
		[return: NullAllowed]
		string RequestTagHeader { get; }

		// +(NSString * _Nullable)getRequestTagValueForURL:(NSURL * _Nonnull)url;
		[Static]
		[Export ("getRequestTagValueForURL:")]
		[return: NullAllowed]
		string GetRequestTagValueForURL ([NullAllowed] NSUrl url);
	}

	// @interface DTXAction : NSObject
	[BaseType (typeof(NSObject), Name = "_TtC9Prisatix9DTXAction")]
	interface DTXAction
	{
	}

	// @interface DTXUserPrivacyOptions : NSObject
	[BaseType (typeof(NSObject), Name = "_TtC9Prisatix22DTXUserPrivacyOptions")]
	partial interface DTXUserPrivacyOptions
	{
		// @property (readonly, nonatomic, copy) NSString * _Null_unspecified currentLocale;
		[Export ("currentLocale")]
		string CurrentLocale { get; }
	}
}
