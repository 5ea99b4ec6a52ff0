/*
 * Wraps a Java enum with four constants for .NET code. Each constant property looks up its static
 * field ID once, then reads the field from Java on every access and wraps the returned reference
 * as an UpdateType. ValueOf and Values call the enum's static lookup methods in the same way.
 * Every member depends on class_ref, which finds the Java class and caches it the first time it is
 * needed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milefen.Autoupdate {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']"
	[global::Android.Runtime.Register ("com/milefen/autoupdate/UpdateType", DoNotGenerateAcw=true)]
	public sealed class UpdateType : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID for Force; it stays zero until the getter first runs.
		/// </summary>
		static IntPtr Force_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']/field[@name='Force']"
		[Register ("Force")]
		public static global::Com.Milefen.Autoupdate.UpdateType Force {
			get {
				if (Force_jfieldId == IntPtr.Zero)
					Force_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Force", "Lcom/milefen/autoupdate/UpdateType;");
				// The field is read from Java on each access rather than kept here.
				// TransferLocalRef hands the new local reference to GetObject, so it is released
				// and does not pile up.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Force_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for NoNeed, cached the same way as Force.
		/// </summary>
		static IntPtr NoNeed_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']/field[@name='NoNeed']"
		[Register ("NoNeed")]
		public static global::Com.Milefen.Autoupdate.UpdateType NoNeed {
			get {
				if (NoNeed_jfieldId == IntPtr.Zero)
					NoNeed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NoNeed", "Lcom/milefen/autoupdate/UpdateType;");
				// Read on each access; ownership of the local reference passes to the wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NoNeed_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for Recommend, cached the same way as Force.
		/// </summary>
		static IntPtr Recommend_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']/field[@name='Recommend']"
		[Register ("Recommend")]
		public static global::Com.Milefen.Autoupdate.UpdateType Recommend {
			get {
				if (Recommend_jfieldId == IntPtr.Zero)
					Recommend_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Recommend", "Lcom/milefen/autoupdate/UpdateType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Recommend_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for UpdateDirect, cached the same way as Force.
		/// </summary>
		static IntPtr UpdateDirect_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']/field[@name='UpdateDirect']"
		[Register ("UpdateDirect")]
		public static global::Com.Milefen.Autoupdate.UpdateType UpdateDirect {
			get {
				if (UpdateDirect_jfieldId == IntPtr.Zero)
					UpdateDirect_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpdateDirect", "Lcom/milefen/autoupdate/UpdateType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UpdateDirect_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the field inherited from Java.Lang.Enum, so this enum caches its
		/// own class reference.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milefen/autoupdate/UpdateType", ref java_class_handle);
			}
		}

		/// <summary>
		/// These overrides report this enum's Java class and managed type to the base object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateType); }
		}

		/// <summary>
		/// Because this constructor is internal, code outside the assembly gets instances only from
		/// the static properties, ValueOf or Values.
		/// </summary>
		internal UpdateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/milefen/autoupdate/UpdateType;", "")]
		public static unsafe global::Com.Milefen.Autoupdate.UpdateType ValueOf (string p0)
		{
			// The static method ID is resolved once and then reused.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/milefen/autoupdate/UpdateType;");
			// The name goes to Java as a local string reference, which is deleted in finally
			// whether or not the lookup throws. Java's valueOf needs an exact constant name, so
			// ValueOf("force") with a lowercase f makes it throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Milefen.Autoupdate.UpdateType __ret = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType>(JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/milefen/autoupdate/UpdateType;", "")]
		public static new unsafe global::Com.Milefen.Autoupdate.UpdateType[] Values ()
		{
			// The static method ID for values is resolved once.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/milefen/autoupdate/UpdateType;");
			try {
				// GetArray turns the returned Java array into a managed UpdateType array, and
				// TransferLocalRef frees the array's local reference.
				return (global::Com.Milefen.Autoupdate.UpdateType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Milefen.Autoupdate.UpdateType));
			} finally {
			}
		}

	}
}
