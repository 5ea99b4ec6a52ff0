// The library as an app uses it: an UpdateInfo from the command line, and the two listeners. The
// SDK's side, calling the listeners back, is played by JNI calls on their Java peers.
using System;
using System.IO;
using Android.Runtime;
using Com.Milefen.Autoupdate;

/// <summary>
/// Extending Java.Lang.Object makes the base constructor create a Java peer for each instance, and
/// Main's JNI calls target that peer. Java's onResult on the peer then comes back into OnResult.
/// </summary>
class UpdateListener : Java.Lang.Object, MileFenUpdateListener {
	public event EventHandler<FlytekUpdateEventArgs> Result;

	/// <summary>
	/// Result is raised only when a handler is attached. With no handler, the call from Java does
	/// nothing.
	/// </summary>
	public void OnResult (int p0, UpdateInfo p1) => Result?.Invoke (this, new FlytekUpdateEventArgs (p0, p1));
}

class DownloadListener : Java.Lang.Object, MileFenDownloadListener {
	public void OnDownloadStart () => Console.WriteLine ("download started");
	public void OnDownloadUpdate (int p0) => Console.WriteLine ($"download {p0}%");
	public void OnDownloadEnd (int p0, string p1) => Console.WriteLine ($"download ended: code {p0}, file {p1}");
}

static class Program {
	/// <summary>
	/// The method is looked up on the named Java class or interface but called virtually on the
	/// target's peer, so the peer's own implementation runs. The signature must be the JNI
	/// descriptor, and args must match it in count and type. A Java exception that the call leaves
	/// pending is thrown from CallVoidMethod.
	/// </summary>
	static unsafe void CallVoid (IJavaObject target, string className, string method, string signature, params JValue[] args)
	{
		// Because the cache starts at zero, FindClass resolves the class on every call rather than
		// reusing a handle.
		IntPtr kls = IntPtr.Zero;
		// Pinning keeps the jvalue block at a fixed address while Java reads it. With no args the
		// pointer is null, which suits a ()V method.
		fixed (JValue* parms = args)
			JNIEnv.CallVoidMethod (target.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (className, ref kls), method, signature), parms);
	}

	static int Main (string[] args)
	{
		if (args.Length != 3) {
			Console.Error.WriteLine ("usage: DOWNLOAD_URL VERSION UPDATE_TYPE (NoNeed, Recommend, Force or UpdateDirect)");
			return 2;
		}
		// UpdateType.ValueOf goes through Java's enum lookup, so a wrong name throws an
		// InvalidOperationException carrying Java's message before anything is printed.
		var info = new UpdateInfo { DownloadUrl = args [0], UpdateVersion = args [1], UpdateType = UpdateType.ValueOf (args [2]) };
		Console.WriteLine ($"library version {Com.Milefen.Autoupdate.Version.GetVersion ()}");
		Console.WriteLine ($"update {info.UpdateVersion} ({info.UpdateType}) at {info.DownloadUrl}");

		var listener = new UpdateListener ();
		listener.Result += (sender, e) => Console.WriteLine ($"update result {e.P0}: version {e.P1.UpdateVersion} ({e.P1.UpdateType}) at {e.P1.DownloadUrl}");
		// Java receives the int 0 and info's handle and passes them back into OnResult and the
		// handler above. The printed fields are therefore those of the same UpdateInfo built from
		// the arguments.
		CallVoid (listener, "com/milefen/autoupdate/MileFenUpdateListener", "onResult", "(ILcom/milefen/autoupdate/UpdateInfo;)V", new JValue (0), new JValue (info));

		var download = new DownloadListener ();
		const string downloadListener = "com/milefen/autoupdate/MileFenDownloadListener";
		CallVoid (download, downloadListener, "onDownloadStart", "()V");
		// Prints "download 50%" and then "download 100%".
		foreach (int progress in new [] { 50, 100 })
			CallVoid (download, downloadListener, "onDownloadUpdate", "(I)V", new JValue (progress));
		// The file name is the URL's last segment: a URL ending in /app.apk gives
		// /sdcard/Download/app.apk.
		CallVoid (download, downloadListener, "onDownloadEnd", "(ILjava/lang/String;)V", new JValue (0), new JValue (JNIEnv.NewString ("/sdcard/Download/" + Path.GetFileName (info.DownloadUrl))));
		return 0;
	}
}
