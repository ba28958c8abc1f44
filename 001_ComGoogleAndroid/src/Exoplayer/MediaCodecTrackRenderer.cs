/*
 * Lets managed code use a Java media-codec track renderer class, along with its nested exception
 * class and listener interface, through JNI, so managed subclasses can override its codec hooks
 * and Java can call back into them. Each Java field, method and constructor is reached through an
 * ID that is looked up by name on first use and cached in a static field, resolved against the
 * class handle from class_ref. Calls from managed code go through the wrapper members, which
 * choose a virtual or a non-virtual JNI call by comparing the runtime type with ThresholdType.
 * Calls from Java enter through the static n_ methods, which the Get...Handler methods wrap into
 * cached delegates. The nested invoker works the other way for listener objects that live in Java,
 * forwarding each interface call to the wrapped Java object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer/MediaCodecTrackRenderer", DoNotGenerateAcw=true)]
	public abstract class MediaCodecTrackRenderer : global::Com.Google.Android.Exoplayer.SampleSourceTrackRenderer {

		/// <summary>
		/// JNI field ID for the Java codecCounters field. Zero means it has not been looked up yet,
		/// and both accessors fill it on first use, so later reads and writes skip the name lookup.
		/// </summary>
		static IntPtr codecCounters_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/field[@name='codecCounters']"
		[Register ("codecCounters")]
		public global::Com.Google.Android.Exoplayer.CodecCounters CodecCounters {
			// Reads the Java field on each access, so the result reflects changes made by Java
			// code since the last read.
			get {
				// Looking up the field ID goes through class_ref, so the first access also
				// resolves the Java class by name.
				if (codecCounters_jfieldId == IntPtr.Zero)
					codecCounters_jfieldId = JNIEnv.GetFieldID (class_ref, "codecCounters", "Lcom/google/android/exoplayer/CodecCounters;");
				// GetObjectField returns a local reference that belongs to the current JNI frame.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, codecCounters_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which takes ownership
				// of it, so the caller never has to delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.CodecCounters> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// The setter repeats the lazy lookup because either accessor may be the first one
				// used.
				if (codecCounters_jfieldId == IntPtr.Zero)
					codecCounters_jfieldId = JNIEnv.GetFieldID (class_ref, "codecCounters", "Lcom/google/android/exoplayer/CodecCounters;");
				// ToLocalJniHandle makes a fresh local reference for the Java object behind value,
				// which SetField then stores in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The stored field value is a separate reference held by the Java object, so
					// deleting the local handle afterwards does not clear the field.
					JNIEnv.SetField (Handle, codecCounters_jfieldId, native_value);
				} finally {
					// Deleting in finally releases the local reference even when SetField throws,
					// so repeated assignments do not pile up references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for the Java eventHandler field. It is filled lazily by whichever
		/// accessor runs first.
		/// </summary>
		static IntPtr eventHandler_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/field[@name='eventHandler']"
		[Register ("eventHandler")]
		protected global::Android.OS.Handler EventHandler {
			// Protected, unlike CodecCounters, so only subclasses can read or replace the Handler
			// stored on the Java renderer.
			get {
				if (eventHandler_jfieldId == IntPtr.Zero)
					eventHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "eventHandler", "Landroid/os/Handler;");
				// Fetches the field each time, so the returned wrapper tracks the Java object
				// currently in the field.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, eventHandler_jfieldId);
				// Ownership of the local reference passes to the returned Handler wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (eventHandler_jfieldId == IntPtr.Zero)
					eventHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "eventHandler", "Landroid/os/Handler;");
				// Local reference used only for the duration of SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, eventHandler_jfieldId, native_value);
				} finally {
					// Released in finally so a failing SetField does not leave the local reference
					// behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached handle of the Java class, written by FindClass through the ref argument and
		/// shared by every lookup in the outer class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor ID in the outer class is resolved against this
		/// handle. The Java class is found by name on the first call, and the cached handle is
		/// returned after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer/MediaCodecTrackRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType work as a pair. Each wrapper compares GetType() with
		/// ThresholdType, and when they differ it calls the Java implementation on ThresholdClass
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// For any managed subclass, GetType() differs from this value, which is what sends its
		/// wrapper calls down the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaCodecTrackRenderer); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. It adopts the given handle
		/// according to transfer and creates no new Java instance.
		/// </summary>
		protected MediaCodecTrackRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the five-argument Java constructor. It is cached only on the
		/// exact-type path, because subclasses construct their own Java peer type instead.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_exoplayer_SampleSource_Lcom_google_android_exoplayer_drm_DrmSessionManager_ZLandroid_os_Handler_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_EventListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/constructor[@name='MediaCodecTrackRenderer' and count(parameter)=5 and parameter[1][@type='com.google.android.exoplayer.SampleSource'] and parameter[2][@type='com.google.android.exoplayer.drm.DrmSessionManager'] and parameter[3][@type='boolean'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='com.google.android.exoplayer.MediaCodecTrackRenderer.EventListener']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer/SampleSource;Lcom/google/android/exoplayer/drm/DrmSessionManager;ZLandroid/os/Handler;Lcom/google/android/exoplayer/MediaCodecTrackRenderer$EventListener;)V", "")]
		public unsafe MediaCodecTrackRenderer (global::Com.Google.Android.Exoplayer.ISampleSource p0, global::Com.Google.Android.Exoplayer.Drm.IDrmSessionManager p1, bool p2, global::Android.OS.Handler p3, global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer.IEventListener p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is normally still zero here. A nonzero
			// handle means a Java peer is already attached, so construction stops instead of
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Five JValue slots on the stack hold the arguments in signature order. p2 travels as
			// a JNI boolean, and the rest travel as object references.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// A managed subclass needs an instance of its own Java peer class, not the base class.
			// So creation goes by GetType() and the signature string rather than by the cached
			// base-class constructor ID.
			if (GetType () != typeof (MediaCodecTrackRenderer)) {
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// wrapper with TransferLocalRef, so the wrapper owns the returned local reference.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer/SampleSource;Lcom/google/android/exoplayer/drm/DrmSessionManager;ZLandroid/os/Handler;Lcom/google/android/exoplayer/MediaCodecTrackRenderer$EventListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after the handle is bound, so any call back into
				// managed code during Java construction can resolve to this wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer/SampleSource;Lcom/google/android/exoplayer/drm/DrmSessionManager;ZLandroid/os/Handler;Lcom/google/android/exoplayer/MediaCodecTrackRenderer$EventListener;)V", __args);
				// Returning here skips the exact-type path below, which would otherwise create a
				// second Java object.
				return;
			}

			// Exact-type path: the constructor ID is looked up once against the base Java class
			// and reused by later constructions.
			if (id_ctor_Lcom_google_android_exoplayer_SampleSource_Lcom_google_android_exoplayer_drm_DrmSessionManager_ZLandroid_os_Handler_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_EventListener_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_exoplayer_SampleSource_Lcom_google_android_exoplayer_drm_DrmSessionManager_ZLandroid_os_Handler_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_EventListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer/SampleSource;Lcom/google/android/exoplayer/drm/DrmSessionManager;ZLandroid/os/Handler;Lcom/google/android/exoplayer/MediaCodecTrackRenderer$EventListener;)V");
			// Allocation and binding happen before the constructor call, the same order as the
			// subclass path above.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer_SampleSource_Lcom_google_android_exoplayer_drm_DrmSessionManager_ZLandroid_os_Handler_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_EventListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the already-bound handle with the same argument array.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer_SampleSource_Lcom_google_android_exoplayer_drm_DrmSessionManager_ZLandroid_os_Handler_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_EventListener_, __args);
		}

		/// <summary>
		/// Holds the delegate that Java's getDequeueOutputBufferTimeoutUs is bound to. It is
		/// created on first request and reused for every later registration.
		/// </summary>
		static Delegate cb_getDequeueOutputBufferTimeoutUs;
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it when it registers native
		/// methods for a managed subclass, which links the Java method to
		/// n_GetDequeueOutputBufferTimeoutUs.
		/// </summary>
		static Delegate GetGetDequeueOutputBufferTimeoutUsHandler ()
		{
			if (cb_getDequeueOutputBufferTimeoutUs == null)
				cb_getDequeueOutputBufferTimeoutUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDequeueOutputBufferTimeoutUs);
			return cb_getDequeueOutputBufferTimeoutUs;
		}

		/// <summary>
		/// Entry point from Java. The managed wrapper for the Java this pointer is looked up with
		/// DoNotTransfer, because that reference belongs to the calling Java frame.
		/// </summary>
		static long n_GetDequeueOutputBufferTimeoutUs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override supplies the value. Without an
			// override, the base getter below runs and calls Java non-virtually.
			return __this.DequeueOutputBufferTimeoutUs;
		}

		/// <summary>
		/// Method ID for the exact-type virtual call, cached after the first lookup.
		/// </summary>
		static IntPtr id_getDequeueOutputBufferTimeoutUs;
		/// <summary>
		/// Protected and virtual, so subclasses may override it. The value is returned to Java
		/// unchanged as a long.
		/// </summary>
		protected virtual unsafe long DequeueOutputBufferTimeoutUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='getDequeueOutputBufferTimeoutUs' and count(parameter)=0]"
			[Register ("getDequeueOutputBufferTimeoutUs", "()J", "GetGetDequeueOutputBufferTimeoutUsHandler")]
			get {
				// The method ID is looked up on the first read, against the base Java class.
				if (id_getDequeueOutputBufferTimeoutUs == IntPtr.Zero)
					id_getDequeueOutputBufferTimeoutUs = JNIEnv.GetMethodID (class_ref, "getDequeueOutputBufferTimeoutUs", "()J");
				// When this object is exactly the binding type, a virtual Java call reaches the
				// Java implementation. For a managed subclass, the Java peer routes the method
				// back into managed code, so a virtual call here would re-enter the override. The
				// non-virtual call on ThresholdClass runs the base Java method instead. On that
				// path the method ID is fetched on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getDequeueOutputBufferTimeoutUs);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDequeueOutputBufferTimeoutUs", "()J"));
			}
		}

		/// <summary>
		/// Cached connector delegate for Java's isEnded, built once on the first registration.
		/// </summary>
		static Delegate cb_isEnded;
		static Delegate GetIsEndedHandler ()
		{
			if (cb_isEnded == null)
				cb_isEnded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnded);
			return cb_isEnded;
		}

		/// <summary>
		/// Called by Java when a managed subclass's peer asks whether the renderer has ended. It
		/// forwards to the managed property, so an override decides the answer.
		/// </summary>
		static bool n_IsEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnded;
		}

		/// <summary>
		/// Method ID for isEnded, shared by all instances once looked up.
		/// </summary>
		static IntPtr id_isEnded;
		/// <summary>
		/// Overrides the property inherited from SampleSourceTrackRenderer, and is itself
		/// overridable. The Register attribute on the getter ties Java's isEnded to
		/// GetIsEndedHandler.
		/// </summary>
		protected override bool IsEnded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='isEnded' and count(parameter)=0]"
			[Register ("isEnded", "()Z", "GetIsEndedHandler")]
			get {
				if (id_isEnded == IntPtr.Zero)
					id_isEnded = JNIEnv.GetMethodID (class_ref, "isEnded", "()Z");
				// The same dispatch rule as the other virtual wrappers: a virtual call for the
				// exact type, and a non-virtual call to the Java base method for subclasses, so an
				// override that calls the base does not loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEnded);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnded", "()Z"));
			}
		}

		/// <summary>
		/// Cached connector delegate for Java's isReady.
		/// </summary>
		static Delegate cb_isReady;
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Resolves the managed object without taking ownership of the caller's reference, then
		/// asks the virtual property.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}

		/// <summary>
		/// Method ID for isReady, filled on first use.
		/// </summary>
		static IntPtr id_isReady;
		/// <summary>
		/// Overrides the inherited readiness property. A subclass may override it again, and its
		/// answer then reaches Java through n_IsReady.
		/// </summary>
		protected override bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// Non-virtual dispatch for subclasses means base.IsReady in an override reaches
				// the Java implementation rather than recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReady", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for getSourceState, filled lazily on first access.
		/// </summary>
		static IntPtr id_getSourceState;
		/// <summary>
		/// Not virtual, so the getter always makes a plain virtual JNI call on the Java object,
		/// with no threshold check, and returns the Java int unchanged.
		/// </summary>
		protected int SourceState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='getSourceState' and count(parameter)=0]"
			[Register ("getSourceState", "()I", "GetGetSourceStateHandler")]
			get {
				if (id_getSourceState == IntPtr.Zero)
					id_getSourceState = JNIEnv.GetMethodID (class_ref, "getSourceState", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSourceState);
			}
		}

		/// <summary>
		/// Cached connector delegate for canReconfigureCodec, created once on demand.
		/// </summary>
		static Delegate cb_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_;
		static Delegate GetCanReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_Handler ()
		{
			if (cb_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_ == null)
				cb_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, bool>) n_CanReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_);
			return cb_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_;
		}

		/// <summary>
		/// Each reference argument becomes a wrapper with DoNotTransfer, because Java still owns
		/// the references. The boolean p1 is passed through as is.
		/// </summary>
		static bool n_CanReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCodec p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer.MediaFormat p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaFormat> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer.MediaFormat p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaFormat> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override decides whether the codec is
			// reused. The result goes straight back to Java.
			bool __ret = __this.CanReconfigureCodec (p0, p1, p2, p3);
			return __ret;
		}

		/// <summary>
		/// Method ID for canReconfigureCodec, cached after the first call.
		/// </summary>
		static IntPtr id_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='canReconfigureCodec' and count(parameter)=4 and parameter[1][@type='android.media.MediaCodec'] and parameter[2][@type='boolean'] and parameter[3][@type='com.google.android.exoplayer.MediaFormat'] and parameter[4][@type='com.google.android.exoplayer.MediaFormat']]"
		[Register ("canReconfigureCodec", "(Landroid/media/MediaCodec;ZLcom/google/android/exoplayer/MediaFormat;Lcom/google/android/exoplayer/MediaFormat;)Z", "GetCanReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_Handler")]
		protected virtual unsafe bool CanReconfigureCodec (global::Android.Media.MediaCodec p0, bool p1, global::Com.Google.Android.Exoplayer.MediaFormat p2, global::Com.Google.Android.Exoplayer.MediaFormat p3)
		{
			// The signature string must match the Java method exactly, or GetMethodID finds no
			// method. The Java boolean is encoded as Z between the MediaCodec and the two library
			// MediaFormat types.
			if (id_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_ == IntPtr.Zero)
				id_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_ = JNIEnv.GetMethodID (class_ref, "canReconfigureCodec", "(Landroid/media/MediaCodec;ZLcom/google/android/exoplayer/MediaFormat;Lcom/google/android/exoplayer/MediaFormat;)Z");
			// Four argument slots in Java parameter order: codec, flag, then the two library
			// MediaFormat objects.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			bool __ret;
			// The exact type calls Java virtually, and subclasses call the Java base method
			// non-virtually, so an override that calls base gets the Java default answer.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer_MediaFormat_Lcom_google_android_exoplayer_MediaFormat_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canReconfigureCodec", "(Landroid/media/MediaCodec;ZLcom/google/android/exoplayer/MediaFormat;Lcom/google/android/exoplayer/MediaFormat;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Method ID for codecInitialized, filled the first time the method is called.
		/// </summary>
		static IntPtr id_codecInitialized;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='codecInitialized' and count(parameter)=0]"
		[Register ("codecInitialized", "()Z", "")]
		protected bool CodecInitialized ()
		{
			if (id_codecInitialized == IntPtr.Zero)
				id_codecInitialized = JNIEnv.GetMethodID (class_ref, "codecInitialized", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_codecInitialized);
		}

		/// <summary>
		/// Cached connector delegate for configureCodec, built once and then reused.
		/// </summary>
		static Delegate cb_configureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_;
		static Delegate GetConfigureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_Handler ()
		{
			if (cb_configureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_ == null)
				cb_configureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_ConfigureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_);
			return cb_configureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_;
		}

		/// <summary>
		/// Converts the Java arguments into managed form before invoking the virtual
		/// ConfigureCodec.
		/// </summary>
		static void n_ConfigureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCodec p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// caller's reference untouched.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// This parameter is the platform Android.Media.MediaFormat, not the library
			// MediaFormat type that CanReconfigureCodec receives.
			global::Android.Media.MediaFormat p3 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaFormat> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCrypto p4 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCrypto> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureCodec (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Method ID for configureCodec, looked up against the base Java class.
		/// </summary>
		static IntPtr id_configureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='configureCodec' and count(parameter)=5 and parameter[1][@type='android.media.MediaCodec'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='android.media.MediaFormat'] and parameter[5][@type='android.media.MediaCrypto']]"
		[Register ("configureCodec", "(Landroid/media/MediaCodec;Ljava/lang/String;ZLandroid/media/MediaFormat;Landroid/media/MediaCrypto;)V", "GetConfigureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_Handler")]
		protected virtual unsafe void ConfigureCodec (global::Android.Media.MediaCodec p0, string p1, bool p2, global::Android.Media.MediaFormat p3, global::Android.Media.MediaCrypto p4)
		{
			if (id_configureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_ == IntPtr.Zero)
				id_configureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_ = JNIEnv.GetMethodID (class_ref, "configureCodec", "(Landroid/media/MediaCodec;Ljava/lang/String;ZLandroid/media/MediaFormat;Landroid/media/MediaCrypto;)V");
			// NewString creates a local reference to a new Java string holding p1. The try/finally
			// that follows ensures it is deleted whether the call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument array is built inside the try, so the string reference is already
				// covered by the finally if anything below fails.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				// The string argument is passed as the Java reference created above, not as the
				// managed string.
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// The usual split: a virtual call for the exact type, and a non-virtual call to
				// the Java base method for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_configureCodec_Landroid_media_MediaCodec_Ljava_lang_String_ZLandroid_media_MediaFormat_Landroid_media_MediaCrypto_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configureCodec", "(Landroid/media/MediaCodec;Ljava/lang/String;ZLandroid/media/MediaFormat;Landroid/media/MediaCrypto;)V"), __args);
			} finally {
				// Releases the Java string reference created for p1.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached connector delegate for doSomeWork.
		/// </summary>
		static Delegate cb_doSomeWork_JJ;
		static Delegate GetDoSomeWork_JJHandler ()
		{
			if (cb_doSomeWork_JJ == null)
				cb_doSomeWork_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_DoSomeWork_JJ);
			return cb_doSomeWork_JJ;
		}

		/// <summary>
		/// Receives the two long values from Java and passes them unchanged to the virtual
		/// DoSomeWork, so a subclass override sees them directly.
		/// </summary>
		static void n_DoSomeWork_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoSomeWork (p0, p1);
		}

		/// <summary>
		/// Method ID for doSomeWork with signature (JJ)V, meaning two longs and a void return.
		/// </summary>
		static IntPtr id_doSomeWork_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='doSomeWork' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("doSomeWork", "(JJ)V", "GetDoSomeWork_JJHandler")]
		protected override unsafe void DoSomeWork (long p0, long p1)
		{
			if (id_doSomeWork_JJ == IntPtr.Zero)
				id_doSomeWork_JJ = JNIEnv.GetMethodID (class_ref, "doSomeWork", "(JJ)V");
			// Two JValue slots carry the longs in order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For the exact type the virtual Java call runs the Java method. For subclasses the
			// non-virtual call avoids re-entering the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doSomeWork_JJ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doSomeWork", "(JJ)V"), __args);
		}

		/// <summary>
		/// Cached connector delegate for getDecoderInfo.
		/// </summary>
		static Delegate cb_getDecoderInfo_Ljava_lang_String_Z;
		static Delegate GetGetDecoderInfo_Ljava_lang_String_ZHandler ()
		{
			if (cb_getDecoderInfo_Ljava_lang_String_Z == null)
				cb_getDecoderInfo_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetDecoderInfo_Ljava_lang_String_Z);
			return cb_getDecoderInfo_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the Java string argument, calls the virtual GetDecoderInfo, and returns its
		/// result to Java.
		/// </summary>
		static IntPtr n_GetDecoderInfo_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer.DecoderInfo __ret = __this.GetDecoderInfo (p0, p1);
			// ToLocalJniHandle makes a local reference to the Java object behind the managed
			// result, and Java receives that reference as the method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Method ID for getDecoderInfo, filled on the first call.
		/// </summary>
		static IntPtr id_getDecoderInfo_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='getDecoderInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("getDecoderInfo", "(Ljava/lang/String;Z)Lcom/google/android/exoplayer/DecoderInfo;", "GetGetDecoderInfo_Ljava_lang_String_ZHandler")]
		protected virtual unsafe global::Com.Google.Android.Exoplayer.DecoderInfo GetDecoderInfo (string p0, bool p1)
		{
			if (id_getDecoderInfo_Ljava_lang_String_Z == IntPtr.Zero)
				id_getDecoderInfo_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getDecoderInfo", "(Ljava/lang/String;Z)Lcom/google/android/exoplayer/DecoderInfo;");
			// The Java string for p0 lives only until the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Google.Android.Exoplayer.DecoderInfo __ret;
				// The object returned by Java comes back as a local reference. TransferLocalRef
				// gives it to the DecoderInfo wrapper, so no reference is left behind.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.DecoderInfo> (JNIEnv.CallObjectMethod  (Handle, id_getDecoderInfo_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.DecoderInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecoderInfo", "(Ljava/lang/String;Z)Lcom/google/android/exoplayer/DecoderInfo;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning inside try still runs the finally, so the string reference is deleted
				// before the caller sees the result.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for haveFormat.
		/// </summary>
		static IntPtr id_haveFormat;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='haveFormat' and count(parameter)=0]"
		[Register ("haveFormat", "()Z", "")]
		protected bool HaveFormat ()
		{
			if (id_haveFormat == IntPtr.Zero)
				id_haveFormat = JNIEnv.GetMethodID (class_ref, "haveFormat", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_haveFormat);
		}

		/// <summary>
		/// Method ID for maybeInitCodec.
		/// </summary>
		static IntPtr id_maybeInitCodec;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='maybeInitCodec' and count(parameter)=0]"
		[Register ("maybeInitCodec", "()V", "")]
		protected void MaybeInitCodec ()
		{
			if (id_maybeInitCodec == IntPtr.Zero)
				id_maybeInitCodec = JNIEnv.GetMethodID (class_ref, "maybeInitCodec", "()V");
			JNIEnv.CallVoidMethod (Handle, id_maybeInitCodec);
		}

		/// <summary>
		/// Cached connector delegate for onInputFormatChanged.
		/// </summary>
		static Delegate cb_onInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_;
		static Delegate GetOnInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_Handler ()
		{
			if (cb_onInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_ == null)
				cb_onInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_);
			return cb_onInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_;
		}

		/// <summary>
		/// Wraps the MediaFormatHolder argument without taking ownership and forwards it to the
		/// virtual OnInputFormatChanged.
		/// </summary>
		static void n_OnInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer.MediaFormatHolder p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaFormatHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInputFormatChanged (p0);
		}

		/// <summary>
		/// Method ID for onInputFormatChanged, cached on first use.
		/// </summary>
		static IntPtr id_onInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='onInputFormatChanged' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer.MediaFormatHolder']]"
		[Register ("onInputFormatChanged", "(Lcom/google/android/exoplayer/MediaFormatHolder;)V", "GetOnInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_Handler")]
		protected virtual unsafe void OnInputFormatChanged (global::Com.Google.Android.Exoplayer.MediaFormatHolder p0)
		{
			if (id_onInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_ == IntPtr.Zero)
				id_onInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_ = JNIEnv.GetMethodID (class_ref, "onInputFormatChanged", "(Lcom/google/android/exoplayer/MediaFormatHolder;)V");
			// A single argument slot holds the holder reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onInputFormatChanged_Lcom_google_android_exoplayer_MediaFormatHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInputFormatChanged", "(Lcom/google/android/exoplayer/MediaFormatHolder;)V"), __args);
		}

		/// <summary>
		/// Cached connector delegate for onOutputFormatChanged.
		/// </summary>
		static Delegate cb_onOutputFormatChanged_Landroid_media_MediaFormat_;
		static Delegate GetOnOutputFormatChanged_Landroid_media_MediaFormat_Handler ()
		{
			if (cb_onOutputFormatChanged_Landroid_media_MediaFormat_ == null)
				cb_onOutputFormatChanged_Landroid_media_MediaFormat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOutputFormatChanged_Landroid_media_MediaFormat_);
			return cb_onOutputFormatChanged_Landroid_media_MediaFormat_;
		}

		/// <summary>
		/// The parameter is wrapped as the platform MediaFormat, which is the type the codec
		/// reports, and passed to the virtual handler.
		/// </summary>
		static void n_OnOutputFormatChanged_Landroid_media_MediaFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaFormat p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOutputFormatChanged (p0);
		}

		/// <summary>
		/// Method ID for onOutputFormatChanged.
		/// </summary>
		static IntPtr id_onOutputFormatChanged_Landroid_media_MediaFormat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='onOutputFormatChanged' and count(parameter)=1 and parameter[1][@type='android.media.MediaFormat']]"
		[Register ("onOutputFormatChanged", "(Landroid/media/MediaFormat;)V", "GetOnOutputFormatChanged_Landroid_media_MediaFormat_Handler")]
		protected virtual unsafe void OnOutputFormatChanged (global::Android.Media.MediaFormat p0)
		{
			if (id_onOutputFormatChanged_Landroid_media_MediaFormat_ == IntPtr.Zero)
				id_onOutputFormatChanged_Landroid_media_MediaFormat_ = JNIEnv.GetMethodID (class_ref, "onOutputFormatChanged", "(Landroid/media/MediaFormat;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For subclasses the non-virtual branch runs the Java method, so base calls in
			// overrides do not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onOutputFormatChanged_Landroid_media_MediaFormat_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOutputFormatChanged", "(Landroid/media/MediaFormat;)V"), __args);
		}

		/// <summary>
		/// Cached connector delegate for onOutputStreamEnded.
		/// </summary>
		static Delegate cb_onOutputStreamEnded;
		static Delegate GetOnOutputStreamEndedHandler ()
		{
			if (cb_onOutputStreamEnded == null)
				cb_onOutputStreamEnded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOutputStreamEnded);
			return cb_onOutputStreamEnded;
		}

		/// <summary>
		/// Has no arguments beyond the JNI pair, so it only resolves the managed object and calls
		/// the virtual method.
		/// </summary>
		static void n_OnOutputStreamEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOutputStreamEnded ();
		}

		/// <summary>
		/// Method ID for onOutputStreamEnded.
		/// </summary>
		static IntPtr id_onOutputStreamEnded;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='onOutputStreamEnded' and count(parameter)=0]"
		[Register ("onOutputStreamEnded", "()V", "GetOnOutputStreamEndedHandler")]
		protected virtual void OnOutputStreamEnded ()
		{
			if (id_onOutputStreamEnded == IntPtr.Zero)
				id_onOutputStreamEnded = JNIEnv.GetMethodID (class_ref, "onOutputStreamEnded", "()V");
			// The same threshold check decides between a virtual call and a non-virtual call to
			// the Java base method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onOutputStreamEnded);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOutputStreamEnded", "()V"));
		}

		/// <summary>
		/// Cached connector delegate for processOutputBuffer, the only abstract hook in the class.
		/// </summary>
		static Delegate cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_IZ;
		static Delegate GetProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_IZHandler ()
		{
			if (cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_IZ == null)
				cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr, IntPtr, IntPtr, int, bool, bool>) n_ProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_IZ);
			return cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_IZ;
		}

		/// <summary>
		/// Reference arguments become wrappers with DoNotTransfer, because Java owns them. The
		/// longs, the int and the boolean pass through unchanged.
		/// </summary>
		static bool n_ProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_IZ (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, int p5, bool p6)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCodec p2 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p3 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCodec.BufferInfo p4 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec.BufferInfo> (native_p4, JniHandleOwnership.DoNotTransfer);
			// ProcessOutputBuffer is abstract, so every call lands in the concrete subclass's
			// implementation. Its boolean result is returned to Java unchanged.
			bool __ret = __this.ProcessOutputBuffer (p0, p1, p2, p3, p4, p5, p6);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='processOutputBuffer' and count(parameter)=7 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='android.media.MediaCodec'] and parameter[4][@type='java.nio.ByteBuffer'] and parameter[5][@type='android.media.MediaCodec.BufferInfo'] and parameter[6][@type='int'] and parameter[7][@type='boolean']]"
		[Register ("processOutputBuffer", "(JJLandroid/media/MediaCodec;Ljava/nio/ByteBuffer;Landroid/media/MediaCodec$BufferInfo;IZ)Z", "GetProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_IZHandler")]
		protected abstract bool ProcessOutputBuffer (long p0, long p1, global::Android.Media.MediaCodec p2, global::Java.Nio.ByteBuffer p3, global::Android.Media.MediaCodec.BufferInfo p4, int p5, bool p6);

		/// <summary>
		/// Cached connector delegate for releaseCodec.
		/// </summary>
		static Delegate cb_releaseCodec;
		static Delegate GetReleaseCodecHandler ()
		{
			if (cb_releaseCodec == null)
				cb_releaseCodec = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseCodec);
			return cb_releaseCodec;
		}

		/// <summary>
		/// Forwards Java's releaseCodec to the virtual managed method, so an override runs first
		/// and can call base.
		/// </summary>
		static void n_ReleaseCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseCodec ();
		}

		/// <summary>
		/// Method ID for releaseCodec.
		/// </summary>
		static IntPtr id_releaseCodec;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='releaseCodec' and count(parameter)=0]"
		[Register ("releaseCodec", "()V", "GetReleaseCodecHandler")]
		protected virtual void ReleaseCodec ()
		{
			if (id_releaseCodec == IntPtr.Zero)
				id_releaseCodec = JNIEnv.GetMethodID (class_ref, "releaseCodec", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_releaseCodec);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseCodec", "()V"));
		}

		/// <summary>
		/// Cached connector delegate for shouldInitCodec.
		/// </summary>
		static Delegate cb_shouldInitCodec;
		static Delegate GetShouldInitCodecHandler ()
		{
			if (cb_shouldInitCodec == null)
				cb_shouldInitCodec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldInitCodec);
			return cb_shouldInitCodec;
		}

		/// <summary>
		/// Returns the managed answer from ShouldInitCodec straight to Java.
		/// </summary>
		static bool n_ShouldInitCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldInitCodec ();
		}

		/// <summary>
		/// Method ID for shouldInitCodec.
		/// </summary>
		static IntPtr id_shouldInitCodec;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer']/method[@name='shouldInitCodec' and count(parameter)=0]"
		[Register ("shouldInitCodec", "()Z", "GetShouldInitCodecHandler")]
		protected virtual bool ShouldInitCodec ()
		{
			if (id_shouldInitCodec == IntPtr.Zero)
				id_shouldInitCodec = JNIEnv.GetMethodID (class_ref, "shouldInitCodec", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_shouldInitCodec);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldInitCodec", "()Z"));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer.DecoderInitializationException']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer/MediaCodecTrackRenderer$DecoderInitializationException", DoNotGenerateAcw=true)]
		public class DecoderInitializationException : global::Java.Lang.Exception {

			/// <summary>
			/// Field ID for the exception's decoderName string. It is resolved against the
			/// exception's own class_ref, not the outer renderer class.
			/// </summary>
			static IntPtr decoderName_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer.DecoderInitializationException']/field[@name='decoderName']"
			[Register ("decoderName")]
			public string DecoderName {
				// The getter copies the Java string into a managed string on every read.
				get {
					if (decoderName_jfieldId == IntPtr.Zero)
						decoderName_jfieldId = JNIEnv.GetFieldID (class_ref, "decoderName", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, decoderName_jfieldId);
					// GetString with TransferLocalRef converts the string and also releases the
					// local reference from GetObjectField.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				} set {
					if (decoderName_jfieldId == IntPtr.Zero)
						decoderName_jfieldId = JNIEnv.GetFieldID (class_ref, "decoderName", "Ljava/lang/String;");
					// NewString makes a Java string for value, which SetField stores in the field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, decoderName_jfieldId, native_value);
					} finally {
						// The field keeps its own reference to the string, so the local one is
						// deleted in finally whether or not SetField succeeds.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the exception's diagnosticInfo string, filled by whichever accessor
			/// runs first.
			/// </summary>
			static IntPtr diagnosticInfo_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer.DecoderInitializationException']/field[@name='diagnosticInfo']"
			[Register ("diagnosticInfo")]
			public string DiagnosticInfo {
				get {
					if (diagnosticInfo_jfieldId == IntPtr.Zero)
						diagnosticInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "diagnosticInfo", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, diagnosticInfo_jfieldId);
					// Converts and frees the returned local reference in one step.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				} set {
					if (diagnosticInfo_jfieldId == IntPtr.Zero)
						diagnosticInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "diagnosticInfo", "Ljava/lang/String;");
					// The local Java string lives only for the SetField call.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, diagnosticInfo_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Declared new so that, inside this nested class, java_class_handle and class_ref
			/// refer to the exception's own Java class. The field and constructor lookups here
			/// resolve against it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ in the name is how JNI addresses a nested Java class.
					return JNIEnv.FindClass ("com/google/android/exoplayer/MediaCodecTrackRenderer$DecoderInitializationException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Dispatch thresholds for the exception match its Java class and managed type, the
			/// same pattern as the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DecoderInitializationException); }
			}

			/// <summary>
			/// Adopts an existing Java exception object, for example one passed to a listener,
			/// without constructing a new one.
			/// </summary>
			protected DecoderInitializationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the (MediaFormat, Throwable, int) overload, cached only on the
			/// exact-type path.
			/// </summary>
			static IntPtr id_ctor_Lcom_google_android_exoplayer_MediaFormat_Ljava_lang_Throwable_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer.DecoderInitializationException']/constructor[@name='MediaCodecTrackRenderer.DecoderInitializationException' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer.MediaFormat'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Lcom/google/android/exoplayer/MediaFormat;Ljava/lang/Throwable;I)V", "")]
			public unsafe DecoderInitializationException (global::Com.Google.Android.Exoplayer.MediaFormat p0, global::Java.Lang.Throwable p1, int p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the object is already bound, so no Java instance is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// Three slots: the format, the cause, and an int passed as a Java int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass must instantiate its own Java peer class, so creation goes by
				// type and signature instead of the cached ID.
				if (GetType () != typeof (DecoderInitializationException)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer/MediaFormat;Ljava/lang/Throwable;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor after the allocated object is bound to this
					// wrapper.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer/MediaFormat;Ljava/lang/Throwable;I)V", __args);
					return;
				}

				// Exact-type path: the ID is looked up once against the exception's class_ref.
				if (id_ctor_Lcom_google_android_exoplayer_MediaFormat_Ljava_lang_Throwable_I == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer_MediaFormat_Ljava_lang_Throwable_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer/MediaFormat;Ljava/lang/Throwable;I)V");
				// Allocates the object and hands ownership of its local reference to the wrapper.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer_MediaFormat_Ljava_lang_Throwable_I, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the bound handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer_MediaFormat_Ljava_lang_Throwable_I, __args);
			}

			/// <summary>
			/// Constructor ID for the (MediaFormat, Throwable, String) overload.
			/// </summary>
			static IntPtr id_ctor_Lcom_google_android_exoplayer_MediaFormat_Ljava_lang_Throwable_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer']/class[@name='MediaCodecTrackRenderer.DecoderInitializationException']/constructor[@name='MediaCodecTrackRenderer.DecoderInitializationException' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer.MediaFormat'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/google/android/exoplayer/MediaFormat;Ljava/lang/Throwable;Ljava/lang/String;)V", "")]
			public unsafe DecoderInitializationException (global::Com.Google.Android.Exoplayer.MediaFormat p0, global::Java.Lang.Throwable p1, string p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops early when a peer already exists, before any Java string is created.
				if (Handle != IntPtr.Zero)
					return;

				// The Java string for p2 is created before the type check. The finally below
				// releases it on both construction paths, including the early return from the
				// subclass branch.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					// The argument array is built inside the try, so the string reference is
					// covered by the finally from here on.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// The third slot carries the Java string reference rather than the managed
					// string.
					__args [2] = new JValue (native_p2);
					// The subclass path again uses GetType() and the signature string to build the
					// subclass's Java peer.
					if (GetType () != typeof (DecoderInitializationException)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer/MediaFormat;Ljava/lang/Throwable;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer/MediaFormat;Ljava/lang/Throwable;Ljava/lang/String;)V", __args);
						// This return still runs the finally block, so native_p2 is deleted on
						// this path as well.
						return;
					}

					// Exact-type path with the cached constructor ID.
					if (id_ctor_Lcom_google_android_exoplayer_MediaFormat_Ljava_lang_Throwable_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lcom_google_android_exoplayer_MediaFormat_Ljava_lang_Throwable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer/MediaFormat;Ljava/lang/Throwable;Ljava/lang/String;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer_MediaFormat_Ljava_lang_Throwable_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same arguments after binding the handle.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer_MediaFormat_Ljava_lang_Throwable_Ljava_lang_String_, __args);
				} finally {
					// Frees the Java string once construction has finished or failed.
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface so managed code can call it
		/// as IEventListener. The interface's Register attribute names this type as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer/MediaCodecTrackRenderer$EventListener", DoNotGenerateAcw=true)]
		internal class IEventListenerInvoker : global::Java.Lang.Object, IEventListener {
			/// <summary>
			/// Global reference to the wrapped object's actual Java class. It is held per instance
			/// because different listener objects may have different classes, and method IDs are
			/// looked up against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the inherited GetObject so that callers get the result typed as
			/// IEventListener.
			/// </summary>
			public static new IEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IEventListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a handle to an object that does not
			/// implement the Java interface is rejected before the wrapper adopts it. The
			/// InvalidCastException message names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer.MediaCodecTrackRenderer.EventListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference before the base dispose. Setting the field to zero
			/// afterwards means a second Dispose finds nothing to delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor stores the handle, so a rejected handle
			/// never becomes a wrapper.
			/// </summary>
			public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only in the current JNI
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoting it to a global reference lets class_ref outlive this call. Dispose
				// deletes it.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static handle to the Java interface, resolved when the type initializes and used
			/// only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer/MediaCodecTrackRenderer$EventListener");

			/// <summary>
			/// Returns the wrapped object's own class rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IEventListenerInvoker); }
			}

			/// <summary>
			/// Cached connector delegate for onCryptoError. The interface's Register attribute
			/// points here, so a managed class implementing IEventListener receives Java calls
			/// through it.
			/// </summary>
			static Delegate cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_;
			static Delegate GetOnCryptoError_Landroid_media_MediaCodec_CryptoException_Handler ()
			{
				if (cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_ == null)
					cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCryptoError_Landroid_media_MediaCodec_CryptoException_);
				return cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_;
			}

			/// <summary>
			/// Looks up the managed implementer as IEventListener without taking ownership, wraps
			/// the CryptoException, and calls the implementation.
			/// </summary>
			static void n_OnCryptoError_Landroid_media_MediaCodec_CryptoException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Media.MediaCodec.CryptoException p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec.CryptoException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCryptoError (p0);
			}

			/// <summary>
			/// Instance field rather than static, because the ID is looked up against this object's
			/// own class_ref.
			/// </summary>
			IntPtr id_onCryptoError_Landroid_media_MediaCodec_CryptoException_;
			public unsafe void OnCryptoError (global::Android.Media.MediaCodec.CryptoException p0)
			{
				// Resolved on the first call for this wrapper, then reused by the same wrapper.
				if (id_onCryptoError_Landroid_media_MediaCodec_CryptoException_ == IntPtr.Zero)
					id_onCryptoError_Landroid_media_MediaCodec_CryptoException_ = JNIEnv.GetMethodID (class_ref, "onCryptoError", "(Landroid/media/MediaCodec$CryptoException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A plain virtual call, so the Java object's own implementation of the interface
				// method runs.
				JNIEnv.CallVoidMethod (Handle, id_onCryptoError_Landroid_media_MediaCodec_CryptoException_, __args);
			}

			/// <summary>
			/// Cached connector delegate for onDecoderInitializationError, used when a managed type
			/// implements the listener.
			/// </summary>
			static Delegate cb_onDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_;
			static Delegate GetOnDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_Handler ()
			{
				if (cb_onDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_ == null)
					cb_onDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_);
				return cb_onDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_;
			}

			/// <summary>
			/// Wraps the Java exception as DecoderInitializationException, adopting it through the
			/// exception's handle constructor, and passes it to the implementation.
			/// </summary>
			static void n_OnDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer.DecoderInitializationException p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer.DecoderInitializationException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDecoderInitializationError (p0);
			}

			/// <summary>
			/// Per-instance method ID, resolved against this wrapper's class_ref.
			/// </summary>
			IntPtr id_onDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_;
			public unsafe void OnDecoderInitializationError (global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer.DecoderInitializationException p0)
			{
				if (id_onDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_ == IntPtr.Zero)
					id_onDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_ = JNIEnv.GetMethodID (class_ref, "onDecoderInitializationError", "(Lcom/google/android/exoplayer/MediaCodecTrackRenderer$DecoderInitializationException;)V");
				// One slot holds the exception's Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_, __args);
			}

			/// <summary>
			/// Cached connector delegate for onDecoderInitialized.
			/// </summary>
			static Delegate cb_onDecoderInitialized_Ljava_lang_String_JJ;
			static Delegate GetOnDecoderInitialized_Ljava_lang_String_JJHandler ()
			{
				if (cb_onDecoderInitialized_Ljava_lang_String_JJ == null)
					cb_onDecoderInitialized_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long>) n_OnDecoderInitialized_Ljava_lang_String_JJ);
				return cb_onDecoderInitialized_Ljava_lang_String_JJ;
			}

			/// <summary>
			/// Copies the Java string into a managed string and passes it with the two longs to the
			/// managed implementer.
			/// </summary>
			static void n_OnDecoderInitialized_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2)
			{
				global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDecoderInitialized (p0, p1, p2);
			}

			/// <summary>
			/// Per-instance method ID for onDecoderInitialized.
			/// </summary>
			IntPtr id_onDecoderInitialized_Ljava_lang_String_JJ;
			public unsafe void OnDecoderInitialized (string p0, long p1, long p2)
			{
				if (id_onDecoderInitialized_Ljava_lang_String_JJ == IntPtr.Zero)
					id_onDecoderInitialized_Ljava_lang_String_JJ = JNIEnv.GetMethodID (class_ref, "onDecoderInitialized", "(Ljava/lang/String;JJ)V");
				// Creates a local Java string for p0, which must be released after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Three slots: the string reference followed by the two longs.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_onDecoderInitialized_Ljava_lang_String_JJ, __args);
				// Deletes the string reference once the call has returned. This line runs only
				// when the call returns normally, because there is no finally block.
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer']/interface[@name='MediaCodecTrackRenderer.EventListener']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer/MediaCodecTrackRenderer$EventListener", "", "Com.Google.Android.Exoplayer.MediaCodecTrackRenderer/IEventListenerInvoker")]
		public interface IEventListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/interface[@name='MediaCodecTrackRenderer.EventListener']/method[@name='onCryptoError' and count(parameter)=1 and parameter[1][@type='android.media.MediaCodec.CryptoException']]"
			[Register ("onCryptoError", "(Landroid/media/MediaCodec$CryptoException;)V", "GetOnCryptoError_Landroid_media_MediaCodec_CryptoException_Handler:Com.Google.Android.Exoplayer.MediaCodecTrackRenderer/IEventListenerInvoker, GoogleMediaFramework")]
			void OnCryptoError (global::Android.Media.MediaCodec.CryptoException p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/interface[@name='MediaCodecTrackRenderer.EventListener']/method[@name='onDecoderInitializationError' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer.MediaCodecTrackRenderer.DecoderInitializationException']]"
			[Register ("onDecoderInitializationError", "(Lcom/google/android/exoplayer/MediaCodecTrackRenderer$DecoderInitializationException;)V", "GetOnDecoderInitializationError_Lcom_google_android_exoplayer_MediaCodecTrackRenderer_DecoderInitializationException_Handler:Com.Google.Android.Exoplayer.MediaCodecTrackRenderer/IEventListenerInvoker, GoogleMediaFramework")]
			void OnDecoderInitializationError (global::Com.Google.Android.Exoplayer.MediaCodecTrackRenderer.DecoderInitializationException p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer']/interface[@name='MediaCodecTrackRenderer.EventListener']/method[@name='onDecoderInitialized' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
			[Register ("onDecoderInitialized", "(Ljava/lang/String;JJ)V", "GetOnDecoderInitialized_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer.MediaCodecTrackRenderer/IEventListenerInvoker, GoogleMediaFramework")]
			void OnDecoderInitialized (string p0, long p1, long p2);

		}
	}
}
