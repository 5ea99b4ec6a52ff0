/*
 * Wraps a Java class through JNI so that managed code can create it and read or write its fields:
 * the download URL, file MD5, update detail, update type, version, version code, and an
 * update-info string. Every accessor resolves its Java method ID once into a static field, then
 * calls through JNI on the object's Handle. A call is virtual when the instance is exactly
 * UpdateInfo and nonvirtual when it is a managed subclass. The n_ callbacks and their
 * Get...Handler factories run the other way, letting Java calls on a subclass's peer reach the
 * managed virtual members.
 */
using System;
using Android.Runtime;

namespace Com.Milefen.Autoupdate
{
	/// <summary>
	/// Maps this type to the Java class named here; DoNotGenerateAcw=true means no Java wrapper
	/// class is emitted for this type, so the named Java class itself is what gets loaded and
	/// called.
	/// </summary>
	[global::Android.Runtime.Register ("com/milefen/autoupdate/UpdateInfo", DoNotGenerateAcw=true)]
	public class UpdateInfo : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once it has been looked up; `new` hides the base class's
		/// field of the same name so this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up only while the field is still zero and stores the
				// result in it through ref, so later reads of class_ref reuse the same reference.
				return JNIEnv.FindClass ("com/milefen/autoupdate/UpdateInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this sets the boundary that each accessor tests: an instance
		/// whose runtime type equals ThresholdType is called virtually, and any other (a subclass)
		/// is called nonvirtually against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateInfo); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected UpdateInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, filled in on first use by the public
		/// constructor.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public UpdateInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the constructor: no parameters, void result.
			const string __id = "()V";

			// The base constructor gets IntPtr.Zero, so a non-zero Handle here means a Java object
			// is already attached, and creating another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object must be an instance of the subclass's own
				// Java type, so creation goes by runtime type instead of by class_ref and the
				// cached constructor ID.
				if (GetType () != typeof (UpdateInfo)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two: StartCreateInstance allocates the object and hands
					// back a local reference, SetHandle makes it this wrapper's handle, and
					// FinishCreateInstance then runs the Java constructor on that handle.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}
				// The constructor ID is resolved once and reused by every later direct UpdateInfo
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to SetHandle, which takes
				// ownership of it, so nothing here deletes it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate built by the factory below, so each later request returns the same
		/// instance.
		/// </summary>
		static Delegate cb_getDownloadUrl;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getDownloadUrl Register attribute; the runtime calls it
		/// when binding a Java subclass's getDownloadUrl to managed code, and it wraps
		/// n_GetDownloadUrl on first use.
		/// </summary>
		static Delegate GetGetDownloadUrlHandler ()
		{
			if (cb_getDownloadUrl == null)
				cb_getDownloadUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloadUrl);
			return cb_getDownloadUrl;
		}

		/// <summary>
		/// Java-to-managed path: finds the managed object for the Java this, reads the virtual
		/// DownloadUrl (so a subclass override runs), and returns the value to Java as a new string
		/// reference.
		/// </summary>
		static IntPtr n_GetDownloadUrl (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the Java caller for the length
			// of the call.
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DownloadUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching as the getter delegate, but for the setter callback, whose shape is
		/// Action with the Java argument as the third pointer.
		/// </summary>
		static Delegate cb_setDownloadUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDownloadUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setDownloadUrl_Ljava_lang_String_ == null)
				cb_setDownloadUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadUrl_Ljava_lang_String_);
			return cb_setDownloadUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter: converts the Java string argument and assigns it through the
		/// virtual DownloadUrl setter.
		/// </summary>
		static void n_SetDownloadUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is only borrowed from Java, so the conversion copies the text
			// without freeing the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getDownloadUrl and setDownloadUrl, each filled in on first use of its
		/// accessor and shared by all instances.
		/// </summary>
		static IntPtr id_getDownloadUrl;
		static IntPtr id_setDownloadUrl_Ljava_lang_String_;
		/// <summary>
		/// The getter and setter call the Java getDownloadUrl and setDownloadUrl on this object's
		/// handle; the value lives on the Java side, not in a managed field.
		/// </summary>
		public virtual unsafe string DownloadUrl {
			[Register ("getDownloadUrl", "()Ljava/lang/String;", "GetGetDownloadUrlHandler")]
			get {
				// Lazy lookup; a zero ID means it has not been resolved yet.
				if (id_getDownloadUrl == IntPtr.Zero)
					id_getDownloadUrl = JNIEnv.GetMethodID (class_ref, "getDownloadUrl", "()Ljava/lang/String;");
				try {

					// Example: a subclass overrides DownloadUrl and calls base.DownloadUrl. A
					// virtual Java call would reach the subclass's Java peer and come back into
					// the override, looping without end, so the nonvirtual call pins it to
					// UpdateInfo's own Java method. The nonvirtual branch looks its method ID up
					// on every call rather than using the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDownloadUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter's connector points to its own handler, so Java overrides of get and set
			// are bound separately.
			[Register ("setDownloadUrl", "(Ljava/lang/String;)V", "GetSetDownloadUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setDownloadUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setDownloadUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDownloadUrl", "(Ljava/lang/String;)V");
				// Creates a Java string as a local reference; it must be freed below because JNI
				// calls do not take ownership of arguments.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JValue on the stack holds the single argument; it only has to outlive
					// the JNI call made in this block.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDownloadUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed in finally so the local reference is released even when the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Start of the FileMd5 accessors, which follow the DownloadUrl pattern with their own
		/// cached delegates and method IDs.
		/// </summary>
		static Delegate cb_getFileMd5;
#pragma warning disable 0169
		static Delegate GetGetFileMd5Handler ()
		{
			if (cb_getFileMd5 == null)
				cb_getFileMd5 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileMd5);
			return cb_getFileMd5;
		}

		/// <summary>
		/// Returns whatever string the managed FileMd5 holds; nothing here computes or checks a
		/// digest.
		/// </summary>
		static IntPtr n_GetFileMd5 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FileMd5);
		}
#pragma warning restore 0169

		static Delegate cb_setFileMd5_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFileMd5_Ljava_lang_String_Handler ()
		{
			if (cb_setFileMd5_Ljava_lang_String_ == null)
				cb_setFileMd5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileMd5_Ljava_lang_String_);
			return cb_setFileMd5_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores the incoming Java string through the virtual FileMd5 setter, so an override sees
		/// every value Java sets.
		/// </summary>
		static void n_SetFileMd5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FileMd5 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFileMd5;
		static IntPtr id_setFileMd5_Ljava_lang_String_;
		/// <summary>
		/// The value is passed through as an opaque string in both directions, with no format check
		/// on either side.
		/// </summary>
		public virtual unsafe string FileMd5 {
			[Register ("getFileMd5", "()Ljava/lang/String;", "GetGetFileMd5Handler")]
			get {
				if (id_getFileMd5 == IntPtr.Zero)
					id_getFileMd5 = JNIEnv.GetMethodID (class_ref, "getFileMd5", "()Ljava/lang/String;");
				try {

					// Same virtual or nonvirtual choice as DownloadUrl, applied to getFileMd5.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFileMd5), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileMd5", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setFileMd5", "(Ljava/lang/String;)V", "GetSetFileMd5_Ljava_lang_String_Handler")]
			set {
				if (id_setFileMd5_Ljava_lang_String_ == IntPtr.Zero)
					id_setFileMd5_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFileMd5", "(Ljava/lang/String;)V");
				// The local string reference made here is released in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFileMd5_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileMd5", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// UpdateDetail accessors start here, again with per-member caches so each member resolves
		/// its IDs independently of the others.
		/// </summary>
		static Delegate cb_getUpdateDetail;
#pragma warning disable 0169
		static Delegate GetGetUpdateDetailHandler ()
		{
			if (cb_getUpdateDetail == null)
				cb_getUpdateDetail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdateDetail);
			return cb_getUpdateDetail;
		}

		static IntPtr n_GetUpdateDetail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local reference to a copy of the managed text.
			return JNIEnv.NewString (__this.UpdateDetail);
		}
#pragma warning restore 0169

		static Delegate cb_setUpdateDetail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUpdateDetail_Ljava_lang_String_Handler ()
		{
			if (cb_setUpdateDetail_Ljava_lang_String_ == null)
				cb_setUpdateDetail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpdateDetail_Ljava_lang_String_);
			return cb_setUpdateDetail_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument is copied into a managed string before assignment, so the property never
		/// holds a Java reference.
		/// </summary>
		static void n_SetUpdateDetail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDetail = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUpdateDetail;
		static IntPtr id_setUpdateDetail_Ljava_lang_String_;
		/// <summary>
		/// String property backed by getUpdateDetail and setUpdateDetail on the Java object.
		/// </summary>
		public virtual unsafe string UpdateDetail {
			[Register ("getUpdateDetail", "()Ljava/lang/String;", "GetGetUpdateDetailHandler")]
			get {
				if (id_getUpdateDetail == IntPtr.Zero)
					id_getUpdateDetail = JNIEnv.GetMethodID (class_ref, "getUpdateDetail", "()Ljava/lang/String;");
				try {

					// Dispatch choice as in the other getters; a subclass instance always takes
					// the nonvirtual branch.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUpdateDetail), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateDetail", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUpdateDetail", "(Ljava/lang/String;)V", "GetSetUpdateDetail_Ljava_lang_String_Handler")]
			set {
				if (id_setUpdateDetail_Ljava_lang_String_ == IntPtr.Zero)
					id_setUpdateDetail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUpdateDetail", "(Ljava/lang/String;)V");
				// Setter pattern as above: make a local string, pass it in one JValue, free it in
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUpdateDetail_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdateDetail", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The UpdateType accessors differ from the string ones: the value is a Java object
		/// wrapper, not text.
		/// </summary>
		static Delegate cb_getUpdateType;
#pragma warning disable 0169
		static Delegate GetGetUpdateTypeHandler ()
		{
			if (cb_getUpdateType == null)
				cb_getUpdateType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdateType);
			return cb_getUpdateType;
		}

		static IntPtr n_GetUpdateType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the wrapper's underlying Java
			// object rather than copying any text.
			return JNIEnv.ToLocalJniHandle (__this.UpdateType);
		}
#pragma warning restore 0169

		static Delegate cb_setUpdateType_Lcom_milefen_autoupdate_UpdateType_;
#pragma warning disable 0169
		static Delegate GetSetUpdateType_Lcom_milefen_autoupdate_UpdateType_Handler ()
		{
			if (cb_setUpdateType_Lcom_milefen_autoupdate_UpdateType_ == null)
				cb_setUpdateType_Lcom_milefen_autoupdate_UpdateType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpdateType_Lcom_milefen_autoupdate_UpdateType_);
			return cb_setUpdateType_Lcom_milefen_autoupdate_UpdateType_;
		}

		static void n_SetUpdateType_Lcom_milefen_autoupdate_UpdateType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or creates the managed wrapper for the Java argument; DoNotTransfer
			// leaves the reference with the caller.
			global::Com.Milefen.Autoupdate.UpdateType p0 = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUpdateType;
		static IntPtr id_setUpdateType_Lcom_milefen_autoupdate_UpdateType_;
		/// <summary>
		/// Property whose getter and setter exchange Java object references with getUpdateType and
		/// setUpdateType.
		/// </summary>
		public virtual unsafe global::Com.Milefen.Autoupdate.UpdateType UpdateType {
			[Register ("getUpdateType", "()Lcom/milefen/autoupdate/UpdateType;", "GetGetUpdateTypeHandler")]
			get {
				if (id_getUpdateType == IntPtr.Zero)
					id_getUpdateType = JNIEnv.GetMethodID (class_ref, "getUpdateType", "()Lcom/milefen/autoupdate/UpdateType;");
				try {

					// TransferLocalRef lets the returned wrapper take over the local reference
					// produced by the Java call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType> (JNIEnv.CallObjectMethod  (Handle, id_getUpdateType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateType", "()Lcom/milefen/autoupdate/UpdateType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUpdateType", "(Lcom/milefen/autoupdate/UpdateType;)V", "GetSetUpdateType_Lcom_milefen_autoupdate_UpdateType_Handler")]
			set {
				if (id_setUpdateType_Lcom_milefen_autoupdate_UpdateType_ == IntPtr.Zero)
					id_setUpdateType_Lcom_milefen_autoupdate_UpdateType_ = JNIEnv.GetMethodID (class_ref, "setUpdateType", "(Lcom/milefen/autoupdate/UpdateType;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue is built straight from the wrapper's handle, so no local
					// reference is created here and the finally block has nothing to release.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUpdateType_Lcom_milefen_autoupdate_UpdateType_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdateType", "(Lcom/milefen/autoupdate/UpdateType;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// UpdateVersion accessors, with the same string layout as DownloadUrl.
		/// </summary>
		static Delegate cb_getUpdateVersion;
#pragma warning disable 0169
		static Delegate GetGetUpdateVersionHandler ()
		{
			if (cb_getUpdateVersion == null)
				cb_getUpdateVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdateVersion);
			return cb_getUpdateVersion;
		}

		static IntPtr n_GetUpdateVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual UpdateVersion property before copying the value into a
			// Java string.
			return JNIEnv.NewString (__this.UpdateVersion);
		}
#pragma warning restore 0169

		static Delegate cb_setUpdateVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUpdateVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setUpdateVersion_Ljava_lang_String_ == null)
				cb_setUpdateVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpdateVersion_Ljava_lang_String_);
			return cb_setUpdateVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns the converted Java argument through the virtual UpdateVersion setter.
		/// </summary>
		static void n_SetUpdateVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateVersion = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUpdateVersion;
		static IntPtr id_setUpdateVersion_Ljava_lang_String_;
		/// <summary>
		/// Version text is exchanged exactly as stored; nothing here parses or compares versions.
		/// </summary>
		public virtual unsafe string UpdateVersion {
			[Register ("getUpdateVersion", "()Ljava/lang/String;", "GetGetUpdateVersionHandler")]
			get {
				if (id_getUpdateVersion == IntPtr.Zero)
					id_getUpdateVersion = JNIEnv.GetMethodID (class_ref, "getUpdateVersion", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUpdateVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUpdateVersion", "(Ljava/lang/String;)V", "GetSetUpdateVersion_Ljava_lang_String_Handler")]
			set {
				if (id_setUpdateVersion_Ljava_lang_String_ == IntPtr.Zero)
					id_setUpdateVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUpdateVersion", "(Ljava/lang/String;)V");
				// Local string reference for the argument, released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUpdateVersion_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdateVersion", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// UpdateVersionCode accessors; despite the name the value is a string, so no numeric
		/// conversion happens in either direction.
		/// </summary>
		static Delegate cb_getUpdateVersionCode;
#pragma warning disable 0169
		static Delegate GetGetUpdateVersionCodeHandler ()
		{
			if (cb_getUpdateVersionCode == null)
				cb_getUpdateVersionCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdateVersionCode);
			return cb_getUpdateVersionCode;
		}

		static IntPtr n_GetUpdateVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed string into a new Java string for the caller.
			return JNIEnv.NewString (__this.UpdateVersionCode);
		}
#pragma warning restore 0169

		static Delegate cb_setUpdateVersionCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUpdateVersionCode_Ljava_lang_String_Handler ()
		{
			if (cb_setUpdateVersionCode_Ljava_lang_String_ == null)
				cb_setUpdateVersionCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpdateVersionCode_Ljava_lang_String_);
			return cb_setUpdateVersionCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into managed text and assigns it; the borrowed reference is not
		/// freed.
		/// </summary>
		static void n_SetUpdateVersionCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateVersionCode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUpdateVersionCode;
		static IntPtr id_setUpdateVersionCode_Ljava_lang_String_;
		/// <summary>
		/// Typed as string on both the managed and Java sides, as the method signatures below show.
		/// </summary>
		public virtual unsafe string UpdateVersionCode {
			[Register ("getUpdateVersionCode", "()Ljava/lang/String;", "GetGetUpdateVersionCodeHandler")]
			get {
				if (id_getUpdateVersionCode == IntPtr.Zero)
					id_getUpdateVersionCode = JNIEnv.GetMethodID (class_ref, "getUpdateVersionCode", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUpdateVersionCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateVersionCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUpdateVersionCode", "(Ljava/lang/String;)V", "GetSetUpdateVersionCode_Ljava_lang_String_Handler")]
			set {
				if (id_setUpdateVersionCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setUpdateVersionCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUpdateVersionCode", "(Ljava/lang/String;)V");
				// Argument handling as in the other string setters, with the local reference freed
				// in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUpdateVersionCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdateVersionCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callbacks for getUpdateInfo and setUpdateInfo, which this type exposes as a pair of
		/// methods rather than as one property.
		/// </summary>
		static Delegate cb_getUpdateInfo;
#pragma warning disable 0169
		static Delegate GetGetUpdateInfoHandler ()
		{
			if (cb_getUpdateInfo == null)
				cb_getUpdateInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdateInfo);
			return cb_getUpdateInfo;
		}

		static IntPtr n_GetUpdateInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetUpdateInfo method, so a subclass override decides what Java
			// receives.
			return JNIEnv.NewString (__this.GetUpdateInfo ());
		}
#pragma warning restore 0169

		static Delegate cb_setUpdateInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUpdateInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setUpdateInfo_Ljava_lang_String_ == null)
				cb_setUpdateInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpdateInfo_Ljava_lang_String_);
			return cb_setUpdateInfo_Ljava_lang_String_;
		}

		static void n_SetUpdateInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milefen.Autoupdate.UpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted argument to the virtual SetUpdateInfo method.
			__this.SetUpdateInfo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the update-info methods, resolved on first call like the property IDs.
		/// </summary>
		static IntPtr id_getUpdateInfo;
		static IntPtr id_setUpdateInfo_Ljava_lang_String_;
		/// <summary>
		/// Returns the Java getUpdateInfo result as a managed string, dispatching virtually or
		/// nonvirtually like the getters.
		/// </summary>
		[Register ("getUpdateInfo", "()Ljava/lang/String;", "GetGetUpdateInfoHandler")]
		public virtual string GetUpdateInfo ()
		{
			if (id_getUpdateInfo == IntPtr.Zero)
				id_getUpdateInfo = JNIEnv.GetMethodID (class_ref, "getUpdateInfo", "()Ljava/lang/String;");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUpdateInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Passes p0 to the Java setUpdateInfo as a temporary string reference.
		/// </summary>
		[Register ("setUpdateInfo", "(Ljava/lang/String;)V", "GetSetUpdateInfo_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUpdateInfo (string p0)
		{
			if (id_setUpdateInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_setUpdateInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUpdateInfo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUpdateInfo_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdateInfo", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Released in finally so the reference does not leak if setUpdateInfo throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
