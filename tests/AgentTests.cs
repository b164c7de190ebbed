/*
 * Tests drive the Prisatix agent and DTXAction through startup, flushing, visit ending and
 * shutdown, then check each call's returned status and which records Agent.Sent holds after a
 * flush. Start brings the shared agent up at the UserBehavior level, and Flush pushes pending
 * events before filtering the sent records. Most tests call Start first and then pick out their
 * own records by tag id, name or kind. One test can leave the agent shut down, so each test here
 * starts or shuts it down itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Foundation;
using Prisatix.Framework;
using Xunit;
using static Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode;

// The agent's state is process-wide.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Prisatix.MAUI.Binding.iOS.Tests {
	/// <summary>
	/// An empty subclass built with new instead of EnterActionWithName, so a test can check that
	/// inherited instance methods still report and leave under its own TagId.
	/// </summary>
	public class CheckoutAction : DTXAction {
	}

	public class AgentTests {
		/// <summary>
		/// Minimal startup settings are an application id and a beacon URL. Tests vary the URL
		/// because startup rejects a non-http scheme such as ftp.
		/// </summary>
		internal static NSMutableDictionary<NSString, NSObject> Config (string beaconUrl) => new NSMutableDictionary<NSString, NSObject> {
			{ new NSString ("DTXApplicationID"), new NSString ("app-1") },
			{ new NSString ("DTXBeaconURL"), new NSString (beaconUrl) },
		};

		/// <summary>
		/// Startup must return CaptureOn. The level is then reset to UserBehavior with no
		/// completion, so an Off or Performance level left by another test cannot hide records.
		/// </summary>
		internal static void Start ()
		{
			Assert.Equal (CaptureOn, Prisatix.StartupWithConfig (Config ("https://beacon.test/mbeacon")));
			Prisatix.SetDataCollectionLevel (Enums.Prisatix.DTX_DataCollectionLevel.UserBehavior, null);
		}

		/// <summary>
		/// FlushEvents must succeed before Agent.Sent is read.
		/// </summary>
		internal static List<CapturedRecord> Flush (Func<CapturedRecord, bool> which)
		{
			Assert.Equal (CaptureOn, Prisatix.FlushEvents ());
			return Agent.Sent.Where (which).ToList ();
		}

		[Fact]
		public void StartsFlushesEndsTheVisitAndShutsDown ()
		{
			Start ();
			// With the agent running, Start, FlushEvents and both EndVisit calls each report
			// CaptureOn.
			Assert.Equal (CaptureOn, Prisatix.Start ());
			Assert.Equal (CaptureOn, Prisatix.FlushEvents ());
			Assert.Equal (CaptureOn, Prisatix.EndVisit ());
			Assert.Equal (CaptureOn, DTXAction.EndVisit ());
			Assert.Equal ("PrisatixCommunicationProblemNotification", Prisatix.CommunicationProblemNotificationName);
			// Shutdown itself returns CaptureOff. Later calls fail with Error_NotInitialized, and
			// LastErrorCode and LastErrorMsg record that failure, with the message prefixed by the
			// selector.
			Assert.Equal (CaptureOff, Prisatix.Shutdown ());
			Assert.Equal (Error_NotInitialized, Prisatix.FlushEvents ());
			Assert.Equal ((int) Error_NotInitialized, Prisatix.LastErrorCode);
			Assert.StartsWith ("flushEvents:", Prisatix.LastErrorMsg);
			// Start with no settings brings capture back after a shutdown, as the final flush
			// shows.
			Assert.Equal (CaptureOn, Prisatix.Start ());
			Assert.Equal (CaptureOn, Prisatix.FlushEvents ());
		}

		[Fact]
		public void EntersLeavesAndCancelsActions ()
		{
			Start ();
			var root = DTXAction.EnterActionWithName ("load");
			var child = DTXAction.EnterActionWithName ("parse", root);
			// A child entered under root gets the next tag id, so a root of 12 gives a child of
			// 13.
			Assert.Equal (root.TagId + 1, child.TagId);
			Assert.Equal (CaptureOn, child.LeaveAction ());
			Assert.Equal (CaptureOn, root.CancelAction ());
			// The child's leave record carries its parent's TagId as its Value: a root of 12
			// yields a leave record with Value 12. Cancelling the root afterwards still leaves
			// that record to be sent.
			Assert.Equal (root.TagId, Flush (record => record.TagId == child.TagId).Single (record => record.Kind == "leave").Value);
		}

		[Fact]
		public void ReportsInsideAnActionArriveAsSent ()
		{
			Start ();
			var action = DTXAction.EnterActionWithName ("checkout");
			Assert.Equal (CaptureOn, action.ReportEventWithName ("paid"));
			// 5_000_000_000 does not fit in an int, so long reports must keep all 64 bits. 0.1 +
			// 0.2 is compared with the same expression, so the double must come back unchanged.
			Assert.Equal (CaptureOn, action.ReportValueWithName ("cents", 5_000_000_000L));
			Assert.Equal (CaptureOn, action.ReportValueWithName ("ratio", 0.1 + 0.2));
			Assert.Equal (CaptureOn, action.ReportValueWithName ("currency", "EUR"));
			Assert.Equal (CaptureOn, action.ReportErrorWithName ("declined", -42));
			Assert.Equal (CaptureOn, action.ReportErrorWithName ("thrown", new NSException ("NSRangeException", "index 3", null)));
			Assert.Equal (CaptureOn, action.ReportErrorWithName ("failed", new NSError (new NSString ("NSURLErrorDomain"), -1009)));

			// ToDictionary throws on a repeated key, which is why every report here has a distinct
			// name.
			var values = Flush (record => record.TagId == action.TagId).ToDictionary (record => record.Name, record => record.Value);
			// An event carries null, an NSException arrives as "name: reason" and an NSError as
			// "domain code". NSURLErrorDomain with -1009 therefore becomes "NSURLErrorDomain
			// -1009".
			Assert.Equal (new Dictionary<string, object> {
				["paid"] = null, ["cents"] = 5_000_000_000L, ["ratio"] = 0.1 + 0.2, ["currency"] = "EUR",
				["declined"] = -42, ["thrown"] = "NSRangeException: index 3", ["failed"] = "NSURLErrorDomain -1009",
			}, values);
		}

		[Fact]
		public void ReportsErrorsOutsideAnAction ()
		{
			Start ();
			Assert.Equal (CaptureOn, DTXAction.ClassReportErrorWithName ("outside-code", 7));
			Assert.Equal (CaptureOn, DTXAction.ClassReportErrorWithName ("outside-exception", new NSException ("E", "why", null)));
			Assert.Equal (CaptureOn, DTXAction.ClassReportErrorWithName ("outside-error", new NSError (new NSString ("D"), 3)));
			var records = Flush (record => record.Name is "outside-code" or "outside-exception" or "outside-error");
			Assert.Equal (new object [] { 7, "E: why", "D 3" }, records.Select (record => record.Value));
			// Errors reported on the class rather than on an action are sent with TagId 0.
			Assert.All (records, record => Assert.Equal (0, record.TagId));
		}

		[Fact]
		public void ReportsExternalCrashesAndErrors ()
		{
			Start ();
			// The crash call returns nothing, so only the error call's status is checked.
			DTXAction.ReportExternalCrashForPlatformType (Enums.Prisatix.DTXActionPlatformType.DTXActionPlatformFlutter, "js-crash", "null deref", "at main");
			Assert.Equal (CaptureOn, DTXAction.ReportExternalErrorForPlatformType (Enums.Prisatix.DTXActionPlatformType.DTXActionPlatformXamarin, "js-error", "E42", "bad input", "at parse"));
			var records = Flush (record => record.Name is "js-crash" or "js-error");
			// Each Value is a tuple that starts with a number for its platform type, 3 for the
			// Flutter crash and 2 for the Xamarin error, followed by the passed strings.
			Assert.Equal (new object [] { (3, "null deref", "at main"), (2, "E42", "bad input", "at parse") }, records.Select (record => record.Value));
		}

		[Fact]
		public void ASubclassReachesTheSameNativeMethodsThroughSuper ()
		{
			Start ();
			var action = new CheckoutAction ();
			Assert.Equal (CaptureOn, action.ReportValueWithName ("items", 3L));
			Assert.Equal (CaptureOn, action.LeaveAction ());
			// Once left, the action refuses reports with Error_ActionEnded. The refused event is
			// not sent, which leaves only the value and the leave, in that order.
			Assert.Equal (Error_ActionEnded, action.ReportEventWithName ("late"));
			Assert.Equal (new [] { "value", "leave" }, Flush (record => record.TagId == action.TagId).Select (record => record.Kind));
		}

		[Fact]
		public void NotStartedGivesNotInitialized ()
		{
			Start ();
			var action = DTXAction.EnterActionWithName ("before");
			// The action was entered while the agent ran. After Shutdown, its reports, class-level
			// errors, EndVisit and a second Shutdown all give Error_NotInitialized.
			Prisatix.Shutdown ();
			Assert.Equal (Error_NotInitialized, action.ReportEventWithName ("e"));
			Assert.Equal (Error_NotInitialized, DTXAction.ClassReportErrorWithName ("e", 1));
			Assert.Equal (Error_NotInitialized, Prisatix.EndVisit ());
			Assert.Equal (Error_NotInitialized, Prisatix.Shutdown ());
		}

		[Fact]
		public void StartupNeedsTheApplicationIdAndAnHttpBeaconUrl ()
		{
			// Shutting down first means the failed startup runs from the uninitialized state, and
			// the final FlushEvents shows the agent stays that way.
			Prisatix.Shutdown ();
			Assert.Equal (Error_InvalidParameter, Prisatix.StartupWithConfig (Config ("ftp://beacon.test")));
			Assert.Equal ((int) Error_InvalidParameter, Prisatix.LastErrorCode);
			Assert.Contains ("DTXBeaconURL", Prisatix.LastErrorMsg);
			Assert.Equal (Error_NotInitialized, Prisatix.FlushEvents ());

			var plist = Path.Combine (AppContext.BaseDirectory, "Info.plist");
			// Deleting the file gives the no-plist case, which fails with Error_InvalidParameter.
			// The written plist holds the same two keys as Config with an http URL, and that is
			// accepted.
			File.Delete (plist);
			Assert.Equal (Error_InvalidParameter, Prisatix.StartupWithInfoPlistSettings ());
			File.WriteAllText (plist, "<plist><dict><key>DTXApplicationID</key><string>app-2</string><key>DTXBeaconURL</key><string>http://beacon.test</string></dict></plist>");
			try {
				Assert.Equal (CaptureOn, Prisatix.StartupWithInfoPlistSettings ());
			} finally {
				// The finally removes the plist even when the assertion fails.
				File.Delete (plist);
			}
		}

		[Fact]
		public void LeftAndCancelledActionsRefuseReports ()
		{
			Start ();
			var left = DTXAction.EnterActionWithName ("left");
			var cancelled = DTXAction.EnterActionWithName ("cancelled");
			// This event was accepted, yet the empty flush below shows that cancelling drops
			// records already reported inside the action.
			Assert.Equal (CaptureOn, cancelled.ReportEventWithName ("dropped"));
			left.LeaveAction ();
			cancelled.CancelAction ();
			// A left action answers Error_ActionEnded and a cancelled one Error_ActionCancelled,
			// including for a repeated LeaveAction or CancelAction.
			Assert.Equal (Error_ActionEnded, left.ReportEventWithName ("e"));
			Assert.Equal (Error_ActionEnded, left.LeaveAction ());
			Assert.Equal (Error_ActionCancelled, cancelled.ReportValueWithName ("v", 1.5));
			Assert.Equal (Error_ActionCancelled, cancelled.CancelAction ());
			Assert.Empty (Flush (record => record.TagId == cancelled.TagId));
		}

		[Fact]
		public void EndingTheVisitLeavesOpenActions ()
		{
			Start ();
			var action = DTXAction.EnterActionWithName ("open");
			// Ending the visit ends the still-open action, so it then refuses reports.
			Assert.Equal (CaptureOn, DTXAction.EndVisit ());
			Assert.Equal (Error_ActionEnded, action.ReportEventWithName ("e"));
		}

		[Fact]
		public void EmptyNamesAreInvalidAndNullNamesThrow ()
		{
			Start ();
			var action = DTXAction.EnterActionWithName ("names");
			// An empty action name yields null rather than a throw. An empty event name gives
			// Error_InvalidParameter, with a message made of the selector followed by the reason.
			Assert.Null (DTXAction.EnterActionWithName (""));
			Assert.Equal (Error_InvalidParameter, action.ReportEventWithName (""));
			Assert.Equal ((int) Error_InvalidParameter, Prisatix.LastErrorCode);
			Assert.Equal ("reportEventWithName:: the name is empty", Prisatix.LastErrorMsg);
			// A null name or error object throws ArgumentNullException naming the parameter, and
			// no status is returned.
			Assert.Throws<ArgumentNullException> ("valueName", () => action.ReportValueWithName (null, 1L));
			Assert.Throws<ArgumentNullException> ("exception", () => DTXAction.ClassReportErrorWithName ("e", (NSException) null));
		}
	}
}
