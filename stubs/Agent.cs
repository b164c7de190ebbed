// Native Prisatix framework stand-in: the agent's classes, registered with the Objective-C runtime
// stand-in under their Objective-C names. All state is in memory and process-wide. Capture calls
// keep records; flushEvents writes each to standard output and moves it to Sent.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CoreLocation;
using Foundation;
using ObjCRuntime;

namespace Prisatix.Framework {
	/// <summary>A captured record: kind, the action's tag id (0 outside an action), name, the value as received.</summary>
	public sealed record CapturedRecord (string Kind, int TagId, string Name, object Value);

	[Register ("Prisatix", false)]
	public sealed unsafe class Agent {
		// The native DTX_StatusCode values.
		internal const int CaptureOff = 1, CaptureOn = 2, NotInitialized = -1, InvalidRange = -2, InvalidParameter = -5, ActionEnded = -6, ActionCancelled = -7;

		static readonly List<CapturedRecord> pending = new List<CapturedRecord> (), sent = new List<CapturedRecord> ();
		static bool started, crashReportingOptedIn, crashReplayOptedIn;
		static int visit, lastTagId, lastErrorCode, level = 2;
		static string lastErrorMsg, cookie;
		static NSDictionary beaconHeaders;
		static IReadOnlyDictionary<string, string> settings;
		internal static readonly List<AgentAction> Open = new List<AgentAction> ();

		public static IReadOnlyList<CapturedRecord> Sent => sent;

		internal static int NextTagId () => ++lastTagId;

		internal static int Fail (int code, string reason)
		{
			lastErrorCode = code;
			lastErrorMsg = $"{Dispatcher.CurrentSelector}: {reason}";
			return code;
		}

		/// <summary>The status of a capture call for that action and name, by the agent's state.</summary>
		internal static int Check (AgentAction action, string name) =>
			!started ? Fail (NotInitialized, "the agent is not started") :
			level == 0 ? CaptureOff :
			action is { Left: true } ? Fail (ActionEnded, "the action has ended") :
			action is { Cancelled: true } ? Fail (ActionCancelled, "the action was cancelled") :
			name == "" ? Fail (InvalidParameter, "the name is empty") :
			CaptureOn;

		internal static int Capture (string kind, AgentAction action, string name, object value)
		{
			var status = Check (action, name);
			if (status == CaptureOn)
				pending.Add (new CapturedRecord (kind, action?.TagId ?? 0, name, value));
			return status;
		}

		/// <summary>A request tag: the visit number, the action's tag id and the URL's host.</summary>
		internal static string Tag (AgentAction action, NSUrl url)
		{
			if (!started)
				Fail (NotInitialized, "the agent is not started");
			else if (url?.Host is null)
				Fail (InvalidParameter, "the URL has no host");
			else
				return $"{visit}-{action?.TagId ?? 0}-{url.Host}";
			return null;
		}

		internal static void Drop (int tagId) => pending.RemoveAll (record => record.TagId == tagId);

		static Dictionary<string, string> Strings (NSDictionary dictionary) =>
			dictionary?.ToDictionary (entry => entry.Key.ToString (), entry => (entry.Value as NSString)?.ToString ());

		static int Startup (IReadOnlyDictionary<string, string> config)
		{
			if (string.IsNullOrEmpty (config.GetValueOrDefault ("DTXApplicationID")))
				return Fail (InvalidParameter, "DTXApplicationID is missing");
			if (!Uri.TryCreate (config.GetValueOrDefault ("DTXBeaconURL"), UriKind.Absolute, out var beacon) || (beacon.Scheme != "http" && beacon.Scheme != "https"))
				return Fail (InvalidParameter, "DTXBeaconURL is not an absolute http or https URL");
			started = true;
			settings = config;
			visit++;
			return CaptureOn;
		}

		/// <summary>Starts the agent again with the settings it was last started with.</summary>
		[Export ("start")]
		static int Start () => settings is null ? Fail (NotInitialized, "the agent was never configured") : started ? CaptureOn : Startup (settings);

		[Export ("startupWithConfig:")]
		static int StartupWithConfig (NSDictionary config) => Startup (Strings (config));

		[Export ("startupWithInfoPlistSettings")]
		static int StartupWithInfoPlistSettings ()
		{
			var path = Path.Combine (AppContext.BaseDirectory, "Info.plist");
			if (!File.Exists (path))
				return Fail (InvalidParameter, $"there is no {path}");
			var keys = XDocument.Load (path).Root.Element ("dict")?.Elements ("key") ?? Enumerable.Empty<XElement> ();
			var config = new Dictionary<string, string> ();
			foreach (var key in keys)
				config [key.Value] = key.ElementsAfterSelf ().FirstOrDefault () is { Name.LocalName: "string" } value ? value.Value : null;
			return Startup (config);
		}

		[Export ("shutdown")]
		static int Shutdown ()
		{
			if (!started)
				return Fail (NotInitialized, "the agent is not started");
			started = false;
			return CaptureOff;
		}

		[Export ("flushEvents")]
		static int FlushEvents ()
		{
			if (!started)
				return Fail (NotInitialized, "the agent is not started");
			if (cookie != null)
				pending.Insert (0, new CapturedRecord ("cookie", 0, null, cookie));
			cookie = null;
			foreach (var record in pending) {
				var value = record.Value is IDictionary<string, string> map ? string.Join (", ", map) : record.Value;
				Console.WriteLine (FormattableString.Invariant ($"{record.Kind} tag={record.TagId} name={record.Name} value={value}"));
			}
			sent.AddRange (pending);
			pending.Clear ();
			return CaptureOn;
		}

		[Export ("endVisit")]
		internal static int EndVisit ()
		{
			if (!started)
				return Fail (NotInitialized, "the agent is not started");
			foreach (var action in Open.ToList ())
				action.LeaveAction ();
			Capture ("endVisit", null, null, visit++);
			return CaptureOn;
		}

		/// <summary>Crash reporting is available when it is asked for and opted in.</summary>
		[Export ("enableCrashReportingWithReport:")]
		[Export ("enableCrashReportingWithReport:victoryURL:victoryUserName:victoryUserEmail:")]
		[Export ("enableCrashReportingWithReport:quincyURL:quincyWaitUntilReachable:quincyUserId:quincyUserName:quincyContactEmail:quincyCrashDescription:")]
		[Export ("enableCrashReportingWithReport:hockeyAppIdentifier:hockeyWaitUntilReachable:hockeyUserId:hockeyUserName:hockeyContactEmail:hockeyCrashDescription:")]
		[Export ("enableCrashReportingWithReport:emailRecipients:emailSubject:emailMessage:emailFilename:sendAppleStyleReport:alertTitle:alertMessage:yesButtonText:noButtonText:")]
		static bool EnableCrashReporting (bool sendCrashReport) => sendCrashReport && crashReportingOptedIn;

		[Export ("crashReportingOptedIn")]
		static bool CrashReportingOptedIn () => crashReportingOptedIn;

		[Export ("setCrashReportingOptedIn:")]
		static void SetCrashReportingOptedIn (bool value) => crashReportingOptedIn = value;

		[Export ("identifyUser:")]
		static int IdentifyUser (string userId) => Capture ("user", null, userId, null);

		[Export ("identifyUser:parentAction:")]
		static int IdentifyUser (string userId, AgentAction parentAction) => Capture ("user", parentAction, userId, null);

		[Export ("setGpsLocation:")]
		static int SetGpsLocation (CLLocation location) => Capture ("location", null, null, (location.Coordinate.Latitude, location.Coordinate.Longitude));

		[Export ("sendEventWithName:attributes:")]
		static void SendEvent (string name, NSDictionary attributes) => Capture ("customEvent", null, name, Strings (attributes));

		[Export ("sendBizEventWithType:attributes:")]
		static void SendBizEvent (string type, NSDictionary attributes) => Capture ("bizEvent", null, type, Strings (attributes));

		[Export ("setBeaconHeaders:")]
		static bool SetBeaconHeaders (NSDictionary headers)
		{
			beaconHeaders = headers;
			return true;
		}

		[Export ("init")]
		Agent Init () => this;

		/// <summary>An instance method, as the native framework declares it.</summary>
		[Export ("beaconHeaders")]
		NSDictionary BeaconHeaders () => beaconHeaders;

		/// <summary>The cookie goes with the next flush.</summary>
		[Export ("setMonitorCookie:")]
		static void SetMonitorCookie (string cookieString) => cookie = cookieString;

		/// <summary>Runs a completion block through its invoke pointer; a null block or default(BlockLiteral) is nil.</summary>
		static void Complete (IntPtr block, bool value)
		{
			if (block != IntPtr.Zero && *(IntPtr*) block != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, byte, void>) *(IntPtr*) block) (block, value ? (byte) 1 : (byte) 0);
		}

		[Export ("dataCollectionLevel")]
		static int DataCollectionLevel () => level;

		[Export ("setDataCollectionLevel:completion:")]
		static void SetDataCollectionLevel (int dataCollectionLevel, IntPtr completion)
		{
			var valid = dataCollectionLevel is >= 0 and <= 2;
			if (valid)
				level = dataCollectionLevel;
			else
				Fail (InvalidRange, $"{dataCollectionLevel} is not a data collection level");
			Complete (completion, valid);
		}

		[Export ("userPrivacyOptions")]
		static AgentPrivacyOptions UserPrivacyOptions () => new AgentPrivacyOptions {
			Level = level, CrashReporting = crashReportingOptedIn, CrashReplay = crashReplayOptedIn, Locale = CultureInfo.CurrentCulture.Name,
		};

		[Export ("applyUserPrivacyOptions:completion:")]
		static void ApplyUserPrivacyOptions (AgentPrivacyOptions options, IntPtr completion)
		{
			(level, crashReportingOptedIn, crashReplayOptedIn) = (options.Level, options.CrashReporting, options.CrashReplay);
			Complete (completion, true);
		}

		[Export ("getRequestTagHeader")]
		static string RequestTagHeader () => "x-prisatix";

		[Export ("getRequestTagValueForURL:")]
		static string RequestTagValue (NSUrl url) => Tag (Open.LastOrDefault (), url);

		[Export ("lastErrorCode")]
		static int LastErrorCode () => lastErrorCode;

		[Export ("lastErrorMsg")]
		static string LastErrorMsg () => lastErrorMsg;

		[Export ("getCommunicationProblemNotificationName")]
		static string CommunicationProblemNotificationName () => "PrisatixCommunicationProblemNotification";
	}

	[Register ("DTXAction", false)]
	sealed class AgentAction {
		string name;
		int parentTagId;

		internal int TagId { get; private set; }
		internal bool Left { get; private set; }
		internal bool Cancelled { get; private set; }

		[Export ("init")]
		AgentAction Init ()
		{
			TagId = Agent.NextTagId ();
			Agent.Open.Add (this);
			return this;
		}

		[Export ("enterActionWithName:")]
		static AgentAction Enter (string name) => Enter (name, null);

		/// <summary>A new action with the next tag id; it keeps its parent's tag id.</summary>
		[Export ("enterActionWithName:parentAction:")]
		static AgentAction Enter (string name, AgentAction parent)
		{
			if (name == "") {
				Agent.Fail (Agent.InvalidParameter, "the name is empty");
				return null;
			}
			return new AgentAction { name = name, parentTagId = parent?.TagId ?? 0 }.Init ();
		}

		[Export ("tagId")]
		int GetTagId () => TagId;

		/// <summary>Captures the leave, with the parent's tag id as its value.</summary>
		[Export ("leaveAction")]
		internal int LeaveAction ()
		{
			var status = Agent.Capture ("leave", this, name, parentTagId);
			if (status > 0) {
				Left = true;
				Agent.Open.Remove (this);
			}
			return status;
		}

		/// <summary>Drops the action's records.</summary>
		[Export ("cancelAction")]
		int CancelAction ()
		{
			var status = Agent.Check (this, name);
			if (status > 0) {
				Cancelled = true;
				Agent.Open.Remove (this);
				Agent.Drop (TagId);
			}
			return status;
		}

		[Export ("getTagForURL:")]
		string GetTagForURL (NSUrl url) => Agent.Tag (this, url);

		[Export ("reportEventWithName:")]
		int ReportEvent (string name) => Agent.Capture ("event", this, name, null);

		[Export ("reportValueWithName:intValue:")]
		int ReportValue (string name, long value) => Agent.Capture ("value", this, name, value);

		[Export ("reportValueWithName:doubleValue:")]
		int ReportValue (string name, double value) => Agent.Capture ("value", this, name, value);

		[Export ("reportValueWithName:stringValue:")]
		int ReportValue (string name, string value) => Agent.Capture ("value", this, name, value);

		[Export ("reportErrorWithName:errorValue:")]
		int ReportError (string name, int value) => Agent.Capture ("error", this, name, value);

		[Export ("reportErrorWithName:exception:")]
		int ReportError (string name, NSException exception) => Agent.Capture ("error", this, name, Describe (exception));

		[Export ("reportErrorWithName:error:")]
		int ReportError (string name, NSError error) => Agent.Capture ("error", this, name, Describe (error));

		[Export ("reportErrorWithName:errorValue:")]
		static int ClassReportError (string name, int value) => Agent.Capture ("error", null, name, value);

		[Export ("reportErrorWithName:exception:")]
		static int ClassReportError (string name, NSException exception) => Agent.Capture ("error", null, name, Describe (exception));

		[Export ("reportErrorWithName:error:")]
		static int ClassReportError (string name, NSError error) => Agent.Capture ("error", null, name, Describe (error));

		[Export ("reportExternalCrashForPlatformType:crashName:reason:stacktrace:")]
		static void ReportExternalCrash (int platformType, string crashName, string reason, string stacktrace) =>
			Agent.Capture ("externalCrash", null, crashName, (platformType, reason, stacktrace));

		[Export ("reportExternalErrorForPlatformType:errorName:errorValue:reason:stacktrace:")]
		static int ReportExternalError (int platformType, string errorName, string errorValue, string reason, string stacktrace) =>
			Agent.Capture ("externalError", null, errorName, (platformType, errorValue, reason, stacktrace));

		[Export ("endVisit")]
		static int EndVisit () => Agent.EndVisit ();

		static string Describe (NSException exception) => $"{exception.Name}: {exception.Reason}";

		static string Describe (NSError error) => $"{error.Domain} {error.Code}";
	}

	[Register ("_TtC9Prisatix22DTXUserPrivacyOptions", false)]
	sealed class AgentPrivacyOptions {
		internal int Level;
		internal bool CrashReporting, CrashReplay;
		internal string Locale;

		[Export ("currentLocale")]
		string CurrentLocale () => Locale;

		[Export ("dataCollectionLevel")]
		int DataCollectionLevel () => Level;

		[Export ("setDataCollectionLevel:")]
		void SetDataCollectionLevel (int value) => Level = value;

		[Export ("crashReportingOptedIn")]
		bool CrashReportingOptedIn () => CrashReporting;

		[Export ("setCrashReportingOptedIn:")]
		void SetCrashReportingOptedIn (bool value) => CrashReporting = value;

		[Export ("crashReplayOptedIn")]
		bool CrashReplayOptedIn () => CrashReplay;

		[Export ("setCrashReplayOptedIn:")]
		void SetCrashReplayOptedIn (bool value) => CrashReplay = value;
	}

	[Register ("DTXWebRequestTiming", false)]
	sealed class AgentWebRequestTiming {
		string tag;
		NSUrl url;
		Stopwatch watch;

		[Export ("getDTXWebRequestTiming:requestUrl:")]
		static AgentWebRequestTiming Get (string tag, NSUrl url) => new AgentWebRequestTiming { tag = tag, url = url };

		[Export ("startWebRequestTiming")]
		int Start ()
		{
			watch = Stopwatch.StartNew ();
			return Agent.CaptureOn;
		}

		[Export ("stopWebRequestTiming:")]
		int Stop (string errorCode) => Stop (errorCode, 0, 0);

		/// <summary>Captures tag, URL, status code, bytes sent and received, and the duration in milliseconds.</summary>
		[Export ("stopWebRequestTiming:bytesSent:bytesReceived:")]
		int Stop (string statusCode, long bytesSent, long bytesReceived)
		{
			if (watch is null)
				return Agent.Fail (Agent.InvalidParameter, "the timing was not started");
			var status = Agent.Capture ("webRequest", null, tag, (url?.AbsoluteString, statusCode, bytesSent, bytesReceived, watch.ElapsedMilliseconds));
			watch = null;
			return status;
		}
	}
}
