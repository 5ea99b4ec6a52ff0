// Stand-in for the Xamarin.Android runtime (Mono.Android): Java.Lang.Object, the managed peer of a
// Java object, which holds a global reference to it. Each peer stays filed under its Java object
// until it is disposed (the real runtime's garbage collector bridge is not rebuilt), so that Java's
// calls into a managed object find it again.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		static readonly Dictionary<int, List<Object>> peers = new Dictionary<int, List<Object>> ();
		static IntPtr class_handle;
		IntPtr handle;
		int identity_hash;

		// The Java peer of a managed subclass: an instance of its Java callable wrapper.
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public override string ToString () => JavaToString (handle);

		static IntPtr id_toString;

		// Java's toString of an object.
		internal static string JavaToString (IntPtr handle)
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Object", ref class_handle), "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref class_handle);

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			identity_hash = JNIEnv.IdentityHashCode (handle);
			lock (peers) {
				if (!peers.TryGetValue (identity_hash, out List<Object> list))
					peers [identity_hash] = list = new List<Object> ();
				list.Add (this);
			}
		}

		public void Dispose ()
		{
			if (handle == IntPtr.Zero)
				return;
			lock (peers)
				peers [identity_hash].Remove (this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		// The peer filed for the Java object, else a new wrapper of the type, or of an interface's Invoker.
		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			int hash = JNIEnv.IdentityHashCode (handle);
			lock (peers) {
				if (peers.TryGetValue (hash, out List<Object> list))
					foreach (Object peer in list)
						if (type.IsInstanceOfType (peer) && JNIEnv.IsSameObject (peer.handle, handle)) {
							if (transfer == JniHandleOwnership.TransferLocalRef)
								JNIEnv.DeleteLocalRef (handle);
							return peer;
						}
			}
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
			return (IJavaObject) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					null, new object [] { handle, transfer }, null);
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
