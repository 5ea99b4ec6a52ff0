/*
 * Wraps a Java class that can be built with no arguments and that has a static getVersion call
 * returning a string. The public constructor creates the Java object, choosing the Java type by
 * whether it is running for Version itself or for a subclass. GetVersion resolves its method ID
 * once and converts the Java result into a .NET string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milefen.Autoupdate {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='Version']"
	[global::Android.Runtime.Register ("com/milefen/autoupdate/Version", DoNotGenerateAcw=true)]
	public class Version : global::Java.Lang.Object {

		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milefen/autoupdate/Version", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Version); }
		}

		/// <summary>
		/// Wraps an existing Java Version object instead of creating a new one.
		/// </summary>
		protected Version (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='Version']/constructor[@name='Version' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Version () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base already holds a Java object, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created through the subclass's own
				// Java counterpart; only a plain Version uses the cached <init> ID below.
				if (GetType () != typeof (Version)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='Version']/method[@name='getVersion' and count(parameter)=0]"
		[Register ("getVersion", "()Ljava/lang/String;", "")]
		public static unsafe string GetVersion ()
		{
			// The static method ID is looked up on the first call only.
			if (id_getVersion == IntPtr.Zero)
				id_getVersion = JNIEnv.GetStaticMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
			try {
				// TransferLocalRef lets GetString free the returned local reference once the text
				// has been copied into the .NET string.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVersion), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
