// Stand-in for the Xamarin.Android runtime (Mono.Android): JNIEnv calls the function table of the
// real JVM that Java.Interop.JavaVM runs in this process. A Java exception that a call leaves
// pending is cleared and thrown as an InvalidOperationException with Java's text.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Java.Interop;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		// The function table's slots (jni.h, JNINativeInterface_).
		const int FindClassSlot = 6, ExceptionOccurredSlot = 15, ExceptionClearSlot = 17, NewGlobalRefSlot = 21,
			DeleteGlobalRefSlot = 22, DeleteLocalRefSlot = 23, IsSameObjectSlot = 24, NewLocalRefSlot = 25, AllocObjectSlot = 27,
			GetObjectClassSlot = 31, GetMethodIDSlot = 33, CallObjectMethodASlot = 36, CallVoidMethodASlot = 63,
			CallNonvirtualObjectMethodASlot = 66, CallNonvirtualVoidMethodASlot = 93, GetStaticMethodIDSlot = 113,
			CallStaticObjectMethodASlot = 116, CallStaticIntMethodASlot = 131, GetStaticFieldIDSlot = 144,
			GetStaticObjectFieldSlot = 145, NewStringSlot = 163, GetStringLengthSlot = 164, GetArrayLengthSlot = 171,
			GetObjectArrayElementSlot = 173, RegisterNativesSlot = 215, GetStringRegionSlot = 220;

		static IntPtr Function (IntPtr env, int slot) => (*(IntPtr**) env) [slot];

		/// <summary>
		/// This stub throws InvalidOperationException with only Java's toString text.
		/// Xamarin.Android instead throws a managed Java.Lang.Throwable that stands for the pending
		/// Java exception.
		/// </summary>
		static T Check<T> (T result)
		{
			IntPtr env = JavaVM.Env;
			IntPtr throwable = ((delegate* unmanaged<IntPtr, IntPtr>) Function (env, ExceptionOccurredSlot)) (env);
			if (throwable == IntPtr.Zero)
				return result;
			((delegate* unmanaged<IntPtr, void>) Function (env, ExceptionClearSlot)) (env);
			string text = Java.Lang.Object.JavaToString (throwable);
			DeleteLocalRef (throwable);
			throw new InvalidOperationException (text);
		}

		static byte[] Utf8 (string value) => Encoding.UTF8.GetBytes (value + "\0");

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			IntPtr env = JavaVM.Env, local;
			fixed (byte* name = Utf8 (classname))
				local = Check (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Function (env, FindClassSlot)) (env, name));
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			if (Interlocked.CompareExchange (ref cachedJniClassHandle, global, IntPtr.Zero) != IntPtr.Zero)
				DeleteGlobalRef (global);
			return cachedJniClassHandle;
		}

		internal static IntPtr NewGlobalRef (IntPtr jobject)
		{
			IntPtr env = JavaVM.Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (env, NewGlobalRefSlot)) (env, jobject);
		}

		internal static void DeleteGlobalRef (IntPtr jobject)
		{
			IntPtr env = JavaVM.Env;
			((delegate* unmanaged<IntPtr, IntPtr, void>) Function (env, DeleteGlobalRefSlot)) (env, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			IntPtr env = JavaVM.Env;
			((delegate* unmanaged<IntPtr, IntPtr, void>) Function (env, DeleteLocalRefSlot)) (env, jobject);
		}

		internal static bool IsSameObject (IntPtr ref1, IntPtr ref2)
		{
			IntPtr env = JavaVM.Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Function (env, IsSameObjectSlot)) (env, ref1, ref2) != 0;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			if (value == null)
				return IntPtr.Zero;
			IntPtr env = JavaVM.Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (env, NewLocalRefSlot)) (env, value.Handle);
		}

		internal static IntPtr GetObjectClass (IntPtr jobject)
		{
			IntPtr env = JavaVM.Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (env, GetObjectClassSlot)) (env, jobject);
		}

		static IntPtr GetID (int slot, IntPtr kls, string name, string signature)
		{
			IntPtr env = JavaVM.Env;
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				return Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Function (env, slot)) (env, kls, n, s));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetID (GetMethodIDSlot, kls, name, signature);

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetID (GetStaticMethodIDSlot, kls, name, signature);

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => GetID (GetStaticFieldIDSlot, kls, name, signature);

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr jfieldID)
		{
			IntPtr env = JavaVM.Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Function (env, GetStaticObjectFieldSlot)) (env, kls, jfieldID));
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (env, CallObjectMethodASlot)) (env, jobject, jmethod, parms));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoidMethod (jobject, jmethod, null);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Function (env, CallVoidMethodASlot)) (env, jobject, jmethod, parms);
			Check (0);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			IntPtr env = JavaVM.Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (env, CallNonvirtualObjectMethodASlot)) (env, jobject, jclass, jmethod, null));
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Function (env, CallNonvirtualVoidMethodASlot)) (env, jobject, jclass, jmethod, parms);
			Check (0);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod (jclass, jmethod, null);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr env = JavaVM.Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (env, CallStaticObjectMethodASlot)) (env, jclass, jmethod, parms));
		}

		static IntPtr system_class, id_identityHashCode;

		// Java's identity hash of an object: where the peer registry files it.
		internal static int IdentityHashCode (IntPtr jobject)
		{
			IntPtr kls = FindClass ("java/lang/System", ref system_class);
			if (id_identityHashCode == IntPtr.Zero)
				id_identityHashCode = GetStaticMethodID (kls, "identityHashCode", "(Ljava/lang/Object;)I");
			IntPtr env = JavaVM.Env;
			JValue arg = new JValue (jobject);
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Function (env, CallStaticIntMethodASlot)) (env, kls, id_identityHashCode, &arg));
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			IntPtr env = JavaVM.Env;
			fixed (char* chars = text)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Function (env, NewStringSlot)) (env, chars, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			IntPtr env = JavaVM.Env;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Function (env, GetStringLengthSlot)) (env, value);
			char[] chars = new char [length];
			fixed (char* buffer = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Function (env, GetStringRegionSlot)) (env, value, 0, length, buffer);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return new string (chars);
		}

		// An array of Java objects as a managed array of their wrappers.
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			// This stub reads only arrays of objects, through GetObjectArrayElement and a wrapper
			// for each element. Xamarin.Android's GetArray also copies arrays with primitive
			// element types.
			if (array_ptr == IntPtr.Zero)
				return null;
			IntPtr env = JavaVM.Env;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Function (env, GetArrayLengthSlot)) (env, array_ptr);
			Array result = Array.CreateInstance (element_type, length);
			for (int i = 0; i < length; i++) {
				IntPtr element = Check (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Function (env, GetObjectArrayElementSlot)) (env, array_ptr, i));
				result.SetValue (Java.Lang.Object.GetObject (element, JniHandleOwnership.TransferLocalRef, element_type), i);
			}
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return result;
		}

		// An instance of the class whose constructor Finish*CreateInstance runs, once the managed
		// peer holds the handle.
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			IntPtr env = JavaVM.Env;
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (env, AllocObjectSlot)) (env, jclass));
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return StartCreateInstance (JavaCallableWrappers.ClassOf (type), IntPtr.Zero, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* parms = constructorParameters)
				CallNonvirtualVoidMethod (instance, jclass, constructorId, parms);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			IntPtr kls = GetObjectClass (instance);
			try {
				FinishCreateInstance (instance, kls, GetMethodID (kls, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (kls);
			}
		}

		// Binds each native method of a class to the delegate that is to run it.
		internal static void RegisterNatives (IntPtr jclass, List<(string Name, string Signature, Delegate Callback)> methods)
		{
			IntPtr env = JavaVM.Env;
			IntPtr* table = stackalloc IntPtr [3 * methods.Count];
			for (int i = 0; i < methods.Count; i++) {
				table [3 * i] = Marshal.StringToCoTaskMemUTF8 (methods [i].Name);
				table [3 * i + 1] = Marshal.StringToCoTaskMemUTF8 (methods [i].Signature);
				table [3 * i + 2] = Marshal.GetFunctionPointerForDelegate (methods [i].Callback);
			}
			try {
				Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Function (env, RegisterNativesSlot)) (env, jclass, table, methods.Count));
			} finally {
				for (int i = 0; i < methods.Count; i++) {
					Marshal.FreeCoTaskMem (table [3 * i]);
					Marshal.FreeCoTaskMem (table [3 * i + 1]);
				}
			}
		}
	}
}
