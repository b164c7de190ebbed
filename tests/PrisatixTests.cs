/*
 * Tests the agent's static calls for crash reporting, user identification, location, beacon
 * headers, cookies and custom or business events. Start and Flush from AgentTests run the agent
 * and read back the sent records. The crash reporting tests call no Start. Their overloads return
 * true when the first argument asks for reporting and CrashReportingOptedIn is set, and false when
 * either is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLocation;
using Foundation;
using Xunit;
using static Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode;
using static Prisatix.MAUI.Binding.iOS.Tests.AgentTests;

namespace Prisatix.MAUI.Binding.iOS.Tests {
	public class PrisatixTests {
		/// <summary>
		/// Two NSString attributes, expected back as a plain string dictionary.
		/// </summary>
		static NSMutableDictionary<NSString, NSObject> Attributes () => new NSMutableDictionary<NSString, NSObject> {
			{ new NSString ("sku"), new NSString ("A-1") },
			{ new NSString ("price"), new NSString ("9.99") },
		};

		[Fact]
		public void EnablesCrashReportingWhenOptedIn ()
		{
			Prisatix.CrashReportingOptedIn = true;
			Assert.True (Prisatix.CrashReportingOptedIn);
			Assert.True (Prisatix.EnableCrashReportingWithReport (true));
			Assert.True (Prisatix.EnableCrashReportingWithReport (true, "https://crash.test", "ann", null));
			Assert.True (Prisatix.EnableCrashReportingWithReport (true, "app-1", false, "u1", null, null, "crashed"));
			Assert.True (Prisatix.EnableCrashReportingWithReport (true, new NSObject [] { new NSString ("ops@shop.test") }, "crash", null, null, true, null, null, "Yes", "No"));
			Assert.True (Prisatix.ClassEnableCrashReportingWithReport (true, "https://crash.test", true, null, "ann", null, null));
		}

		[Fact]
		public void CrashReportingIsUnavailableWhenNotOptedInOrNotAskedFor ()
		{
			Prisatix.CrashReportingOptedIn = true;
			// Being opted in but passing false still gives false.
			Assert.False (Prisatix.EnableCrashReportingWithReport (false, "app-1", true, null, null, null, null));
			Prisatix.CrashReportingOptedIn = false;
			Assert.False (Prisatix.CrashReportingOptedIn);
			Assert.False (Prisatix.EnableCrashReportingWithReport (true));
		}

		[Fact]
		public void IdentifiesUsers ()
		{
			Start ();
			var action = DTXAction.EnterActionWithName ("login");
			Assert.Equal (CaptureOn, Prisatix.IdentifyUser ("ann"));
			Assert.Equal (CaptureOn, Prisatix.IdentifyUser ("bob", action));
			// The pattern `is "ann" or "bob"` applies to Name only, so the filter keeps user
			// records for either name.
			var users = Flush (record => record.Kind == "user" && record.Name is "ann" or "bob");
			// Identifying without an action sends TagId 0. Passing the action ties the user record
			// to its tag.
			Assert.Equal (new [] { 0, action.TagId }, users.Select (record => record.TagId));
		}

		[Fact]
		public void SetsTheGpsLocationAsSent ()
		{
			Start ();
			Assert.Equal (CaptureOn, Prisatix.SetGpsLocation (new CLLocation (48.2082, -16.3738)));
			// The location arrives as a latitude, longitude tuple, and Last takes the most recent
			// matching record.
			Assert.Equal ((48.2082, -16.3738), Flush (record => record.Kind == "location").Last ().Value);
		}

		[Fact]
		public void SetsBeaconHeadersAndSendsTheCookieWithTheNextFlush ()
		{
			Start ();
			var headers = new NSMutableDictionary<NSString, NSString> { { new NSString ("Authorization"), new NSString ("Bearer t") } };
			Assert.True (Prisatix.SetBeaconHeaders (headers));
			// A fresh instance sees the headers set through the static call, so they are agent
			// state rather than per instance. Setting null clears them.
			var agent = new Prisatix ();
			Assert.Equal ("Bearer t", agent.BeaconHeaders [new NSString ("Authorization")].ToString ());
			Assert.True (Prisatix.SetBeaconHeaders (null));
			Assert.Null (agent.BeaconHeaders);

			Prisatix.SetMonitorCookie ("session=42");
			// Each of the two flushes must find exactly one record with the cookie value.
			Assert.Single (Flush (record => record.Kind == "cookie" && (string) record.Value == "session=42"));
			Assert.Single (Flush (record => record.Kind == "cookie" && (string) record.Value == "session=42"));
		}

		[Fact]
		public void SendsCustomAndBusinessEventsWithTheirAttributes ()
		{
			Start ();
			Prisatix.SendEventWithName ("purchase", Attributes ());
			Prisatix.SendBizEventWithType ("com.shop.order", Attributes ());
			var events = Flush (record => record.Name is "purchase" or "com.shop.order");
			// The custom and business events come back in send order, with kinds customEvent and
			// bizEvent.
			Assert.Equal (new [] { "customEvent", "bizEvent" }, events.Select (record => record.Kind));
			Assert.All (events, record => Assert.Equal (new Dictionary<string, string> { ["sku"] = "A-1", ["price"] = "9.99" }, record.Value));
		}

		[Fact]
		public void AnEventWithAnEmptyNameIsNotCapturedAndANullTypeThrows ()
		{
			Start ();
			// SendEventWithName returns nothing, so the failure shows only in LastErrorCode and
			// LastErrorMsg. The record counts before and after show nothing was sent.
			var before = Flush (record => true).Count;
			Prisatix.SendEventWithName ("", Attributes ());
			Assert.Equal ((int) Error_InvalidParameter, Prisatix.LastErrorCode);
			Assert.StartsWith ("sendEventWithName:attributes:", Prisatix.LastErrorMsg);
			Assert.Equal (before, Flush (record => true).Count);
			// A null type throws ArgumentNullException naming "type".
			Assert.Throws<ArgumentNullException> ("type", () => Prisatix.SendBizEventWithType (null, Attributes ()));
		}
	}
}
