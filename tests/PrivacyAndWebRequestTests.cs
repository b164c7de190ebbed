/*
 * Tests data collection levels, user privacy options, and web request tagging and timing against
 * the shared agent. Options from UserPrivacyOptions act as a snapshot that changes the agent only
 * when passed to ApplyUserPrivacyOptions. A tag built for a URL carries the open action's TagId. A
 * DTXWebRequestTiming made from that tag sends a record named by it once started and stopped.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Foundation;
using Xunit;
using static Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_DataCollectionLevel;
using static Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode;
using static Prisatix.MAUI.Binding.iOS.Tests.AgentTests;

namespace Prisatix.MAUI.Binding.iOS.Tests {
	public class PrivacyAndWebRequestTests {
		[Fact]
		public void AppliesPrivacyOptionsAndTheDataCollectionLevel ()
		{
			Start ();
			var completions = new List<bool> ();
			// Each successful level change or apply passes true to the completion, so the two
			// calls collect two trues.
			Prisatix.SetDataCollectionLevel (Performance, completions.Add);
			Assert.Equal (Performance, Prisatix.DataCollectionLevel);

			var options = Prisatix.UserPrivacyOptions ();
			Assert.Equal (CultureInfo.CurrentCulture.Name, options.CurrentLocale);
			Assert.Equal (Performance, options.DataCollectionLevel);
			options.DataCollectionLevel = UserBehavior;
			options.CrashReportingOptedIn = true;
			options.CrashReplayOptedIn = true;
			// Changing the options object leaves the agent at Performance until the options are
			// applied.
			Assert.Equal (Performance, Prisatix.DataCollectionLevel);

			Prisatix.ApplyUserPrivacyOptions (options, completions.Add);
			Assert.Equal (UserBehavior, Prisatix.DataCollectionLevel);
			Assert.True (Prisatix.CrashReportingOptedIn);
			Assert.True (Prisatix.UserPrivacyOptions ().CrashReplayOptedIn);
			Assert.Equal (new [] { true, true }, completions);
		}

		[Fact]
		public void ALevelOutOfRangeChangesNothingAndANullCompletionIsAccepted ()
		{
			Start ();
			var completions = new List<bool> ();
			// Level 3 is outside the enum's range. The completion gets false, Error_InvalidRange
			// is recorded, and the level stays at UserBehavior from Start.
			Prisatix.SetDataCollectionLevel ((Enums.Prisatix.DTX_DataCollectionLevel) 3, completions.Add);
			Assert.Equal (new [] { false }, completions);
			Assert.Equal (UserBehavior, Prisatix.DataCollectionLevel);
			Assert.Equal ((int) Error_InvalidRange, Prisatix.LastErrorCode);

			// A null completion is accepted, and applying unchanged options keeps the Performance
			// level.
			Prisatix.SetDataCollectionLevel (Performance, null);
			Prisatix.ApplyUserPrivacyOptions (Prisatix.UserPrivacyOptions (), null);
			Assert.Equal (Performance, Prisatix.DataCollectionLevel);
		}

		[Fact]
		public void LevelOffCapturesNothing ()
		{
			Start ();
			var action = DTXAction.EnterActionWithName ("private");
			// At Off, calls return CaptureOff instead of failing. The finally restores
			// UserBehavior so later tests sharing the agent still capture.
			Prisatix.SetDataCollectionLevel (Off, null);
			try {
				Assert.Equal (CaptureOff, action.ReportEventWithName ("e"));
				Assert.Equal (CaptureOff, Prisatix.IdentifyUser ("carol"));
				Assert.Equal (CaptureOff, action.LeaveAction ());
			} finally {
				Prisatix.SetDataCollectionLevel (UserBehavior, null);
			}
			// Nothing from the action or the user name was sent.
			Assert.Empty (Flush (record => record.TagId == action.TagId || record.Name == "carol"));
		}

		[Fact]
		public void TheExtensionMethodsReadAndWriteTheSameValuesAsTheProperties ()
		{
			// This test calls no Start; it only reads and writes the options object.
			var options = Prisatix.UserPrivacyOptions ();
			IDTXUserPrivacyOptions protocol = options;
			// Writes through the interface extension methods show on the properties, and property
			// writes show through the extension getters.
			protocol.SetCrashReplayOptedIn (true);
			protocol.SetCrashReportingOptedIn (false);
			protocol.SetDataCollectionLevel (Off);
			Assert.Equal ((true, false, Off), (options.CrashReplayOptedIn, options.CrashReportingOptedIn, options.DataCollectionLevel));
			options.CrashReplayOptedIn = false;
			options.CrashReportingOptedIn = true;
			options.DataCollectionLevel = Performance;
			Assert.Equal ((false, true, Performance), (protocol.GetCrashReplayOptedIn (), protocol.GetCrashReportingOptedIn (), protocol.GetDataCollectionLevel ()));
		}

		[Fact]
		public void TagsAndTimesAWebRequest ()
		{
			Start ();
			var action = DTXAction.EnterActionWithName ("fetch cart");
			var url = new NSUrl ("https://api.shop.test/cart?id=1");
			Assert.Equal ("x-prisatix", Prisatix.RequestTagHeader);
			var tag = Prisatix.GetRequestTagValueForURL (url);
			// The tag ends with the open action's TagId and the host, without path or query, so a
			// TagId of 7 gives "-7-api.shop.test". The action's own GetTagForURL returns the same
			// tag.
			Assert.EndsWith ($"-{action.TagId}-api.shop.test", tag);
			Assert.Equal (tag, action.GetTagForURL (url));

			var timing = DTXWebRequestTiming.GetDTXWebRequestTiming (tag, url);
			Assert.Equal (CaptureOn, timing.StartWebRequestTiming ());
			// 5_000_000_000 bytes sent exceeds the int range. The record's Value is a five-field
			// tuple of URL, status, bytes sent, bytes received and a last field the test ignores.
			Assert.Equal (CaptureOn, timing.StopWebRequestTiming ("200", 5_000_000_000L, 4096));
			var (sentUrl, status, bytesSent, bytesReceived, _) = ((string, string, long, long, long)) Flush (record => record.Name == tag).Single ().Value;
			Assert.Equal (("https://api.shop.test/cart?id=1", "200", 5_000_000_000L, 4096L), (sentUrl, status, bytesSent, bytesReceived));
		}

		[Fact]
		public void AStopNeedsAStartAndATagNeedsTheAgent ()
		{
			Start ();
			var url = new NSUrl ("http://cdn.test/a.png");
			var timing = DTXWebRequestTiming.GetDTXWebRequestTiming ("t-1", url);
			// Stopping before a start gives Error_InvalidParameter, and so does a second stop
			// after a matched start and stop.
			Assert.Equal (Error_InvalidParameter, timing.StopWebRequestTiming ("-1009"));
			timing.StartWebRequestTiming ();
			Assert.Equal (CaptureOn, timing.StopWebRequestTiming ("-1009"));
			Assert.Equal (Error_InvalidParameter, timing.StopWebRequestTiming ("-1009"));

			Prisatix.Shutdown ();
			// With the agent shut down, no tag is built and null comes back.
			Assert.Null (Prisatix.GetRequestTagValueForURL (url));
		}
	}
}
