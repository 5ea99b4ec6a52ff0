/*
 * Plays the SDK side against app-style listeners: Sdk.CallVoid makes a JNI call on a listener's
 * Java peer, and each test asserts on what reached the managed object. One listener raises an
 * event and another records its calls in a list. A subclass of UpdateInfo checks that a Java call
 * dispatches to a managed override whose base call still returns the stored value.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Milefen.Autoupdate;
using Xunit;

namespace ZenvoBex.Android.AutoUpdate.Tests {

	// Plays the SDK: a JNI call on the Java peer of the app's object.
	static class Sdk {
		/// <summary>
		/// The method is resolved on the interface class but invoked virtually on the peer, so the
		/// peer's implementation runs. The zero cache makes FindClass resolve the class again on
		/// each call.
		/// </summary>
		internal static unsafe void CallVoid (IJavaObject target, string className, string method, string signature, params JValue[] args)
		{
			IntPtr kls = IntPtr.Zero;
			// An empty args array pins to a null pointer, which is what a ()V call expects.
			fixed (JValue* parms = args)
				JNIEnv.CallVoidMethod (target.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (className, ref kls), method, signature), parms);
		}
	}

	class UpdateListener : Java.Lang.Object, MileFenUpdateListener {
		public event EventHandler<FlytekUpdateEventArgs> Result;

		public void OnResult (int p0, UpdateInfo p1) => Result?.Invoke (this, new FlytekUpdateEventArgs (p0, p1));
	}

	class DownloadListener : Java.Lang.Object, MileFenDownloadListener {
		/// <summary>
		/// Each callback appends one entry, so the list keeps the order in which Java made the
		/// calls.
		/// </summary>
		public readonly List<string> Events = new List<string> ();

		public void OnDownloadStart () => Events.Add ("start");
		public void OnDownloadUpdate (int p0) => Events.Add ($"update {p0}");
		public void OnDownloadEnd (int p0, string p1) => Events.Add ($"end {p0} {p1}");
	}

	class MirroredUpdateInfo : UpdateInfo {
		public override string DownloadUrl => "https://mirror.test/" + base.DownloadUrl;
	}

	public class ListenerTests {
		[Fact]
		public void JavasOnResultRaisesTheListenersEventWithCodeAndInfo ()
		{
			var info = new UpdateInfo { UpdateVersion = "3.0" };
			var listener = new UpdateListener ();
			FlytekUpdateEventArgs received = null;
			listener.Result += (sender, e) => received = e;

			// The first argument is the int 1 and the second is info's Java handle. The callback
			// has to deliver the same managed info, not a new wrapper.
			Sdk.CallVoid (listener, "com/milefen/autoupdate/MileFenUpdateListener", "onResult", "(ILcom/milefen/autoupdate/UpdateInfo;)V", new JValue (1), new JValue (info));

			Assert.Equal (1, received.P0);
			// Same holds only when the Java object is mapped back to the peer already filed for
			// info, instead of being wrapped anew.
			Assert.Same (info, received.P1);
			Assert.Equal ("3.0", received.P1.UpdateVersion);
		}

		[Fact]
		public void JavasDownloadCallsReachTheListenerInOrder ()
		{
			var listener = new DownloadListener ();
			const string className = "com/milefen/autoupdate/MileFenDownloadListener";

			Sdk.CallVoid (listener, className, "onDownloadStart", "()V");
			Sdk.CallVoid (listener, className, "onDownloadUpdate", "(I)V", new JValue (40));
			// NewString turns "/data/app.apk" into the Java string for the String parameter, and
			// the listener records it unchanged.
			Sdk.CallVoid (listener, className, "onDownloadEnd", "(ILjava/lang/String;)V", new JValue (0), new JValue (JNIEnv.NewString ("/data/app.apk")));

			Assert.Equal (new [] { "start", "update 40", "end 0 /data/app.apk" }, listener.Events);
		}

		[Fact]
		public void JavaSeesASubclassOverrideWhoseBaseCallReadsTheJavaField ()
		{
			// A subclass's Java peer is an instance of a generated class that declares the
			// overridden getter native. A Java call to getDownloadUrl therefore runs the managed
			// override.
			var info = new MirroredUpdateInfo { DownloadUrl = "app.apk" };
			IntPtr kls = IntPtr.Zero;
			// The method ID is taken from UpdateInfo's class, yet the call on the subclass peer
			// still dispatches virtually to the override.
			IntPtr getDownloadUrl = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/milefen/autoupdate/UpdateInfo", ref kls), "getDownloadUrl", "()Ljava/lang/String;");

			// With TransferLocalRef, GetString deletes the returned local reference after copying
			// its characters.
			Assert.Equal ("https://mirror.test/app.apk", JNIEnv.GetString (JNIEnv.CallObjectMethod (info.Handle, getDownloadUrl), JniHandleOwnership.TransferLocalRef));
		}
	}
}
