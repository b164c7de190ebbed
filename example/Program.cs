/*
 * Runs the agent binding through one session and prints the status or result of each call. It
 * starts the agent from Info.plist settings and opens a checkout action with a payment action
 * inside it. On the inner action it reports an event, a value and an error. It tags and times one
 * web request, then leaves both actions, inner first. Finally it lowers the data collection level,
 * flushes and shuts down.
 */
using System;
using Foundation;
using Prisatix.MAUI.Binding.iOS;
using Prisatix.MAUI.Binding.iOS.Enums.Prisatix;
using PrisatixAgent = Prisatix.MAUI.Binding.iOS.Prisatix;

Console.WriteLine ($"start from Info.plist: {PrisatixAgent.StartupWithInfoPlistSettings ()}");
var checkout = DTXAction.EnterActionWithName ("checkout");
var payment = DTXAction.EnterActionWithName ("payment", checkout);
Console.WriteLine ($"actions entered: tag ids {checkout.TagId} and {payment.TagId}");
Console.WriteLine ($"event: {payment.ReportEventWithName ("card entered")}");
Console.WriteLine ($"value: {payment.ReportValueWithName ("amount", 49.90)}");
Console.WriteLine ($"error: {payment.ReportErrorWithName ("declined", 51)}");

var url = new NSUrl ("https://pay.shop.test/charge");
var tag = PrisatixAgent.GetRequestTagValueForURL (url);
Console.WriteLine ($"request tag: {PrisatixAgent.RequestTagHeader}: {tag}");
var timing = DTXWebRequestTiming.GetDTXWebRequestTiming (tag, url);
Console.WriteLine ($"timing started: {timing.StartWebRequestTiming ()}, stopped: {timing.StopWebRequestTiming ("200", 512, 2048)}");

Console.WriteLine ($"left: {payment.LeaveAction ()}, {checkout.LeaveAction ()}");
PrisatixAgent.SetDataCollectionLevel (DTX_DataCollectionLevel.Performance, applied => Console.WriteLine ($"data collection level lowered: {applied}"));
Console.WriteLine ($"flush: {PrisatixAgent.FlushEvents ()}");
Console.WriteLine ($"shutdown: {PrisatixAgent.Shutdown ()}");
