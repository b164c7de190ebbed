/*
 * Exposes native Objective-C classes to .NET by turning each managed member into an Objective-C
 * message send through the Messaging helpers, with one selector string per member. Each bound
 * class looks up its native class pointer once and uses it as the receiver of class (+) methods.
 * Instance members send to the object's own handle, or to SuperHandle when the managed type is a
 * subclass from another assembly. Managed strings become native strings for the length of one send
 * and are released afterwards, while returned strings and objects are wrapped back into managed
 * values and native BOOL and enum values cross as bytes and ints. DTXWebRequestTiming and
 * DTXUserPrivacyOptions have no public constructor here, so their instances come from class
 * methods such as GetDTXWebRequestTiming and UserPrivacyOptions.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace Prisatix.MAUI.Binding.iOS {
	// @interface DTXAction : NSObject
	[Register ("DTXAction", true)]
	public class DTXAction : NSObject {
		/// <summary>
		/// Native class pointer for DTXAction, looked up by name once when the type is initialized.
		/// It is the receiver for every class (+) method below and the value ClassHandle reports. A
		/// name with no matching class in the process gives a zero handle, and Objective-C sends to
		/// nil return zero.
		/// </summary>
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("DTXAction");

		/// <summary>
		/// Tells the NSObject base which native class this managed type stands for. The base uses
		/// it when it allocates the native instance and when it builds SuperHandle, so
		/// objc_msgSendSuper begins method lookup at DTXAction itself.
		/// </summary>
		public override NativeHandle ClassHandle => class_ptr;

		// @method init;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DTXAction () : base (NSObjectFlag.Empty)
		{
			// True only when the runtime type is declared in this binding assembly, meaning no
			// managed subclass from another assembly sits on top. The flag is set once here and
			// then decides, for every instance member, whether to message Handle or SuperHandle.
			IsDirectBinding = GetType ().Assembly == global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				// Direct case: the base constructor has already allocated the native object, and
				// init is sent to it. InitializeHandle keeps whatever handle init returns, which
				// may differ from the allocated one, and receives the selector name to use in its
				// own error reporting.
				InitializeHandle (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				// Subclass case: init goes through objc_msgSendSuper, so lookup starts at the
				// bound class and reaches the native init rather than any init the subclass
				// exports.
				InitializeHandle (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// Lets a subclass skip the init send and run its own initializer instead. Only the
		/// dispatch flag is recorded here; the subclass must still produce a valid handle before
		/// any other member is used.
		/// </summary>
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DTXAction (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps a native DTXAction that already exists. Runtime.GetNSObject uses this path for the
		/// handles returned by EnterActionWithName, and no init is sent because the native side has
		/// already initialized the object.
		/// </summary>
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DTXAction (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.this_assembly;
		}

		// -(DTX_StatusCode)cancelAction;
		[Export ("cancelAction")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode CancelAction ()
		{
			// The native int result is cast to DTX_StatusCode without any range check, so a code
			// that the enum does not name still comes back as its raw number.
			if (IsDirectBinding) {
				return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("cancelAction"));
			} else {
				// A managed subclass may override CancelAction and call base. Sending through
				// SuperHandle lets that base call reach the native method instead of dispatching
				// back to the override and looping.
				return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("cancelAction"));
			}
		}

		// +(DTX_StatusCode)reportErrorWithName:(NSString * _Nonnull)errorName errorValue:(int)errorValue;
		[Export ("reportErrorWithName:errorValue:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ClassReportErrorWithName (string errorName, int errorValue)
		{
			// This is a static counterpart of the instance ReportErrorWithName, and it has a
			// different name because C# cannot overload a static and an instance method with
			// identical parameters. Null is rejected before any native string exists, so the throw
			// leaves nothing to release.
			if (errorName == null)
				throw new ArgumentNullException (nameof (errorName));
			// CreateNative makes a native string from the managed text. This method owns that
			// string until the ReleaseNative call after the send.
			var ns_errorName = CFString.CreateNative (errorName);
			// The receiver is class_ptr rather than an instance, so no IsDirectBinding choice
			// applies. errorValue passes through as a plain int.
			var ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle_int (class_ptr, Selector.GetHandle ("reportErrorWithName:errorValue:"), ns_errorName, errorValue);
			// The string is released straight after the send. If the native side keeps the name,
			// it has to hold its own reference under the usual Objective-C retain rules.
			CFString.ReleaseNative (ns_errorName);
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) ret;
		}

		// +(DTX_StatusCode)reportErrorWithName:(NSString * _Nonnull)errorName exception:(NSException * _Nonnull)exception;
		[Export ("reportErrorWithName:exception:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ClassReportErrorWithName (string errorName, NSException exception)
		{
			// The name is validated first, so a null name throws before the exception handle is
			// even read.
			if (errorName == null)
				throw new ArgumentNullException (nameof (errorName));
			// GetNonNullHandle throws ArgumentNullException naming exception when it is null. It
			// runs before the name string is created, so that throw also leaves nothing to
			// release.
			var ns_exception = exception.GetNonNullHandle (nameof (exception));
			var ns_errorName = CFString.CreateNative (errorName);
			// Both arguments are object handles, so the two-handle helper is used. Only the name
			// string belongs to this method; the NSException wrapper stays with the caller and is
			// not disposed here.
			var ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("reportErrorWithName:exception:"), ns_errorName, ns_exception);
			CFString.ReleaseNative (ns_errorName);
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) ret;
		}

		// +(DTX_StatusCode)reportErrorWithName:(NSString * _Nonnull)errorName error:(NSError * _Nonnull)error;
		[Export ("reportErrorWithName:error:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ClassReportErrorWithName (string errorName, NSError error)
		{
			// Uses the same ordering as the exception overload: validate the name, take the error
			// handle, build the string, send, release.
			if (errorName == null)
				throw new ArgumentNullException (nameof (errorName));
			// A null error throws ArgumentNullException here, before any native string is
			// allocated.
			var ns_error = error.GetNonNullHandle (nameof (error));
			var ns_errorName = CFString.CreateNative (errorName);
			// The NSError goes by handle, so native code sees the caller's own error object. The
			// wrapper is neither copied nor disposed by this method.
			var ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("reportErrorWithName:error:"), ns_errorName, ns_error);
			CFString.ReleaseNative (ns_errorName);
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) ret;
		}

		// (+ (DTX_StatusCode)endVisit;)
		[Export ("endVisit")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode EndVisit ()
		{
			// Sent to the DTXAction class pointer. Prisatix.EndVisit sends the same selector to
			// the Prisatix class instead, and each call reaches whatever that native class
			// implements.
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (class_ptr, Selector.GetHandle ("endVisit"));
		}

		// (+ (DTXAction * _Nonnull)enterActionWithName:(NSString * _Nonnull)actionName;)
		[Export ("enterActionWithName:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.DTXAction EnterActionWithName (string actionName)
		{
			// A null name throws at this point, before the send, because no native string can be
			// built for the required parameter.
			if (actionName == null)
				throw new ArgumentNullException (nameof (actionName));
			var ns_actionName = CFString.CreateNative (actionName);
			// GetNSObject returns the managed wrapper already tied to the returned handle, or
			// builds a new one through the NativeHandle constructor. A zero handle gives null.
			var ret = global::ObjCRuntime.Runtime.GetNSObject<global::Prisatix.MAUI.Binding.iOS.DTXAction> (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("enterActionWithName:"), ns_actionName));
			CFString.ReleaseNative (ns_actionName);
			return ret;
		}

		// (+ (DTXAction * _Nonnull)enterActionWithName:(NSString * _Nonnull)actionName parentAction:(DTXAction * _Nonnull)parentAction;)
		[Export ("enterActionWithName:parentAction:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.DTXAction EnterActionWithName (string actionName, DTXAction parentAction)
		{
			// Only actionName is checked. parentAction is read with GetHandle rather than
			// GetNonNullHandle, so a null parent does not throw in managed code.
			if (actionName == null)
				throw new ArgumentNullException (nameof (actionName));
			// A null parentAction becomes a zero handle and reaches the native method as nil.
			var ns_parentAction = parentAction.GetHandle ();
			var ns_actionName = CFString.CreateNative (actionName);
			// The name and the parent handle follow the order of the selector parts actionName and
			// parentAction. The result is wrapped the same way as in the single-argument overload.
			var ret = global::ObjCRuntime.Runtime.GetNSObject<global::Prisatix.MAUI.Binding.iOS.DTXAction> (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("enterActionWithName:parentAction:"), ns_actionName, ns_parentAction));
			CFString.ReleaseNative (ns_actionName);
			return ret;
		}

		// -(NSString * _Nullable)getTagForURL:(NSURL * _Nonnull)url;
		[Export ("getTagForURL:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[return: NullAllowed]
		public virtual string GetTagForURL (NSUrl url)
		{
			// url is read with GetHandle, so null reaches the native method as nil without a
			// managed exception.
			var ns_url = url.GetHandle ();
			NativeHandle ret;
			// This is an instance call, so it takes the same direct-or-super choice as the other
			// instance members; only the receiver and the helper name differ between the branches.
			if (IsDirectBinding) {
				ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("getTagForURL:"), ns_url);
			} else {
				ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("getTagForURL:"), ns_url);
			}
			// CFString.FromHandle turns the returned native string into a managed one. A nil
			// result becomes null, which the NullAllowed return permits.
			return CFString.FromHandle (ret);
		}

		// -(DTX_StatusCode)leaveAction;
		[Export ("leaveAction")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode LeaveAction ()
		{
			// Takes no arguments and allocates nothing, so the method is just the dispatch choice
			// plus the cast of the returned int.
			if (IsDirectBinding) {
				return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("leaveAction"));
			} else {
				// The super path keeps a subclass override of LeaveAction from re-entering itself
				// when it calls base.
				return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("leaveAction"));
			}
		}

		// -(DTX_StatusCode)reportErrorWithName:(NSString * _Nonnull)errorName errorValue:(int)errorValue;
		[Export ("reportErrorWithName:errorValue:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ReportErrorWithName (string errorName, int errorValue)
		{
			// The selector is the same as the static ClassReportErrorWithName, but here it goes to
			// this instance, so the native instance method handles it.
			if (errorName == null)
				throw new ArgumentNullException (nameof (errorName));
			// The string is created before the branch so that both dispatch paths send the very
			// same handle.
			var ns_errorName = CFString.CreateNative (errorName);
			global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ret;
			if (IsDirectBinding) {
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle_int (this.Handle, Selector.GetHandle ("reportErrorWithName:errorValue:"), ns_errorName, errorValue);
			} else {
				// The super variant carries identical name and value arguments. The ReleaseNative
				// after the branch runs whichever path was taken.
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper_NativeHandle_int (this.SuperHandle, Selector.GetHandle ("reportErrorWithName:errorValue:"), ns_errorName, errorValue);
			}
			// Release happens only after the send returns. Freeing the string earlier would leave
			// the native call reading a released object.
			CFString.ReleaseNative (ns_errorName);
			return ret;
		}

		// -(DTX_StatusCode)reportErrorWithName:(NSString * _Nonnull)errorName exception:(NSException * _Nonnull)exception;
		[Export ("reportErrorWithName:exception:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ReportErrorWithName (string errorName, NSException exception)
		{
			// The name is validated first, then the exception handle, so each kind of null throws
			// before any native string exists.
			if (errorName == null)
				throw new ArgumentNullException (nameof (errorName));
			// A null exception throws ArgumentNullException naming exception, here as in the
			// static overload.
			var ns_exception = exception.GetNonNullHandle (nameof (exception));
			var ns_errorName = CFString.CreateNative (errorName);
			global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ret;
			if (IsDirectBinding) {
				// Both the direct and the super helpers take two handles; the NSException handle
				// is sent unchanged on either path.
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("reportErrorWithName:exception:"), ns_errorName, ns_exception);
			} else {
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("reportErrorWithName:exception:"), ns_errorName, ns_exception);
			}
			// Only the string created by this method is released. The exception object is left to
			// the caller.
			CFString.ReleaseNative (ns_errorName);
			return ret;
		}

		// -(DTX_StatusCode)reportErrorWithName:(NSString * _Nonnull)errorName error:(NSError * _Nonnull)error;
		[Export ("reportErrorWithName:error:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ReportErrorWithName (string errorName, NSError error)
		{
			// Both parameters are required, and the checks come before any allocation.
			if (errorName == null)
				throw new ArgumentNullException (nameof (errorName));
			// GetNonNullHandle rejects a null error with ArgumentNullException before any native
			// string is created.
			var ns_error = error.GetNonNullHandle (nameof (error));
			var ns_errorName = CFString.CreateNative (errorName);
			global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ret;
			if (IsDirectBinding) {
				// Sends this instance the error-object form of the selector, with name and error
				// handle in selector order.
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("reportErrorWithName:error:"), ns_errorName, ns_error);
			} else {
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("reportErrorWithName:error:"), ns_errorName, ns_error);
			}
			// The name string is freed once, after the branch, whichever path ran.
			CFString.ReleaseNative (ns_errorName);
			return ret;
		}

		// -(DTX_StatusCode)reportEventWithName:(NSString * _Nonnull)eventName;
		[Export ("reportEventWithName:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ReportEventWithName (string eventName)
		{
			// eventName is the only argument, and null is refused before the native string is
			// built.
			if (eventName == null)
				throw new ArgumentNullException (nameof (eventName));
			var ns_eventName = CFString.CreateNative (eventName);
			global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ret;
			if (IsDirectBinding) {
				// The one-handle int helper carries the event name. The reply is cast to
				// DTX_StatusCode without checking that the value is one the enum names.
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("reportEventWithName:"), ns_eventName);
			} else {
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("reportEventWithName:"), ns_eventName);
			}
			// A single release balances the single CreateNative above.
			CFString.ReleaseNative (ns_eventName);
			return ret;
		}

		// +(void)reportExternalCrashForPlatformType:(DTXActionPlatformType)platformType crashName:(NSString * _Nonnull)crashName reason:(NSString * _Nonnull)reason stacktrace:(NSString * _Nonnull)stacktrace;
		[Export ("reportExternalCrashForPlatformType:crashName:reason:stacktrace:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static void ReportExternalCrashForPlatformType (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTXActionPlatformType platformType, string crashName, string reason, string stacktrace)
		{
			// All three strings are checked before any of them is created. A null stacktrace, for
			// example, throws without a native crashName or reason ever being made.
			if (crashName == null)
				throw new ArgumentNullException (nameof (crashName));
			if (reason == null)
				throw new ArgumentNullException (nameof (reason));
			if (stacktrace == null)
				throw new ArgumentNullException (nameof (stacktrace));
			var ns_crashName = CFString.CreateNative (crashName);
			var ns_reason = CFString.CreateNative (reason);
			var ns_stacktrace = CFString.CreateNative (stacktrace);
			// platformType is sent as its int value. The method returns void, so nothing here
			// reports whether the native side accepted the crash.
			global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_int_NativeHandle_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("reportExternalCrashForPlatformType:crashName:reason:stacktrace:"), (int) platformType, ns_crashName, ns_reason, ns_stacktrace);
			// Each of the three native strings gets its own release, matching one CreateNative
			// each.
			CFString.ReleaseNative (ns_crashName);
			CFString.ReleaseNative (ns_reason);
			CFString.ReleaseNative (ns_stacktrace);
		}

		// +(DTX_StatusCode)reportExternalErrorForPlatformType:(DTXActionPlatformType)platformType errorName:(NSString * _Nonnull)errorName errorValue:(NSString * _Nonnull)errorValue reason:(NSString * _Nonnull)reason stacktrace:(NSString * _Nonnull)stacktrace;
		[Export ("reportExternalErrorForPlatformType:errorName:errorValue:reason:stacktrace:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ReportExternalErrorForPlatformType (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTXActionPlatformType platformType, string errorName, string errorValue, string reason, string stacktrace)
		{
			// Four checks in a row mean a call with errorValue null throws ArgumentNullException
			// naming errorValue before any native string is made, errorName included.
			if (errorName == null)
				throw new ArgumentNullException (nameof (errorName));
			if (errorValue == null)
				throw new ArgumentNullException (nameof (errorValue));
			if (reason == null)
				throw new ArgumentNullException (nameof (reason));
			if (stacktrace == null)
				throw new ArgumentNullException (nameof (stacktrace));
			// errorValue is a string in this selector, unlike the int errorValue of
			// ReportErrorWithName, so it is converted like the other text arguments.
			var ns_errorName = CFString.CreateNative (errorName);
			var ns_errorValue = CFString.CreateNative (errorValue);
			var ns_reason = CFString.CreateNative (reason);
			var ns_stacktrace = CFString.CreateNative (stacktrace);
			// Five arguments follow the selector: the platform type as an int, then four string
			// handles in the order of the selector parts.
			var ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_int_NativeHandle_NativeHandle_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("reportExternalErrorForPlatformType:errorName:errorValue:reason:stacktrace:"), (int) platformType, ns_errorName, ns_errorValue, ns_reason, ns_stacktrace);
			CFString.ReleaseNative (ns_errorName);
			CFString.ReleaseNative (ns_errorValue);
			CFString.ReleaseNative (ns_reason);
			CFString.ReleaseNative (ns_stacktrace);
			// The native int is cast only after every string has been released, so the cast cannot
			// run while native strings are still outstanding.
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) ret;
		}

		// -(DTX_StatusCode)reportValueWithName:(NSString * _Nonnull)valueName intValue:(int64_t)intValue;
		[Export ("reportValueWithName:intValue:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ReportValueWithName (string valueName, long intValue)
		{
			// valueName is required, and a null throws before allocation.
			if (valueName == null)
				throw new ArgumentNullException (nameof (valueName));
			var ns_valueName = CFString.CreateNative (valueName);
			global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ret;
			if (IsDirectBinding) {
				// intValue is a long because the native parameter is int64_t. A value such as
				// 5000000000 passes whole, whereas an int parameter tops out at 2147483647 and
				// could not hold it.
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle_Int64 (this.Handle, Selector.GetHandle ("reportValueWithName:intValue:"), ns_valueName, intValue);
			} else {
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper_NativeHandle_Int64 (this.SuperHandle, Selector.GetHandle ("reportValueWithName:intValue:"), ns_valueName, intValue);
			}
			// The single name string is released after the send on either path.
			CFString.ReleaseNative (ns_valueName);
			return ret;
		}

		// -(DTX_StatusCode)reportValueWithName:(NSString * _Nonnull)valueName doubleValue:(double)doubleValue;
		[Export ("reportValueWithName:doubleValue:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ReportValueWithName (string valueName, double doubleValue)
		{
			// The double overload differs from the long one only in the helper that carries the
			// value.
			if (valueName == null)
				throw new ArgumentNullException (nameof (valueName));
			var ns_valueName = CFString.CreateNative (valueName);
			global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ret;
			if (IsDirectBinding) {
				// The Double helper passes doubleValue as a floating-point value, so special
				// values such as NaN or infinity reach the native side as they are.
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle_Double (this.Handle, Selector.GetHandle ("reportValueWithName:doubleValue:"), ns_valueName, doubleValue);
			} else {
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper_NativeHandle_Double (this.SuperHandle, Selector.GetHandle ("reportValueWithName:doubleValue:"), ns_valueName, doubleValue);
			}
			CFString.ReleaseNative (ns_valueName);
			return ret;
		}

		// -(DTX_StatusCode)reportValueWithName:(NSString * _Nonnull)valueName stringValue:(NSString * _Nonnull)stringValue;
		[Export ("reportValueWithName:stringValue:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ReportValueWithName (string valueName, string stringValue)
		{
			// Both strings are required, and both checks run before the first native string is
			// created.
			if (valueName == null)
				throw new ArgumentNullException (nameof (valueName));
			if (stringValue == null)
				throw new ArgumentNullException (nameof (stringValue));
			// The two native strings are created in the order of the selector parts, valueName
			// then stringValue.
			var ns_valueName = CFString.CreateNative (valueName);
			var ns_stringValue = CFString.CreateNative (stringValue);
			global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ret;
			if (IsDirectBinding) {
				// Both arguments are plain handles here, so the two-handle helper is used, the
				// same one the error-object overloads use.
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("reportValueWithName:stringValue:"), ns_valueName, ns_stringValue);
			} else {
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("reportValueWithName:stringValue:"), ns_valueName, ns_stringValue);
			}
			// Each native string gets its own release, and neither release is skipped on either
			// path.
			CFString.ReleaseNative (ns_valueName);
			CFString.ReleaseNative (ns_stringValue);
			return ret;
		}

		// @property (readonly, nonatomic) int tagId;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual int TagId {
			// The property is read-only, and each read sends tagId again, so no value is cached on
			// the managed side.
			[Export ("tagId")]
			get {
				if (IsDirectBinding) {
					// The native int is returned as it stands, with no enum cast.
					return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("tagId"));
				} else {
					return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("tagId"));
				}
			}
		}
	}

	// @interface Prisatix : NSObject
	[Register ("Prisatix", true)]
	public class Prisatix : NSObject {
		/// <summary>
		/// Native class pointer for Prisatix. Almost every member below is a class method, so this
		/// handle is the receiver for nearly all of them.
		/// </summary>
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("Prisatix");

		/// <summary>
		/// Reports the Prisatix native class to the NSObject base for allocation and for
		/// SuperHandle.
		/// </summary>
		public override NativeHandle ClassHandle => class_ptr;

		/// <summary>
		/// Public constructor that allocates and initializes a native Prisatix instance. Most
		/// members here are static and do not need one, but BeaconHeaders is an instance property
		/// and does.
		/// </summary>
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public Prisatix () : base (NSObjectFlag.Empty)
		{
			// This flag is decided the same way as in DTXAction. Here it only affects init and
			// BeaconHeaders, because every other member is static.
			IsDirectBinding = GetType ().Assembly == global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				// init goes to the object that the base constructor allocated, and
				// InitializeHandle stores the handle that init returns.
				InitializeHandle (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				// A subclass from another assembly gets the bound native init through
				// objc_msgSendSuper.
				InitializeHandle (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		// +(void)applyUserPrivacyOptions:(DTXUserPrivacyOptions * _Nonnull)userOptions completion:(void (^ _Nullable)(BOOL))completion;
		[Export ("applyUserPrivacyOptions:completion:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static unsafe void ApplyUserPrivacyOptions (DTXUserPrivacyOptions userOptions, global::System.Action<bool> completion)
		{
			// userOptions must not be null. GetNonNullHandle throws before any block is built, so
			// no block literal is left to dispose.
			var ns_userOptions = userOptions.GetNonNullHandle (nameof (userOptions));
			// CreateNullableBlock wraps the managed Action<bool> in a block literal held in this
			// local. The using disposes it when the method returns, after the send. Native code
			// that calls completion later must have copied the block during the send, as the
			// Objective-C block rules require.
			using var block_completion = Trampolines.SDActionArity1V0.CreateNullableBlock (completion);
			// A null completion is sent as a null block pointer, which the native side sees as
			// nil. Otherwise the pointer addresses the local literal and is valid only during this
			// call.
			BlockLiteral *block_ptr_completion = completion is null ? null : &block_completion;
			// The block pointer travels as an IntPtr in the second handle slot, after the options
			// handle.
			global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("applyUserPrivacyOptions:completion:"), ns_userOptions, (IntPtr) block_ptr_completion);
		}

		// +(BOOL)enableCrashReportingWithReport:(BOOL)sendCrashReport quincyURL:(NSString * _Nonnull)serverURL quincyWaitUntilReachable:(BOOL)waitUntilReachable quincyUserId:(NSString * _Nullable)userId quincyUserName:(NSString * _Nullable)userName quincyContactEmail:(NSString * _Nullable)contactEmail quincyCrashDescription:(NSString * _Nullable)description;
		[Export ("enableCrashReportingWithReport:quincyURL:quincyWaitUntilReachable:quincyUserId:quincyUserName:quincyContactEmail:quincyCrashDescription:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static bool ClassEnableCrashReportingWithReport (bool sendCrashReport, string serverURL, bool waitUntilReachable, string userId, string userName, string contactEmail, string description)
		{
			// This overload has a Class prefix because its C# parameter types (bool, string, bool,
			// then four strings) are identical to those of the overload with hockey selector
			// parts, so the two could not share a name. Only serverURL is required.
			if (serverURL == null)
				throw new ArgumentNullException (nameof (serverURL));
			// The four strings after serverURL are nullable. CreateNative gives a zero handle for
			// null, which the native side receives as nil.
			var ns_serverURL = CFString.CreateNative (serverURL);
			var ns_userId = CFString.CreateNative (userId);
			var ns_userName = CFString.CreateNative (userName);
			var ns_contactEmail = CFString.CreateNative (contactEmail);
			var ns_description = CFString.CreateNative (description);
			// Both bools are sent as the byte 1 or 0 that native BOOL expects. For example,
			// sendCrashReport true and waitUntilReachable false become 1 in the first slot and 0
			// in the third.
			var ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSend_bool_NativeHandle_bool_NativeHandle_NativeHandle_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("enableCrashReportingWithReport:quincyURL:quincyWaitUntilReachable:quincyUserId:quincyUserName:quincyContactEmail:quincyCrashDescription:"), sendCrashReport ? (byte) 1 : (byte) 0, ns_serverURL, waitUntilReachable ? (byte) 1 : (byte) 0, ns_userId, ns_userName, ns_contactEmail, ns_description);
			// Five releases balance five CreateNative calls, including any that produced zero
			// handles for null inputs.
			CFString.ReleaseNative (ns_serverURL);
			CFString.ReleaseNative (ns_userId);
			CFString.ReleaseNative (ns_userName);
			CFString.ReleaseNative (ns_contactEmail);
			CFString.ReleaseNative (ns_description);
			// The native BOOL comes back as a byte, and any non-zero value counts as true.
			return ret != 0;
		}

		// +(BOOL)enableCrashReportingWithReport:(BOOL)sendCrashReport victoryURL:(NSString * _Nonnull)serverURL victoryUserName:(NSString * _Nullable)userName victoryUserEmail:(NSString * _Nullable)userEmail;
		[Export ("enableCrashReportingWithReport:victoryURL:victoryUserName:victoryUserEmail:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static bool EnableCrashReportingWithReport (bool sendCrashReport, string serverURL, string userName, string userEmail)
		{
			// The selector with victory parts takes the required serverURL plus two nullable
			// strings.
			if (serverURL == null)
				throw new ArgumentNullException (nameof (serverURL));
			// userName and userEmail may be null and are then sent as nil, with no managed check.
			var ns_serverURL = CFString.CreateNative (serverURL);
			var ns_userName = CFString.CreateNative (userName);
			var ns_userEmail = CFString.CreateNative (userEmail);
			// A single bool byte leads the argument list, followed by three string handles in
			// selector order.
			var ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSend_bool_NativeHandle_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("enableCrashReportingWithReport:victoryURL:victoryUserName:victoryUserEmail:"), sendCrashReport ? (byte) 1 : (byte) 0, ns_serverURL, ns_userName, ns_userEmail);
			CFString.ReleaseNative (ns_serverURL);
			CFString.ReleaseNative (ns_userName);
			CFString.ReleaseNative (ns_userEmail);
			// The byte result is turned into a bool by comparing it with zero.
			return ret != 0;
		}

		// +(BOOL)enableCrashReportingWithReport:(BOOL)sendCrashReport;
		[Export ("enableCrashReportingWithReport:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static bool EnableCrashReportingWithReport (bool sendCrashReport)
		{
			// The shortest overload sends only the flag as a 1 or 0 byte and reads the reply byte
			// back as a bool in the same expression.
			return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSend_bool (class_ptr, Selector.GetHandle ("enableCrashReportingWithReport:"), sendCrashReport ? (byte) 1 : (byte) 0) != 0;
		}

		// +(BOOL)enableCrashReportingWithReport:(BOOL)sendCrashReport emailRecipients:(NSArray * _Nullable)recipients emailSubject:(NSString * _Nullable)subject emailMessage:(NSString * _Nullable)message emailFilename:(NSString * _Nullable)filename sendAppleStyleReport:(BOOL)sendAppleStyleReport alertTitle:(NSString * _Nullable)alertTitle alertMessage:(NSString * _Nullable)alertMessage yesButtonText:(NSString * _Nullable)yesButtonText noButtonText:(NSString * _Nullable)noButtonText;
		[Export ("enableCrashReportingWithReport:emailRecipients:emailSubject:emailMessage:emailFilename:sendAppleStyleReport:alertTitle:alertMessage:yesButtonText:noButtonText:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static bool EnableCrashReportingWithReport (bool sendCrashReport, NSObject [] recipients, string subject, string message, string filename, bool sendAppleStyleReport, string alertTitle, string alertMessage, string yesButtonText, string noButtonText)
		{
			// recipients may be null, and then nsa_recipients stays null and its GetHandle call
			// below yields a zero handle. Otherwise a temporary NSArray is built from the
			// elements.
			var nsa_recipients = recipients == null ? null : NSArray.FromNSObjects (recipients);
			// Every string in this overload is nullable, so none is checked and each null becomes
			// a zero handle.
			var ns_subject = CFString.CreateNative (subject);
			var ns_message = CFString.CreateNative (message);
			var ns_filename = CFString.CreateNative (filename);
			var ns_alertTitle = CFString.CreateNative (alertTitle);
			var ns_alertMessage = CFString.CreateNative (alertMessage);
			var ns_yesButtonText = CFString.CreateNative (yesButtonText);
			var ns_noButtonText = CFString.CreateNative (noButtonText);
			// Ten arguments follow the selector, two of them bools as bytes: sendCrashReport first
			// and sendAppleStyleReport sixth. The recipients handle comes second, through
			// GetHandle on a possibly null array.
			var ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSend_bool_NativeHandle_NativeHandle_NativeHandle_NativeHandle_bool_NativeHandle_NativeHandle_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("enableCrashReportingWithReport:emailRecipients:emailSubject:emailMessage:emailFilename:sendAppleStyleReport:alertTitle:alertMessage:yesButtonText:noButtonText:"), sendCrashReport ? (byte) 1 : (byte) 0, nsa_recipients.GetHandle (), ns_subject, ns_message, ns_filename, sendAppleStyleReport ? (byte) 1 : (byte) 0, ns_alertTitle, ns_alertMessage, ns_yesButtonText, ns_noButtonText);
			// The temporary NSArray wrapper is disposed after the send, which drops its managed
			// reference. Native code that keeps the array must have retained it.
			if (nsa_recipients != null)
				nsa_recipients.Dispose ();
			// All seven strings are released, whether or not they were null. Each release matches
			// a CreateNative above.
			CFString.ReleaseNative (ns_subject);
			CFString.ReleaseNative (ns_message);
			CFString.ReleaseNative (ns_filename);
			CFString.ReleaseNative (ns_alertTitle);
			CFString.ReleaseNative (ns_alertMessage);
			CFString.ReleaseNative (ns_yesButtonText);
			CFString.ReleaseNative (ns_noButtonText);
			return ret != 0;
		}

		// +(BOOL)enableCrashReportingWithReport:(BOOL)sendCrashReport hockeyAppIdentifier:(NSString * _Nonnull)appIdentifier hockeyWaitUntilReachable:(BOOL)waitUntilReachable hockeyUserId:(NSString * _Nullable)userId hockeyUserName:(NSString * _Nullable)userName hockeyContactEmail:(NSString * _Nullable)contactEmail hockeyCrashDescription:(NSString * _Nullable)description;
		[Export ("enableCrashReportingWithReport:hockeyAppIdentifier:hockeyWaitUntilReachable:hockeyUserId:hockeyUserName:hockeyContactEmail:hockeyCrashDescription:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static bool EnableCrashReportingWithReport (bool sendCrashReport, string appIdentifier, bool waitUntilReachable, string userId, string userName, string contactEmail, string description)
		{
			// appIdentifier is the one required string in the overload with hockey selector parts.
			// Its C# signature matches ClassEnableCrashReportingWithReport, which is why that one
			// carries the Class prefix.
			if (appIdentifier == null)
				throw new ArgumentNullException (nameof (appIdentifier));
			// The remaining four strings may be null and are then sent as nil.
			var ns_appIdentifier = CFString.CreateNative (appIdentifier);
			var ns_userId = CFString.CreateNative (userId);
			var ns_userName = CFString.CreateNative (userName);
			var ns_contactEmail = CFString.CreateNative (contactEmail);
			var ns_description = CFString.CreateNative (description);
			// The argument layout mirrors the quincy overload: bool byte, required string, bool
			// byte, then four nullable strings. Only the selector differs.
			var ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSend_bool_NativeHandle_bool_NativeHandle_NativeHandle_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("enableCrashReportingWithReport:hockeyAppIdentifier:hockeyWaitUntilReachable:hockeyUserId:hockeyUserName:hockeyContactEmail:hockeyCrashDescription:"), sendCrashReport ? (byte) 1 : (byte) 0, ns_appIdentifier, waitUntilReachable ? (byte) 1 : (byte) 0, ns_userId, ns_userName, ns_contactEmail, ns_description);
			CFString.ReleaseNative (ns_appIdentifier);
			CFString.ReleaseNative (ns_userId);
			CFString.ReleaseNative (ns_userName);
			CFString.ReleaseNative (ns_contactEmail);
			CFString.ReleaseNative (ns_description);
			// The result is non-zero for true, as in the other overloads.
			return ret != 0;
		}

		// +(DTX_StatusCode)endVisit;
		[Export ("endVisit")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode EndVisit ()
		{
			// This is the Prisatix class form of endVisit, a separate receiver from
			// DTXAction.EndVisit.
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (class_ptr, Selector.GetHandle ("endVisit"));
		}

		// +(DTX_StatusCode)flushEvents;
		[Export ("flushEvents")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode FlushEvents ()
		{
			// Takes no arguments and returns the native status cast to the enum without range
			// checking.
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (class_ptr, Selector.GetHandle ("flushEvents"));
		}

		// +(NSString * _Nullable)getRequestTagValueForURL:(NSURL * _Nonnull)url;
		[Export ("getRequestTagValueForURL:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[return: NullAllowed]
		public static string GetRequestTagValueForURL (NSUrl url)
		{
			// url may be null, because GetHandle turns that into nil rather than throwing.
			var ns_url = url.GetHandle ();
			// The returned native string is converted in the same expression, and nil becomes
			// null.
			return CFString.FromHandle (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("getRequestTagValueForURL:"), ns_url));
		}

		// +(DTX_StatusCode)identifyUser:(NSString * _Nullable)userId;
		[Export ("identifyUser:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode IdentifyUser (string userId)
		{
			// userId is nullable on the native side, so there is no check, and null is sent as
			// nil.
			var ns_userId = CFString.CreateNative (userId);
			var ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("identifyUser:"), ns_userId);
			// The release comes after the send, so the native call never sees a freed string.
			CFString.ReleaseNative (ns_userId);
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) ret;
		}

		// +(DTX_StatusCode)identifyUser:(NSString * _Nullable)userId parentAction:(DTXAction * _Nonnull)parentAction;
		[Export ("identifyUser:parentAction:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode IdentifyUser (string userId, DTXAction parentAction)
		{
			// parentAction is read with GetHandle, so null passes as nil. userId is likewise
			// unchecked.
			var ns_parentAction = parentAction.GetHandle ();
			var ns_userId = CFString.CreateNative (userId);
			// The user string comes first and the parent handle second, matching the order of the
			// selector parts.
			var ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("identifyUser:parentAction:"), ns_userId, ns_parentAction);
			CFString.ReleaseNative (ns_userId);
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) ret;
		}

		// +(BOOL)sendBizEventWithType:(NSString * _Nonnull)type attributes:(NSMutableDictionary<NSString *,id> * _Nullable)attributes;
		[Export ("sendBizEventWithType:attributes:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static void SendBizEventWithType (string type, NSMutableDictionary<NSString, NSObject> attributes)
		{
			// type is required. attributes is optional and passes as nil when null.
			if (type == null)
				throw new ArgumentNullException (nameof (type));
			// The dictionary goes by handle, so native code sees the caller's own mutable
			// dictionary, not a snapshot of it.
			var ns_attributes = attributes.GetHandle ();
			var ns_type = CFString.CreateNative (type);
			// The void helper is used, so no result comes back to the caller.
			global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("sendBizEventWithType:attributes:"), ns_type, ns_attributes);
			CFString.ReleaseNative (ns_type);
		}

		// +(BOOL)sendEventWithName:(NSString * _Nonnull)name attributes:(NSMutableDictionary<NSString *,id> * _Nullable)attributes;
		[Export ("sendEventWithName:attributes:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static void SendEventWithName (string name, NSMutableDictionary<NSString, NSObject> attributes)
		{
			// name is required, and the check comes before the native string is built.
			if (name == null)
				throw new ArgumentNullException (nameof (name));
			// attributes, like in SendBizEventWithType, is passed by handle and may be null.
			var ns_attributes = attributes.GetHandle ();
			var ns_name = CFString.CreateNative (name);
			global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("sendEventWithName:attributes:"), ns_name, ns_attributes);
			CFString.ReleaseNative (ns_name);
		}

		// +(BOOL)setBeaconHeaders:(NSDictionary<NSString *,id> * _Nonnull)beaconHeaders;
		[Export ("setBeaconHeaders:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static bool SetBeaconHeaders (NSDictionary<NSString, NSString> beaconHeaders)
		{
			// beaconHeaders is read with GetHandle and no managed null check.
			var ns_beaconHeaders = beaconHeaders.GetHandle ();
			// The BOOL byte is compared with zero to produce the returned bool.
			return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("setBeaconHeaders:"), ns_beaconHeaders) != 0;
		}

		// +(void)setDataCollectionLevel:(DTX_DataCollectionLevel)dataCollectionLevel completion:(void (^ _Nullable)(BOOL))completion;
		[Export ("setDataCollectionLevel:completion:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static unsafe void SetDataCollectionLevel (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_DataCollectionLevel dataCollectionLevel, global::System.Action<bool> completion)
		{
			// The completion is wrapped and scoped to this call in the same way as in
			// ApplyUserPrivacyOptions, and a null completion yields a null block pointer.
			using var block_completion = Trampolines.SDActionArity1V0.CreateNullableBlock (completion);
			BlockLiteral *block_ptr_completion = completion is null ? null : &block_completion;
			// The level is sent as its int value, followed by the block pointer as an IntPtr.
			global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_int_NativeHandle (class_ptr, Selector.GetHandle ("setDataCollectionLevel:completion:"), (int) dataCollectionLevel, (IntPtr) block_ptr_completion);
		}

		// +(DTX_StatusCode)setGpsLocation:(CLLocation * _Nonnull)gpsLocation;
		[Export ("setGpsLocation:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode SetGpsLocation (global::CoreLocation.CLLocation gpsLocation)
		{
			// A null location throws ArgumentNullException here, before any send.
			var ns_gpsLocation = gpsLocation.GetNonNullHandle (nameof (gpsLocation));
			// The location handle is sent as is, and the reply is cast to DTX_StatusCode.
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("setGpsLocation:"), ns_gpsLocation);
		}

		// +(void)setMonitorCookie:(NSString * _Nonnull)cookieString;
		[Export ("setMonitorCookie:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static void SetMonitorCookie (string cookieString)
		{
			// cookieString is required, and the check precedes allocation.
			if (cookieString == null)
				throw new ArgumentNullException (nameof (cookieString));
			var ns_cookieString = CFString.CreateNative (cookieString);
			// The void send has no status to return, so a rejected cookie cannot be detected from
			// this call.
			global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("setMonitorCookie:"), ns_cookieString);
			// The native string is released after the send.
			CFString.ReleaseNative (ns_cookieString);
		}

		// +(DTX_StatusCode)shutdown;
		[Export ("shutdown")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode Shutdown ()
		{
			// The status from the native class method is returned unchanged apart from the enum
			// cast.
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (class_ptr, Selector.GetHandle ("shutdown"));
		}

		// +(DTX_StatusCode)start;
		[Export ("start")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode Start ()
		{
			// Same shape as Shutdown, with a different selector and no arguments.
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (class_ptr, Selector.GetHandle ("start"));
		}

		// +(DTX_StatusCode)startupWithConfig:(NSMutableDictionary * _Nonnull)config;
		[Export ("startupWithConfig:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode StartupWithConfig (NSMutableDictionary<NSString, NSObject> config)
		{
			// config must not be null, and GetNonNullHandle throws with the parameter name if it
			// is.
			var ns_config = config.GetNonNullHandle (nameof (config));
			// The dictionary is passed by handle, so the native side reads the caller's own
			// dictionary.
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("startupWithConfig:"), ns_config);
		}

		// +(DTXUserPrivacyOptions * _Nonnull)userPrivacyOptions;
		[Export ("userPrivacyOptions")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static DTXUserPrivacyOptions UserPrivacyOptions ()
		{
			// GetNSObject returns the wrapper already bound to the handle, or creates one through
			// the NativeHandle constructor, which is the only constructor DTXUserPrivacyOptions
			// has.
			return global::ObjCRuntime.Runtime.GetNSObject<DTXUserPrivacyOptions> (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSend (class_ptr, Selector.GetHandle ("userPrivacyOptions")));
		}

		// +(DTX_StatusCode)startupWithInfoPlistSettings;
		[Export ("startupWithInfoPlistSettings")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode StartupWithInfoPlistSettings ()
		{
			// Like Start it takes no arguments, and it returns the cast native status.
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (class_ptr, Selector.GetHandle ("startupWithInfoPlistSettings"));
		}

		// -(NSDictionary<NSString *,NSString *> * _Nullable)beaconHeaders;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual NSDictionary<NSString, NSString> BeaconHeaders {
			// This is an instance property of a Prisatix object, unlike the static
			// SetBeaconHeaders, so reading it needs an instance made through the public
			// constructor.
			[Export ("beaconHeaders")]
			[return: NullAllowed]
			get {
				if (IsDirectBinding) {
					// The returned dictionary is wrapped by GetNSObject, and a nil reply becomes
					// null.
					return global::ObjCRuntime.Runtime.GetNSObject<NSDictionary<NSString, NSString>> (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("beaconHeaders")));
				} else {
					// The subclass path reads through SuperHandle and wraps the result the same
					// way.
					return global::ObjCRuntime.Runtime.GetNSObject<NSDictionary<NSString, NSString>> (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("beaconHeaders")));
				}
			}
		}

		// +(NSString * _Null_unspecified)getCommunicationProblemNotificationName;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static string CommunicationProblemNotificationName {
			// A static read-only property backed by a class method whose selector starts with get.
			[Export ("getCommunicationProblemNotificationName")]
			[return: NullAllowed]
			get {
				// The native string is converted on each read, and nil gives null.
				return CFString.FromHandle (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSend (class_ptr, Selector.GetHandle ("getCommunicationProblemNotificationName")));
			}
		}

		// +(BOOL)crashReportingOptedIn;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static bool CrashReportingOptedIn {
			// Static get and set pair on the Prisatix class. DTXUserPrivacyOptions has an instance
			// property with the same selectors.
			[Export ("crashReportingOptedIn")]
			get {
				// A non-zero BOOL byte reads as true.
				return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSend (class_ptr, Selector.GetHandle ("crashReportingOptedIn")) != 0;
			}
			[Export ("setCrashReportingOptedIn:")]
			set {
				// value is sent as the byte 1 or 0.
				global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_bool (class_ptr, Selector.GetHandle ("setCrashReportingOptedIn:"), value ? (byte) 1 : (byte) 0);
			}
		}

		// +(DTX_DataCollectionLevel)dataCollectionLevel;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_DataCollectionLevel DataCollectionLevel {
			// Read-only here. Changing the level goes through SetDataCollectionLevel, which also
			// takes a completion.
			[Export ("dataCollectionLevel")]
			get {
				// The native int is cast to DTX_DataCollectionLevel without validation.
				return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_DataCollectionLevel) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (class_ptr, Selector.GetHandle ("dataCollectionLevel"));
			}
		}

		// +(DTX_StatusCode)lastErrorCode;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static int LastErrorCode {
			// Returned as a plain int rather than cast to DTX_StatusCode, so callers compare it
			// with the enum's numeric values themselves.
			[Export ("lastErrorCode")]
			get {
				// Each read sends lastErrorCode afresh to the class.
				return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (class_ptr, Selector.GetHandle ("lastErrorCode"));
			}
		}

		// +(NSString * _Nullable)lastErrorMsg;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static string LastErrorMsg {
			// The getter may return null, as NullAllowed states.
			[Export ("lastErrorMsg")]
			[return: NullAllowed]
			get {
				// The message is converted from the native string on every read.
				return CFString.FromHandle (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSend (class_ptr, Selector.GetHandle ("lastErrorMsg")));
			}
		}

		// +(NSString * _Nullable)getRequestTagHeader;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static string RequestTagHeader {
			// A static getter that sends the getRequestTagHeader selector.
			[Export ("getRequestTagHeader")]
			[return: NullAllowed]
			get {
				// Nil from native becomes null here.
				return CFString.FromHandle (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSend (class_ptr, Selector.GetHandle ("getRequestTagHeader")));
			}
		}
	}

	// @interface DTXUserPrivacyOptions : NSObject
	[Register ("_TtC9Prisatix22DTXUserPrivacyOptions", true)]
	public class DTXUserPrivacyOptions : NSObject, IDTXUserPrivacyOptions {
		/// <summary>
		/// The class is looked up by the name given in the Register attribute, which differs from
		/// the managed type name. The two strings must stay identical, or the lookup returns a zero
		/// handle.
		/// </summary>
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("_TtC9Prisatix22DTXUserPrivacyOptions");

		/// <summary>
		/// Reports the registered native class for allocation and SuperHandle.
		/// </summary>
		public override NativeHandle ClassHandle => class_ptr;

		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DTXUserPrivacyOptions (NativeHandle handle) : base (handle)
		{
			// This is the only constructor, so instances come from wrapping existing native
			// objects, such as the result of Prisatix.UserPrivacyOptions.
			IsDirectBinding = GetType ().Assembly == global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.this_assembly;
		}

		// -(BOOL)crashReplayOptedIn;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual bool CrashReplayOptedIn {
			// The getter and setter each branch on IsDirectBinding, like the other instance
			// members.
			[Export ("crashReplayOptedIn")]
			get {
				if (IsDirectBinding) {
					// A non-zero BOOL byte means opted in.
					return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("crashReplayOptedIn")) != 0;
				} else {
					return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("crashReplayOptedIn")) != 0;
				}
			}
			// The setter sends value as the byte 1 or 0, and the native object holds the state.
			[Export ("setCrashReplayOptedIn:")]
			set {
				if (IsDirectBinding) {
					// The direct path messages the object's own handle.
					global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setCrashReplayOptedIn:"), value ? (byte) 1 : (byte) 0);
				} else {
					global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setCrashReplayOptedIn:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}

		// -(BOOL)crashReportingOptedIn;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual bool CrashReportingOptedIn {
			// An instance property on this options object, distinct from the static
			// Prisatix.CrashReportingOptedIn.
			[Export ("crashReportingOptedIn")]
			get {
				if (IsDirectBinding) {
					// The byte is compared with zero to produce the bool.
					return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("crashReportingOptedIn")) != 0;
				} else {
					return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("crashReportingOptedIn")) != 0;
				}
			}
			// value becomes 1 or 0 before the send on either path.
			[Export ("setCrashReportingOptedIn:")]
			set {
				if (IsDirectBinding) {
					global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setCrashReportingOptedIn:"), value ? (byte) 1 : (byte) 0);
				} else {
					global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setCrashReportingOptedIn:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}

		// @property (readonly, nonatomic, copy) NSString * _Null_unspecified currentLocale;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual string CurrentLocale {
			// A read-only string property with no setter.
			[Export ("currentLocale")]
			get {
				if (IsDirectBinding) {
					// Each read converts the native string anew, and nil becomes null.
					return CFString.FromHandle (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("currentLocale")));
				} else {
					return CFString.FromHandle (global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("currentLocale")));
				}
			}
		}

		// -(enum DTX_DataCollectionLevel)dataCollectionLevel;
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_DataCollectionLevel DataCollectionLevel {
			// Unlike the static Prisatix.DataCollectionLevel, this property has a setter.
			[Export ("dataCollectionLevel")]
			get {
				if (IsDirectBinding) {
					// The native int is cast to the enum without range checking.
					return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_DataCollectionLevel) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("dataCollectionLevel"));
				} else {
					return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_DataCollectionLevel) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("dataCollectionLevel"));
				}
			}
			// The setter sends the enum as its int value.
			[Export ("setDataCollectionLevel:")]
			set {
				if (IsDirectBinding) {
					// The direct path passes (int) value to this object's handle.
					global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, Selector.GetHandle ("setDataCollectionLevel:"), (int) value);
				} else {
					global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, Selector.GetHandle ("setDataCollectionLevel:"), (int) value);
				}
			}
		}
	}

	// @interface DTXWebRequestTiming : NSObject
	[Register ("DTXWebRequestTiming", true)]
	public class DTXWebRequestTiming : NSObject {
		/// <summary>
		/// Native class pointer for DTXWebRequestTiming, used only by GetDTXWebRequestTiming.
		/// </summary>
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("DTXWebRequestTiming");

		/// <summary>
		/// Reports the native class for allocation and SuperHandle.
		/// </summary>
		public override NativeHandle ClassHandle => class_ptr;

		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DTXWebRequestTiming (NativeHandle handle) : base (handle)
		{
			// The only constructor, used when GetNSObject wraps the object returned by
			// GetDTXWebRequestTiming.
			IsDirectBinding = GetType ().Assembly == global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.this_assembly;
		}

		// +(DTXWebRequestTiming * _Nonnull)getDTXWebRequestTiming:(NSString * _Nonnull)requestTagString requestUrl:(NSURL * _Nonnull)requestUrl;
		[Export ("getDTXWebRequestTiming:requestUrl:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static DTXWebRequestTiming GetDTXWebRequestTiming (string requestTagString, NSUrl requestUrl)
		{
			// requestTagString is required. requestUrl is read with GetHandle and may pass as nil.
			if (requestTagString == null)
				throw new ArgumentNullException (nameof (requestTagString));
			var ns_requestUrl = requestUrl.GetHandle ();
			var ns_requestTagString = CFString.CreateNative (requestTagString);
			// The tag string and URL handle are sent in selector order, and the raw handle is held
			// in ret until the string is released.
			var ret = global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("getDTXWebRequestTiming:requestUrl:"), ns_requestTagString, ns_requestUrl);
			CFString.ReleaseNative (ns_requestTagString);
			// The wrapper is created after the release. A zero handle gives null, and otherwise
			// the existing or a new DTXWebRequestTiming wrapper is returned.
			return global::ObjCRuntime.Runtime.GetNSObject<DTXWebRequestTiming> (ret);
		}

		// -(enum DTX_StatusCode)startWebRequestTiming;
		[Export ("startWebRequestTiming")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode StartWebRequestTiming ()
		{
			// Takes no arguments, so the method consists of the dispatch choice and the enum cast.
			if (IsDirectBinding) {
				return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("startWebRequestTiming"));
			} else {
				return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("startWebRequestTiming"));
			}
		}

		// -(enum DTX_StatusCode)stopWebRequestTiming:(NSString * _Nullable)errorCode;
		[Export ("stopWebRequestTiming:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode StopWebRequestTiming (string errorCode)
		{
			// errorCode is nullable and unchecked. Null becomes a zero handle and reaches native
			// as nil.
			var ns_errorCode = CFString.CreateNative (errorCode);
			global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ret;
			if (IsDirectBinding) {
				// The error code string goes as the one handle argument.
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("stopWebRequestTiming:"), ns_errorCode);
			} else {
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("stopWebRequestTiming:"), ns_errorCode);
			}
			// The release is safe to reach after either branch because the string was created
			// once, before the branch.
			CFString.ReleaseNative (ns_errorCode);
			return ret;
		}

		// -(enum DTX_StatusCode)stopWebRequestTiming:(NSString * _Nullable)statusCode bytesSent:(int64_t)bytesSent bytesReceived:(int64_t)bytesReceived;
		[Export ("stopWebRequestTiming:bytesSent:bytesReceived:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode StopWebRequestTiming (string statusCode, long bytesSent, long bytesReceived)
		{
			// statusCode is nullable like errorCode in the single-argument overload.
			var ns_statusCode = CFString.CreateNative (statusCode);
			global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode ret;
			if (IsDirectBinding) {
				// bytesSent and bytesReceived are long to match int64_t, so counts above
				// 2147483647 pass without truncation.
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend_NativeHandle_Int64_Int64 (this.Handle, Selector.GetHandle ("stopWebRequestTiming:bytesSent:bytesReceived:"), ns_statusCode, bytesSent, bytesReceived);
			} else {
				ret = (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_StatusCode) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSendSuper_NativeHandle_Int64_Int64 (this.SuperHandle, Selector.GetHandle ("stopWebRequestTiming:bytesSent:bytesReceived:"), ns_statusCode, bytesSent, bytesReceived);
			}
			// One release balances the single CreateNative.
			CFString.ReleaseNative (ns_statusCode);
			return ret;
		}
	}

	// @protocol DTXUserPrivacyOptions
	[Protocol (Name = "DTXUserPrivacyOptions", WrapperType = typeof (DTXUserPrivacyOptionsWrapper))]
	public partial interface IDTXUserPrivacyOptions : INativeObject, IDisposable
	{
	}

	/// <summary>
	/// Stands in for a native object that conforms to the DTXUserPrivacyOptions protocol when no
	/// concrete managed class is registered for it. The Protocol attribute on the interface names
	/// this type as that wrapper.
	/// </summary>
	[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
	internal sealed class DTXUserPrivacyOptionsWrapper : BaseWrapper, IDTXUserPrivacyOptions {
		/// <summary>
		/// Preserve with Conditional keeps this constructor when the app is trimmed, as long as the
		/// wrapper type itself is kept, because the runtime locates and calls it itself. owns tells
		/// BaseWrapper whether the reference to the handle already belongs to the wrapper.
		/// </summary>
		[Preserve (Conditional = true)]
		public DTXUserPrivacyOptionsWrapper (NativeHandle handle, bool owns) : base (handle, owns) {}
	}

	/// <summary>
	/// Exposes the protocol's members as extension methods on IDTXUserPrivacyOptions, so any
	/// conforming object, whether concrete or wrapped, can use them. Every method messages
	/// This.Handle directly with no super path, and a null This throws NullReferenceException when
	/// Handle is read.
	/// </summary>
	public static class DTXUserPrivacyOptions_Extensions {
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static bool GetCrashReportingOptedIn (this IDTXUserPrivacyOptions This)
		{
			// Sends the same getter selector as the concrete class property, so both routes reach
			// the same native method.
			return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSend (This.Handle, Selector.GetHandle ("crashReportingOptedIn")) != 0;
		}

		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static void SetCrashReportingOptedIn (this IDTXUserPrivacyOptions This, bool value)
		{
			// value goes as the byte 1 or 0.
			global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_bool (This.Handle, Selector.GetHandle ("setCrashReportingOptedIn:"), value ? (byte) 1 : (byte) 0);
		}

		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static bool GetCrashReplayOptedIn (this IDTXUserPrivacyOptions This)
		{
			// A non-zero byte reads as opted in.
			return global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.bool_objc_msgSend (This.Handle, Selector.GetHandle ("crashReplayOptedIn")) != 0;
		}

		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static void SetCrashReplayOptedIn (this IDTXUserPrivacyOptions This, bool value)
		{
			// Sends the setter selector directly to the handle, with no IsDirectBinding branch.
			global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_bool (This.Handle, Selector.GetHandle ("setCrashReplayOptedIn:"), value ? (byte) 1 : (byte) 0);
		}

		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_DataCollectionLevel GetDataCollectionLevel (this IDTXUserPrivacyOptions This)
		{
			// The native int is cast to DTX_DataCollectionLevel without validation.
			return (global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_DataCollectionLevel) global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.int_objc_msgSend (This.Handle, Selector.GetHandle ("dataCollectionLevel"));
		}

		[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static void SetDataCollectionLevel (this IDTXUserPrivacyOptions This, global::Prisatix.MAUI.Binding.iOS.Enums.Prisatix.DTX_DataCollectionLevel value)
		{
			// The enum is sent as its int value, the same value the concrete class setter sends.
			global::Prisatix.MAUI.Binding.iOS.ApiDefinition.Messaging.void_objc_msgSend_int (This.Handle, Selector.GetHandle ("setDataCollectionLevel:"), (int) value);
		}
	}
}
