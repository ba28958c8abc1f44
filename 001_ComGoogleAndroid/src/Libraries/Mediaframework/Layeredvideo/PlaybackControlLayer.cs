/*
 * Exposes a Java playback-control layer object to C# through JNI, so managed code can create it,
 * call its methods and also subclass it. Each Java method is backed by a cached method ID, a
 * public virtual wrapper that calls into Java, and a static native callback with a handler getter
 * that Java uses to reach a managed override. The wrappers make a virtual Java call when the
 * object is exactly this type and a nonvirtual call to the Java implementation otherwise, so a
 * managed override is not re-entered from Java. Two nested invoker classes let managed code call
 * Java objects that implement the nested callback interfaces when no managed class backs them.
 * Members of the outer class resolve their IDs against the class reference returned by class_ref,
 * while each invoker resolves against the runtime class of the object it wraps.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Libraries.Mediaframework.Layeredvideo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']"
	[global::Android.Runtime.Register ("com/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer", DoNotGenerateAcw=true)]
	public class PlaybackControlLayer : global::Java.Lang.Object, global::Com.Google.Android.Libraries.Mediaframework.Exoplayerextensions.IPlayerControlCallback, global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.ILayer {
		/// <summary>
		/// JNI field ID for the Java static int behind DefaultChromeColor; it stays zero until the
		/// getter first needs it, and is then reused for every later read.
		/// </summary>
		static IntPtr DEFAULT_CHROME_COLOR_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/field[@name='DEFAULT_CHROME_COLOR']"
		[Register ("DEFAULT_CHROME_COLOR")]
		public  static int DefaultChromeColor {
			get {
				// Only the field ID is cached. The value itself is fetched from Java on every
				// access, so the getter always returns what the Java static field holds at that
				// moment; "I" is the JNI type code for int.
				if (DEFAULT_CHROME_COLOR_jfieldId == IntPtr.Zero)
					DEFAULT_CHROME_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_CHROME_COLOR", "I");
				// Static fields are read through the class reference rather than an instance
				// handle, so this works without any PlaybackControlLayer object existing.
				return JNIEnv.GetStaticIntField (class_ref, DEFAULT_CHROME_COLOR_jfieldId);
			}
		}

		/// <summary>
		/// Class reference shared by the outer class's method lookups, static field reads and
		/// exact-type constructor.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument stores the class reference in java_class_handle,
				// so the lookup by name happens only while that handle is still zero; later reads
				// return the stored value.
				return JNIEnv.FindClass ("com/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for nonvirtual calls and for method lookups in the subclass branch of
		/// each wrapper. For this type it is the bound Java class itself, so a nonvirtual call runs
		/// the Java implementation defined there rather than any override in a Java subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in each method wrapper of this class. When they match, the
		/// object is exactly PlaybackControlLayer and a plain virtual Java call cannot loop back
		/// into a managed override; when a managed subclass is in use they differ and the
		/// nonvirtual branch is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PlaybackControlLayer); }
		}

		/// <summary>
		/// Backing store for class_ref. It starts at zero and is filled by the first FindClass
		/// call, after which it holds the class reference for the rest of the process.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when a method
		/// returns one. The transfer value decides whether the wrapper takes over the given
		/// reference or makes its own.
		/// </summary>
		protected PlaybackControlLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor taking one string; only the exact-type path below
		/// reads it, since the subclass path names the signature and lets the runtime locate the
		/// constructor itself.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/constructor[@name='PlaybackControlLayer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PlaybackControlLayer (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object was created first and the runtime is
			// now building its managed peer; making a second Java object would leave two Java
			// instances for one managed wrapper, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is turned into a JNI local reference so it can go into the
			// argument array; the finally block below releases it however the constructor exits.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array lives on this stack frame only, which is enough because every
				// call that reads it completes before the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass the Java object must be an instance of the subclass's own
				// Java peer class, not the plain Java class, so that Java calls to overridden
				// methods reach the managed overrides. Creating by GetType() lets the runtime pick
				// that peer class and find its constructor with the same signature.
				if (GetType () != typeof (PlaybackControlLayer)) {
					// TransferLocalRef hands the new local reference to this wrapper, which takes
					// ownership of it, so nothing here deletes it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two: the object is allocated and bound to this wrapper
					// first, then the Java constructor runs. Any callback into managed code made
					// by the constructor can therefore already find this managed instance.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The exact-type branch looks the constructor ID up once on the bound class and
				// keeps it for every later instance.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step pattern as the subclass branch, but addressed by explicit class
				// and method ID rather than by managed type and signature.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// The string reference was needed only for the call; deleting it in finally keeps
				// local references from piling up in the current JNI frame even when construction
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the three-argument constructor (string, fullscreen callback, boolean); zero
		/// until the first exact-type construction with this overload.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/constructor[@name='PlaybackControlLayer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='PlaybackControlLayer.FullscreenCallback'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$FullscreenCallback;Z)V", "")]
		public unsafe PlaybackControlLayer (string p0, global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IFullscreenCallback p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor: an already-bound handle means the
			// Java side created this object.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string argument needs a reference created here; the callback wrapper
			// already carries its own Java handle and the boolean is passed by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots in the order of the JNI signature: string, fullscreen callback,
				// boolean. Reordering them would pass values to the wrong Java parameters, as JNI
				// does not check names.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Managed subclass path, identical in reasoning to the one-argument constructor
				// but with the longer signature string, which must match the Java constructor
				// exactly or lookup fails.
				if (GetType () != typeof (PlaybackControlLayer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$FullscreenCallback;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$FullscreenCallback;Z)V", __args);
					return;
				}

				// Exact-type branch: the constructor ID for this signature is resolved once and
				// reused.
				if (id_ctor_Ljava_lang_String_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$FullscreenCallback;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_Z, __args);
			} finally {
				// Frees only the string reference; the callback's handle still belongs to its own
				// wrapper and is not released here.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cached for Java's isFullscreen when a managed subclass overrides Fullscreen;
		/// null until the handler getter first runs.
		/// </summary>
		static Delegate cb_isFullscreen;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Fullscreen getter; the runtime calls it when it
		/// registers native methods for a managed subclass. The delegate is built once and reused,
		/// and the wrapper made by CreateDelegate keeps a managed exception from unwinding straight
		/// through the native Java frames. Nothing in C# calls it directly, which is why the
		/// unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetIsFullscreenHandler ()
		{
			if (cb_isFullscreen == null)
				cb_isFullscreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullscreen);
			return cb_isFullscreen;
		}

		/// <summary>
		/// Entry point when Java calls isFullscreen on a managed subclass's peer. The Java object
		/// reference belongs to the calling JNI frame, hence DoNotTransfer, and the virtual
		/// property is read so the subclass's override produces the answer.
		/// </summary>
		static bool n_IsFullscreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Fullscreen;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cached for Java's setFullscreen on managed subclasses, filled on the first
		/// handler request.
		/// </summary>
		static Delegate cb_setFullscreen_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the setter half of Fullscreen, reached through the name in the
		/// setter's Register attribute; same build-once caching as the getter's handler.
		/// </summary>
		static Delegate GetSetFullscreen_ZHandler ()
		{
			if (cb_setFullscreen_Z == null)
				cb_setFullscreen_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFullscreen_Z);
			return cb_setFullscreen_Z;
		}

		/// <summary>
		/// Java-to-managed path for setFullscreen: the peer is resolved without taking ownership of
		/// the reference and the jboolean arrives already converted to bool, then the virtual
		/// setter runs.
		/// </summary>
		static void n_SetFullscreen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Fullscreen = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isFullscreen on the bound class, looked up on first read of the property.
		/// </summary>
		static IntPtr id_isFullscreen;
		/// <summary>
		/// Method ID for setFullscreen, kept separately because getter and setter are distinct Java
		/// methods with different signatures.
		/// </summary>
		static IntPtr id_setFullscreen_Z;
		/// <summary>
		/// Maps the Java isFullscreen/setFullscreen pair onto one property, so a subclass
		/// overriding it overrides both Java methods at once.
		/// </summary>
		public virtual unsafe bool Fullscreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='isFullscreen' and count(parameter)=0]"
			[Register ("isFullscreen", "()Z", "GetIsFullscreenHandler")]
			get {
				if (id_isFullscreen == IntPtr.Zero)
					id_isFullscreen = JNIEnv.GetMethodID (class_ref, "isFullscreen", "()Z");
				// Suppose a subclass overrides Fullscreen and its getter calls base.Fullscreen. A
				// virtual Java call would reach the subclass's Java peer, whose override calls
				// back into n_IsFullscreen, which calls the subclass getter again, without end.
				// The nonvirtual call on ThresholdClass runs the Java base implementation instead
				// and ends the chain. Its method ID is looked up fresh on each call in that
				// branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isFullscreen);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFullscreen", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setFullscreen' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFullscreen", "(Z)V", "GetSetFullscreen_ZHandler")]
			set {
				if (id_setFullscreen_Z == IntPtr.Zero)
					id_setFullscreen_Z = JNIEnv.GetMethodID (class_ref, "setFullscreen", "(Z)V");
				// One-slot argument array holding the new boolean value for the Java setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same exact-type test as the getter: only a plain PlaybackControlLayer gets the
				// virtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFullscreen_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFullscreen", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cached for getLayerManager when a managed subclass overrides the LayerManager
		/// property.
		/// </summary>
		static Delegate cb_getLayerManager;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the LayerManager getter's Register attribute, built once and
		/// then returned from the cache.
		/// </summary>
		static Delegate GetGetLayerManagerHandler ()
		{
			if (cb_getLayerManager == null)
				cb_getLayerManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLayerManager);
			return cb_getLayerManager;
		}

		/// <summary>
		/// Java asked a managed subclass for its layer manager. The managed result is converted
		/// back with ToLocalJniHandle, which gives Java a fresh local reference of its own,
		/// separate from the reference held by the managed wrapper.
		/// </summary>
		static IntPtr n_GetLayerManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LayerManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLayerManager, resolved against the bound class on the first read.
		/// </summary>
		static IntPtr id_getLayerManager;
		public virtual unsafe global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.LayerManager LayerManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='getLayerManager' and count(parameter)=0]"
			[Register ("getLayerManager", "()Lcom/google/android/libraries/mediaframework/layeredvideo/LayerManager;", "GetGetLayerManagerHandler")]
			get {
				if (id_getLayerManager == IntPtr.Zero)
					id_getLayerManager = JNIEnv.GetMethodID (class_ref, "getLayerManager", "()Lcom/google/android/libraries/mediaframework/layeredvideo/LayerManager;");
				// CallObjectMethod returns a local reference; GetObject with TransferLocalRef
				// takes over that reference, returning the existing managed wrapper if the Java
				// object already has one or creating a new one.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.LayerManager> (JNIEnv.CallObjectMethod (Handle, id_getLayerManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.LayerManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayerManager", "()Lcom/google/android/libraries/mediaframework/layeredvideo/LayerManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cached for Java's addActionButton when a managed subclass overrides
		/// AddActionButton.
		/// </summary>
		static Delegate cb_addActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for addActionButton; its long name is the one written in the Register
		/// attribute, so renaming either side breaks native registration for subclasses.
		/// </summary>
		static Delegate GetAddActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler ()
		{
			if (cb_addActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_ == null)
				cb_addActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_);
			return cb_addActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_;
		}

		/// <summary>
		/// Java called addActionButton on a managed subclass. Each of the four incoming handles is
		/// turned into its managed counterpart, the string copied into a managed string, without
		/// taking ownership of any reference, and the virtual method is then invoked with them in
		/// signature order.
		/// </summary>
		static void n_AddActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View.IOnClickListener p3 = global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AddActionButton (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the four-argument addActionButton, looked up once on the bound class.
		/// </summary>
		static IntPtr id_addActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='addActionButton' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.graphics.drawable.Drawable'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.view.View.OnClickListener']]"
		[Register ("addActionButton", "(Landroid/app/Activity;Landroid/graphics/drawable/Drawable;Ljava/lang/String;Landroid/view/View$OnClickListener;)V", "GetAddActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler")]
		public virtual unsafe void AddActionButton (global::Android.App.Activity p0, global::Android.Graphics.Drawables.Drawable p1, string p2, global::Android.Views.View.IOnClickListener p3)
		{
			if (id_addActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_ == IntPtr.Zero)
				id_addActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "addActionButton", "(Landroid/app/Activity;Landroid/graphics/drawable/Drawable;Ljava/lang/String;Landroid/view/View$OnClickListener;)V");
			// The title-like string argument is the only one converted here; the activity,
			// drawable and listener already carry their Java handles through their wrappers.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Four slots in signature order: activity, drawable, string, click listener. The
				// JValue constructors for the wrapper objects take each object's Java handle.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// Exact-type test as elsewhere; a subclass overriding AddActionButton and calling
				// the base version gets the Java base implementation via the nonvirtual branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addActionButton_Landroid_app_Activity_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Landroid_view_View_OnClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addActionButton", "(Landroid/app/Activity;Landroid/graphics/drawable/Drawable;Ljava/lang/String;Landroid/view/View$OnClickListener;)V"), __args);
			} finally {
				// Deletes only the string reference created above; the other three arguments'
				// references are owned by their wrappers and stay valid.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cached for Java's createView on managed subclasses.
		/// </summary>
		static Delegate cb_createView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for createView, built once; it is the name given in CreateView's Register
		/// attribute.
		/// </summary>
		static Delegate GetCreateView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_Handler ()
		{
			if (cb_createView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_ == null)
				cb_createView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_);
			return cb_createView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_;
		}

		/// <summary>
		/// Java asked a managed subclass to create the layer's view. The layer manager handle is
		/// wrapped without ownership, the override runs, and the returned FrameLayout goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.LayerManager p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.LayerManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateView (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createView taking a layer manager and returning a FrameLayout.
		/// </summary>
		static IntPtr id_createView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='createView' and count(parameter)=1 and parameter[1][@type='com.google.android.libraries.mediaframework.layeredvideo.LayerManager']]"
		[Register ("createView", "(Lcom/google/android/libraries/mediaframework/layeredvideo/LayerManager;)Landroid/widget/FrameLayout;", "GetCreateView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_Handler")]
		public virtual unsafe global::Android.Widget.FrameLayout CreateView (global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.LayerManager p0)
		{
			if (id_createView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_ == IntPtr.Zero)
				id_createView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_ = JNIEnv.GetMethodID (class_ref, "createView", "(Lcom/google/android/libraries/mediaframework/layeredvideo/LayerManager;)Landroid/widget/FrameLayout;");
			// Single slot carrying the layer manager's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Widget.FrameLayout __ret;
			// Both branches store into __ret so there is one return point; TransferLocalRef lets
			// GetObject adopt the local reference returned by Java.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (JNIEnv.CallObjectMethod  (Handle, id_createView_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createView", "(Lcom/google/android/libraries/mediaframework/layeredvideo/LayerManager;)Landroid/widget/FrameLayout;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cached for disableSeeking on managed subclasses.
		/// </summary>
		static Delegate cb_disableSeeking;
#pragma warning disable 0169
		/// <summary>
		/// Builds the disableSeeking callback delegate on first request and reuses it thereafter.
		/// </summary>
		static Delegate GetDisableSeekingHandler ()
		{
			if (cb_disableSeeking == null)
				cb_disableSeeking = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableSeeking);
			return cb_disableSeeking;
		}

		/// <summary>
		/// Java-to-managed entry for disableSeeking; takes no arguments, so only the peer needs
		/// resolving before the virtual call.
		/// </summary>
		static void n_DisableSeeking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableSeeking ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for disableSeeking, looked up on the first call.
		/// </summary>
		static IntPtr id_disableSeeking;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='disableSeeking' and count(parameter)=0]"
		[Register ("disableSeeking", "()V", "GetDisableSeekingHandler")]
		public virtual unsafe void DisableSeeking ()
		{
			if (id_disableSeeking == IntPtr.Zero)
				id_disableSeeking = JNIEnv.GetMethodID (class_ref, "disableSeeking", "()V");
			// No arguments, so the call passes no array; the exact-type test still decides between
			// virtual and nonvirtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_disableSeeking);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableSeeking", "()V"));
		}

		/// <summary>
		/// Delegate cached for doToggleFullscreen on managed subclasses.
		/// </summary>
		static Delegate cb_doToggleFullscreen;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for doToggleFullscreen, referenced by name from its Register attribute.
		/// </summary>
		static Delegate GetDoToggleFullscreenHandler ()
		{
			if (cb_doToggleFullscreen == null)
				cb_doToggleFullscreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoToggleFullscreen);
			return cb_doToggleFullscreen;
		}

		/// <summary>
		/// Routes a Java call of doToggleFullscreen to the managed override, resolving the peer
		/// without taking the reference.
		/// </summary>
		static void n_DoToggleFullscreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoToggleFullscreen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doToggleFullscreen; it is independent of the Fullscreen property's IDs
		/// because it is a separate Java method.
		/// </summary>
		static IntPtr id_doToggleFullscreen;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='doToggleFullscreen' and count(parameter)=0]"
		[Register ("doToggleFullscreen", "()V", "GetDoToggleFullscreenHandler")]
		public virtual unsafe void DoToggleFullscreen ()
		{
			if (id_doToggleFullscreen == IntPtr.Zero)
				id_doToggleFullscreen = JNIEnv.GetMethodID (class_ref, "doToggleFullscreen", "()V");
			// Exact-type dispatch check; in the subclass branch the ID is looked up on
			// ThresholdClass each time rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doToggleFullscreen);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doToggleFullscreen", "()V"));
		}

		/// <summary>
		/// Delegate cached for enableSeeking, the counterpart of disableSeeking.
		/// </summary>
		static Delegate cb_enableSeeking;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for enableSeeking, created once on first use.
		/// </summary>
		static Delegate GetEnableSeekingHandler ()
		{
			if (cb_enableSeeking == null)
				cb_enableSeeking = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableSeeking);
			return cb_enableSeeking;
		}

		/// <summary>
		/// Java call of enableSeeking forwarded to the managed virtual method on the resolved peer.
		/// </summary>
		static void n_EnableSeeking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableSeeking ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enableSeeking; separate from disableSeeking's because each Java method
		/// name needs its own lookup.
		/// </summary>
		static IntPtr id_enableSeeking;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='enableSeeking' and count(parameter)=0]"
		[Register ("enableSeeking", "()V", "GetEnableSeekingHandler")]
		public virtual unsafe void EnableSeeking ()
		{
			if (id_enableSeeking == IntPtr.Zero)
				id_enableSeeking = JNIEnv.GetMethodID (class_ref, "enableSeeking", "()V");
			// Exact-type dispatch, same rule as the other parameterless wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_enableSeeking);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableSeeking", "()V"));
		}

		/// <summary>
		/// Delegate cached for hide on managed subclasses.
		/// </summary>
		static Delegate cb_hide;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for hide, built once and returned from the cache afterwards.
		/// </summary>
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Hide);
			return cb_hide;
		}

		/// <summary>
		/// Forwards a Java hide call to the managed override of Hide.
		/// </summary>
		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hide ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for hide; hideTopChrome below is a different Java method with its own ID.
		/// </summary>
		static IntPtr id_hide;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "GetHideHandler")]
		public virtual unsafe void Hide ()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			// Exact-type dispatch check before calling hide.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_hide);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hide", "()V"));
		}

		/// <summary>
		/// Delegate cached for hideTopChrome on managed subclasses.
		/// </summary>
		static Delegate cb_hideTopChrome;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for hideTopChrome, created on first request.
		/// </summary>
		static Delegate GetHideTopChromeHandler ()
		{
			if (cb_hideTopChrome == null)
				cb_hideTopChrome = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideTopChrome);
			return cb_hideTopChrome;
		}

		/// <summary>
		/// Forwards a Java hideTopChrome call to the managed override.
		/// </summary>
		static void n_HideTopChrome (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideTopChrome ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for hideTopChrome, resolved once against the bound class.
		/// </summary>
		static IntPtr id_hideTopChrome;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='hideTopChrome' and count(parameter)=0]"
		[Register ("hideTopChrome", "()V", "GetHideTopChromeHandler")]
		public virtual unsafe void HideTopChrome ()
		{
			if (id_hideTopChrome == IntPtr.Zero)
				id_hideTopChrome = JNIEnv.GetMethodID (class_ref, "hideTopChrome", "()V");
			// Exact-type dispatch; a subclass calling base.HideTopChrome lands on the Java
			// implementation through the nonvirtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_hideTopChrome);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideTopChrome", "()V"));
		}

		/// <summary>
		/// Delegate cached for onLayerDisplayed on managed subclasses.
		/// </summary>
		static Delegate cb_onLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onLayerDisplayed, named in its Register attribute.
		/// </summary>
		static Delegate GetOnLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_Handler ()
		{
			if (cb_onLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_ == null)
				cb_onLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_);
			return cb_onLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_;
		}

		/// <summary>
		/// Java reports that the layer was displayed; the layer manager handle is wrapped without
		/// ownership and passed to the managed override.
		/// </summary>
		static void n_OnLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.LayerManager p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.LayerManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLayerDisplayed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onLayerDisplayed taking a layer manager.
		/// </summary>
		static IntPtr id_onLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='onLayerDisplayed' and count(parameter)=1 and parameter[1][@type='com.google.android.libraries.mediaframework.layeredvideo.LayerManager']]"
		[Register ("onLayerDisplayed", "(Lcom/google/android/libraries/mediaframework/layeredvideo/LayerManager;)V", "GetOnLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_Handler")]
		public virtual unsafe void OnLayerDisplayed (global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.LayerManager p0)
		{
			if (id_onLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_ == IntPtr.Zero)
				id_onLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_ = JNIEnv.GetMethodID (class_ref, "onLayerDisplayed", "(Lcom/google/android/libraries/mediaframework/layeredvideo/LayerManager;)V");
			// One slot carrying the layer manager's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact-type dispatch check before forwarding to Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLayerDisplayed_Lcom_google_android_libraries_mediaframework_layeredvideo_LayerManager_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLayerDisplayed", "(Lcom/google/android/libraries/mediaframework/layeredvideo/LayerManager;)V"), __args);
		}

		/// <summary>
		/// Delegate cached for onPause on managed subclasses.
		/// </summary>
		static Delegate cb_onPause;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onPause, created once.
		/// </summary>
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Forwards a Java onPause call to the managed override.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPause on the bound class.
		/// </summary>
		static IntPtr id_onPause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			// Exact-type dispatch check before calling onPause.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
		}

		/// <summary>
		/// Delegate cached for the outer class's onPlay; distinct from the onPlay delegate inside
		/// the play-callback invoker, which belongs to a different Java type.
		/// </summary>
		static Delegate cb_onPlay;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the layer's own onPlay. The Register attribute on OnPlay names this
		/// getter without a type suffix, so it resolves here and not to the invoker's getter of the
		/// same name.
		/// </summary>
		static Delegate GetOnPlayHandler ()
		{
			if (cb_onPlay == null)
				cb_onPlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlay);
			return cb_onPlay;
		}

		/// <summary>
		/// Forwards Java's onPlay on this layer to the managed override.
		/// </summary>
		static void n_OnPlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlay ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPlay on the bound layer class.
		/// </summary>
		static IntPtr id_onPlay;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='onPlay' and count(parameter)=0]"
		[Register ("onPlay", "()V", "GetOnPlayHandler")]
		public virtual unsafe void OnPlay ()
		{
			if (id_onPlay == IntPtr.Zero)
				id_onPlay = JNIEnv.GetMethodID (class_ref, "onPlay", "()V");
			// Exact-type dispatch check before calling onPlay.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPlay);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPlay", "()V"));
		}

		/// <summary>
		/// Delegate cached for setChromeColor on managed subclasses.
		/// </summary>
		static Delegate cb_setChromeColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setChromeColor; the int parameter appears in the delegate's signature
		/// as a plain int.
		/// </summary>
		static Delegate GetSetChromeColor_IHandler ()
		{
			if (cb_setChromeColor_I == null)
				cb_setChromeColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetChromeColor_I);
			return cb_setChromeColor_I;
		}

		/// <summary>
		/// Java passes the int directly, so no conversion is needed before calling the managed
		/// override.
		/// </summary>
		static void n_SetChromeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetChromeColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setChromeColor taking one int.
		/// </summary>
		static IntPtr id_setChromeColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setChromeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setChromeColor", "(I)V", "GetSetChromeColor_IHandler")]
		public virtual unsafe void SetChromeColor (int p0)
		{
			if (id_setChromeColor_I == IntPtr.Zero)
				id_setChromeColor_I = JNIEnv.GetMethodID (class_ref, "setChromeColor", "(I)V");
			// The int is copied into the argument slot unchanged; no range check is made on the
			// managed side.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setChromeColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChromeColor", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cached for setControlColor on managed subclasses.
		/// </summary>
		static Delegate cb_setControlColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setControlColor, built once.
		/// </summary>
		static Delegate GetSetControlColor_IHandler ()
		{
			if (cb_setControlColor_I == null)
				cb_setControlColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetControlColor_I);
			return cb_setControlColor_I;
		}

		/// <summary>
		/// Forwards Java's setControlColor with its int unchanged.
		/// </summary>
		static void n_SetControlColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetControlColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setControlColor.
		/// </summary>
		static IntPtr id_setControlColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setControlColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setControlColor", "(I)V", "GetSetControlColor_IHandler")]
		public virtual unsafe void SetControlColor (int p0)
		{
			if (id_setControlColor_I == IntPtr.Zero)
				id_setControlColor_I = JNIEnv.GetMethodID (class_ref, "setControlColor", "(I)V");
			// Value passed through as given; any interpretation of it happens in Java.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setControlColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setControlColor", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cached for setForceHidden on managed subclasses.
		/// </summary>
		static Delegate cb_setForceHidden_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setForceHidden, created on first use.
		/// </summary>
		static Delegate GetSetForceHidden_ZHandler ()
		{
			if (cb_setForceHidden_Z == null)
				cb_setForceHidden_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetForceHidden_Z);
			return cb_setForceHidden_Z;
		}

		/// <summary>
		/// Forwards Java's setForceHidden with its boolean to the managed override.
		/// </summary>
		static void n_SetForceHidden_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetForceHidden (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setForceHidden taking a boolean.
		/// </summary>
		static IntPtr id_setForceHidden_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setForceHidden' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setForceHidden", "(Z)V", "GetSetForceHidden_ZHandler")]
		public virtual unsafe void SetForceHidden (bool p0)
		{
			if (id_setForceHidden_Z == IntPtr.Zero)
				id_setForceHidden_Z = JNIEnv.GetMethodID (class_ref, "setForceHidden", "(Z)V");
			// Boolean packed into a single argument slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setForceHidden_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForceHidden", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cached for setFullscreenCallback on managed subclasses.
		/// </summary>
		static Delegate cb_setFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setFullscreenCallback, named in that method's Register attribute.
		/// </summary>
		static Delegate GetSetFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_Handler ()
		{
			if (cb_setFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_ == null)
				cb_setFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_);
			return cb_setFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_;
		}

		/// <summary>
		/// When Java passes a callback object that has no managed peer, GetObject builds an
		/// IFullscreenCallbackInvoker for it, the type named in the interface's Register attribute,
		/// so the managed override receives a usable IFullscreenCallback either way.
		/// </summary>
		static void n_SetFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IFullscreenCallback p0 = (global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IFullscreenCallback)global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IFullscreenCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFullscreenCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setFullscreenCallback.
		/// </summary>
		static IntPtr id_setFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setFullscreenCallback' and count(parameter)=1 and parameter[1][@type='com.google.android.libraries.mediaframework.layeredvideo.PlaybackControlLayer.FullscreenCallback']]"
		[Register ("setFullscreenCallback", "(Lcom/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$FullscreenCallback;)V", "GetSetFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_Handler")]
		public virtual unsafe void SetFullscreenCallback (global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IFullscreenCallback p0)
		{
			if (id_setFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_ == IntPtr.Zero)
				id_setFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_ = JNIEnv.GetMethodID (class_ref, "setFullscreenCallback", "(Lcom/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$FullscreenCallback;)V");
			// The callback's Java handle goes into the slot; for a managed implementation that
			// handle belongs to its Java peer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFullscreenCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_FullscreenCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFullscreenCallback", "(Lcom/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$FullscreenCallback;)V"), __args);
		}

		/// <summary>
		/// Delegate cached for setIsFullscreenToggleVisible on managed subclasses.
		/// </summary>
		static Delegate cb_setIsFullscreenToggleVisible_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setIsFullscreenToggleVisible, built once.
		/// </summary>
		static Delegate GetSetIsFullscreenToggleVisible_ZHandler ()
		{
			if (cb_setIsFullscreenToggleVisible_Z == null)
				cb_setIsFullscreenToggleVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsFullscreenToggleVisible_Z);
			return cb_setIsFullscreenToggleVisible_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the managed SetIsFullscreenToggleVisible override.
		/// </summary>
		static void n_SetIsFullscreenToggleVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsFullscreenToggleVisible (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setIsFullscreenToggleVisible.
		/// </summary>
		static IntPtr id_setIsFullscreenToggleVisible_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setIsFullscreenToggleVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsFullscreenToggleVisible", "(Z)V", "GetSetIsFullscreenToggleVisible_ZHandler")]
		public virtual unsafe void SetIsFullscreenToggleVisible (bool p0)
		{
			if (id_setIsFullscreenToggleVisible_Z == IntPtr.Zero)
				id_setIsFullscreenToggleVisible_Z = JNIEnv.GetMethodID (class_ref, "setIsFullscreenToggleVisible", "(Z)V");
			// One boolean slot for the visibility flag.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setIsFullscreenToggleVisible_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsFullscreenToggleVisible", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cached for setLogoImageView on managed subclasses.
		/// </summary>
		static Delegate cb_setLogoImageView_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setLogoImageView, created on first use.
		/// </summary>
		static Delegate GetSetLogoImageView_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setLogoImageView_Landroid_graphics_drawable_Drawable_ == null)
				cb_setLogoImageView_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLogoImageView_Landroid_graphics_drawable_Drawable_);
			return cb_setLogoImageView_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Wraps the incoming drawable handle without ownership and passes it to the managed
		/// override.
		/// </summary>
		static void n_SetLogoImageView_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLogoImageView (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLogoImageView taking a drawable.
		/// </summary>
		static IntPtr id_setLogoImageView_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setLogoImageView' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("setLogoImageView", "(Landroid/graphics/drawable/Drawable;)V", "GetSetLogoImageView_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetLogoImageView (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_setLogoImageView_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setLogoImageView_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setLogoImageView", "(Landroid/graphics/drawable/Drawable;)V");
			// The drawable's Java handle goes into the slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLogoImageView_Landroid_graphics_drawable_Drawable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogoImageView", "(Landroid/graphics/drawable/Drawable;)V"), __args);
		}

		/// <summary>
		/// Delegate cached for setPausePlayVisibility on managed subclasses.
		/// </summary>
		static Delegate cb_setPausePlayVisibility_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setPausePlayVisibility, built once.
		/// </summary>
		static Delegate GetSetPausePlayVisibility_IHandler ()
		{
			if (cb_setPausePlayVisibility_I == null)
				cb_setPausePlayVisibility_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPausePlayVisibility_I);
			return cb_setPausePlayVisibility_I;
		}

		/// <summary>
		/// Forwards Java's int argument unchanged to the managed override.
		/// </summary>
		static void n_SetPausePlayVisibility_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPausePlayVisibility (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPausePlayVisibility; it takes an int, not a boolean.
		/// </summary>
		static IntPtr id_setPausePlayVisibility_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setPausePlayVisibility' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPausePlayVisibility", "(I)V", "GetSetPausePlayVisibility_IHandler")]
		public virtual unsafe void SetPausePlayVisibility (int p0)
		{
			if (id_setPausePlayVisibility_I == IntPtr.Zero)
				id_setPausePlayVisibility_I = JNIEnv.GetMethodID (class_ref, "setPausePlayVisibility", "(I)V");
			// The int is passed through as given.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPausePlayVisibility_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPausePlayVisibility", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cached for setPlayCallback on managed subclasses.
		/// </summary>
		static Delegate cb_setPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setPlayCallback.
		/// </summary>
		static Delegate GetSetPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_Handler ()
		{
			if (cb_setPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_ == null)
				cb_setPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_);
			return cb_setPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_;
		}

		/// <summary>
		/// As with the fullscreen callback, a Java-only play callback gets wrapped by
		/// IPlayCallbackInvoker before the managed override sees it.
		/// </summary>
		static void n_SetPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IPlayCallback p0 = (global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IPlayCallback)global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IPlayCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPlayCallback.
		/// </summary>
		static IntPtr id_setPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setPlayCallback' and count(parameter)=1 and parameter[1][@type='com.google.android.libraries.mediaframework.layeredvideo.PlaybackControlLayer.PlayCallback']]"
		[Register ("setPlayCallback", "(Lcom/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$PlayCallback;)V", "GetSetPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_Handler")]
		public virtual unsafe void SetPlayCallback (global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IPlayCallback p0)
		{
			if (id_setPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_ == IntPtr.Zero)
				id_setPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_ = JNIEnv.GetMethodID (class_ref, "setPlayCallback", "(Lcom/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$PlayCallback;)V");
			// The play callback's handle goes into the single slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPlayCallback_Lcom_google_android_libraries_mediaframework_layeredvideo_PlaybackControlLayer_PlayCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayCallback", "(Lcom/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$PlayCallback;)V"), __args);
		}

		/// <summary>
		/// Delegate cached for setPlayPause on managed subclasses.
		/// </summary>
		static Delegate cb_setPlayPause_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setPlayPause, created on first use.
		/// </summary>
		static Delegate GetSetPlayPause_ZHandler ()
		{
			if (cb_setPlayPause_Z == null)
				cb_setPlayPause_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPlayPause_Z);
			return cb_setPlayPause_Z;
		}

		/// <summary>
		/// Forwards Java's setPlayPause boolean to the managed override.
		/// </summary>
		static void n_SetPlayPause_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayPause (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPlayPause, separate from togglePlayPause which takes no argument.
		/// </summary>
		static IntPtr id_setPlayPause_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setPlayPause' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPlayPause", "(Z)V", "GetSetPlayPause_ZHandler")]
		public virtual unsafe void SetPlayPause (bool p0)
		{
			if (id_setPlayPause_Z == IntPtr.Zero)
				id_setPlayPause_Z = JNIEnv.GetMethodID (class_ref, "setPlayPause", "(Z)V");
			// One boolean slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPlayPause_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayPause", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cached for setSeekbarColor on managed subclasses.
		/// </summary>
		static Delegate cb_setSeekbarColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setSeekbarColor.
		/// </summary>
		static Delegate GetSetSeekbarColor_IHandler ()
		{
			if (cb_setSeekbarColor_I == null)
				cb_setSeekbarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSeekbarColor_I);
			return cb_setSeekbarColor_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed override.
		/// </summary>
		static void n_SetSeekbarColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSeekbarColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setSeekbarColor.
		/// </summary>
		static IntPtr id_setSeekbarColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setSeekbarColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSeekbarColor", "(I)V", "GetSetSeekbarColor_IHandler")]
		public virtual unsafe void SetSeekbarColor (int p0)
		{
			if (id_setSeekbarColor_I == IntPtr.Zero)
				id_setSeekbarColor_I = JNIEnv.GetMethodID (class_ref, "setSeekbarColor", "(I)V");
			// The int goes into the slot as given.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSeekbarColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSeekbarColor", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cached for setTextColor on managed subclasses.
		/// </summary>
		static Delegate cb_setTextColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setTextColor.
		/// </summary>
		static Delegate GetSetTextColor_IHandler ()
		{
			if (cb_setTextColor_I == null)
				cb_setTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColor_I);
			return cb_setTextColor_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed override.
		/// </summary>
		static void n_SetTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setTextColor.
		/// </summary>
		static IntPtr id_setTextColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextColor", "(I)V", "GetSetTextColor_IHandler")]
		public virtual unsafe void SetTextColor (int p0)
		{
			if (id_setTextColor_I == IntPtr.Zero)
				id_setTextColor_I = JNIEnv.GetMethodID (class_ref, "setTextColor", "(I)V");
			// The int goes into the slot as given.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextColor", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cached for setVideoTitle on managed subclasses.
		/// </summary>
		static Delegate cb_setVideoTitle_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setVideoTitle.
		/// </summary>
		static Delegate GetSetVideoTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setVideoTitle_Ljava_lang_String_ == null)
				cb_setVideoTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoTitle_Ljava_lang_String_);
			return cb_setVideoTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string without taking the reference, which
		/// still belongs to Java's calling frame.
		/// </summary>
		static void n_SetVideoTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoTitle (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setVideoTitle taking one string.
		/// </summary>
		static IntPtr id_setVideoTitle_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='setVideoTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setVideoTitle", "(Ljava/lang/String;)V", "GetSetVideoTitle_Ljava_lang_String_Handler")]
		public virtual unsafe void SetVideoTitle (string p0)
		{
			if (id_setVideoTitle_Ljava_lang_String_ == IntPtr.Zero)
				id_setVideoTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVideoTitle", "(Ljava/lang/String;)V");
			// The title string becomes a local reference that must be freed, hence the try/finally
			// around the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVideoTitle_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoTitle", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the title's local reference whether the Java call returns normally or
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cached for shouldBePlaying on managed subclasses.
		/// </summary>
		static Delegate cb_shouldBePlaying;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for shouldBePlaying, returning a Func since the Java method has a boolean
		/// result.
		/// </summary>
		static Delegate GetShouldBePlayingHandler ()
		{
			if (cb_shouldBePlaying == null)
				cb_shouldBePlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldBePlaying);
			return cb_shouldBePlaying;
		}

		/// <summary>
		/// Returns the managed override's boolean straight to Java as the result of
		/// shouldBePlaying.
		/// </summary>
		static bool n_ShouldBePlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldBePlaying ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for shouldBePlaying.
		/// </summary>
		static IntPtr id_shouldBePlaying;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='shouldBePlaying' and count(parameter)=0]"
		[Register ("shouldBePlaying", "()Z", "GetShouldBePlayingHandler")]
		public virtual bool ShouldBePlaying ()
		{
			if (id_shouldBePlaying == IntPtr.Zero)
				id_shouldBePlaying = JNIEnv.GetMethodID (class_ref, "shouldBePlaying", "()Z");
			// Same exact-type test; unlike the other wrappers this method is not marked unsafe, as
			// it allocates no argument array.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_shouldBePlaying);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldBePlaying", "()Z"));
		}

		/// <summary>
		/// Delegate cached for the parameterless show on managed subclasses.
		/// </summary>
		static Delegate cb_show;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for show(); the show(int) overload has its own getter, since the two have
		/// different signatures.
		/// </summary>
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Forwards Java's parameterless show to the managed Show() override.
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI tells overloads apart by signature, so "()V" here and "(I)V" below give two
		/// different method IDs for the same name.
		/// </summary>
		static IntPtr id_show;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			// Exact-type dispatch before calling show().
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()V"));
		}

		/// <summary>
		/// Delegate cached for show(int) on managed subclasses.
		/// </summary>
		static Delegate cb_show_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for show(int), named in that overload's Register attribute.
		/// </summary>
		static Delegate GetShow_IHandler ()
		{
			if (cb_show_I == null)
				cb_show_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Show_I);
			return cb_show_I;
		}

		/// <summary>
		/// Forwards Java's show(int) with its int to the managed Show(int) override.
		/// </summary>
		static void n_Show_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for show with the "(I)V" signature.
		/// </summary>
		static IntPtr id_show_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='show' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("show", "(I)V", "GetShow_IHandler")]
		public virtual unsafe void Show (int p0)
		{
			if (id_show_I == IntPtr.Zero)
				id_show_I = JNIEnv.GetMethodID (class_ref, "show", "(I)V");
			// The int argument goes into the slot unchanged.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_show_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cached for showError on managed subclasses.
		/// </summary>
		static Delegate cb_showError;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for showError.
		/// </summary>
		static Delegate GetShowErrorHandler ()
		{
			if (cb_showError == null)
				cb_showError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowError);
			return cb_showError;
		}

		/// <summary>
		/// Forwards Java's showError to the managed override.
		/// </summary>
		static void n_ShowError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowError ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for showError.
		/// </summary>
		static IntPtr id_showError;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='showError' and count(parameter)=0]"
		[Register ("showError", "()V", "GetShowErrorHandler")]
		public virtual unsafe void ShowError ()
		{
			if (id_showError == IntPtr.Zero)
				id_showError = JNIEnv.GetMethodID (class_ref, "showError", "()V");
			// Exact-type dispatch before calling showError.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showError);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showError", "()V"));
		}

		/// <summary>
		/// Delegate cached for showTopChrome, the counterpart of hideTopChrome.
		/// </summary>
		static Delegate cb_showTopChrome;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for showTopChrome.
		/// </summary>
		static Delegate GetShowTopChromeHandler ()
		{
			if (cb_showTopChrome == null)
				cb_showTopChrome = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowTopChrome);
			return cb_showTopChrome;
		}

		/// <summary>
		/// Forwards Java's showTopChrome to the managed override.
		/// </summary>
		static void n_ShowTopChrome (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowTopChrome ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for showTopChrome.
		/// </summary>
		static IntPtr id_showTopChrome;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='showTopChrome' and count(parameter)=0]"
		[Register ("showTopChrome", "()V", "GetShowTopChromeHandler")]
		public virtual unsafe void ShowTopChrome ()
		{
			if (id_showTopChrome == IntPtr.Zero)
				id_showTopChrome = JNIEnv.GetMethodID (class_ref, "showTopChrome", "()V");
			// Exact-type dispatch before calling showTopChrome.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showTopChrome);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showTopChrome", "()V"));
		}

		/// <summary>
		/// Delegate cached for stringForTime, whose Java result is an object reference.
		/// </summary>
		static Delegate cb_stringForTime_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter typed as a Func returning IntPtr, because the returned string must travel
		/// back to Java as a reference.
		/// </summary>
		static Delegate GetStringForTime_IHandler ()
		{
			if (cb_stringForTime_I == null)
				cb_stringForTime_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StringForTime_I);
			return cb_stringForTime_I;
		}

		/// <summary>
		/// The managed override's string is turned into a new local reference with NewString and
		/// returned; Java owns that reference after the call.
		/// </summary>
		static IntPtr n_StringForTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StringForTime (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stringForTime taking an int and returning a string.
		/// </summary>
		static IntPtr id_stringForTime_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='stringForTime' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stringForTime", "(I)Ljava/lang/String;", "GetStringForTime_IHandler")]
		public virtual unsafe string StringForTime (int p0)
		{
			if (id_stringForTime_I == IntPtr.Zero)
				id_stringForTime_I = JNIEnv.GetMethodID (class_ref, "stringForTime", "(I)Ljava/lang/String;");
			// The int argument goes into the single slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString with TransferLocalRef copies the returned Java string into a managed
			// string and releases the local reference, so the caller receives a plain managed
			// string.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_stringForTime_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stringForTime", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cached for togglePlayPause on managed subclasses.
		/// </summary>
		static Delegate cb_togglePlayPause;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for togglePlayPause.
		/// </summary>
		static Delegate GetTogglePlayPauseHandler ()
		{
			if (cb_togglePlayPause == null)
				cb_togglePlayPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TogglePlayPause);
			return cb_togglePlayPause;
		}

		/// <summary>
		/// Forwards Java's togglePlayPause to the managed override.
		/// </summary>
		static void n_TogglePlayPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TogglePlayPause ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for togglePlayPause.
		/// </summary>
		static IntPtr id_togglePlayPause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='togglePlayPause' and count(parameter)=0]"
		[Register ("togglePlayPause", "()V", "GetTogglePlayPauseHandler")]
		public virtual unsafe void TogglePlayPause ()
		{
			if (id_togglePlayPause == IntPtr.Zero)
				id_togglePlayPause = JNIEnv.GetMethodID (class_ref, "togglePlayPause", "()V");
			// Exact-type dispatch before calling togglePlayPause.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_togglePlayPause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "togglePlayPause", "()V"));
		}

		/// <summary>
		/// Delegate cached for updateActionButtons on managed subclasses.
		/// </summary>
		static Delegate cb_updateActionButtons;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for updateActionButtons.
		/// </summary>
		static Delegate GetUpdateActionButtonsHandler ()
		{
			if (cb_updateActionButtons == null)
				cb_updateActionButtons = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateActionButtons);
			return cb_updateActionButtons;
		}

		/// <summary>
		/// Forwards Java's updateActionButtons to the managed override.
		/// </summary>
		static void n_UpdateActionButtons (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateActionButtons ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateActionButtons.
		/// </summary>
		static IntPtr id_updateActionButtons;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='updateActionButtons' and count(parameter)=0]"
		[Register ("updateActionButtons", "()V", "GetUpdateActionButtonsHandler")]
		public virtual unsafe void UpdateActionButtons ()
		{
			if (id_updateActionButtons == IntPtr.Zero)
				id_updateActionButtons = JNIEnv.GetMethodID (class_ref, "updateActionButtons", "()V");
			// Exact-type dispatch before calling updateActionButtons.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateActionButtons);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateActionButtons", "()V"));
		}

		/// <summary>
		/// Delegate cached for updateColors on managed subclasses.
		/// </summary>
		static Delegate cb_updateColors;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for updateColors.
		/// </summary>
		static Delegate GetUpdateColorsHandler ()
		{
			if (cb_updateColors == null)
				cb_updateColors = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateColors);
			return cb_updateColors;
		}

		/// <summary>
		/// Forwards Java's updateColors to the managed override.
		/// </summary>
		static void n_UpdateColors (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateColors ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateColors.
		/// </summary>
		static IntPtr id_updateColors;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='updateColors' and count(parameter)=0]"
		[Register ("updateColors", "()V", "GetUpdateColorsHandler")]
		public virtual unsafe void UpdateColors ()
		{
			if (id_updateColors == IntPtr.Zero)
				id_updateColors = JNIEnv.GetMethodID (class_ref, "updateColors", "()V");
			// Exact-type dispatch before calling updateColors.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateColors);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateColors", "()V"));
		}

		/// <summary>
		/// Delegate cached for updatePlayPauseButton on managed subclasses.
		/// </summary>
		static Delegate cb_updatePlayPauseButton;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for updatePlayPauseButton.
		/// </summary>
		static Delegate GetUpdatePlayPauseButtonHandler ()
		{
			if (cb_updatePlayPauseButton == null)
				cb_updatePlayPauseButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdatePlayPauseButton);
			return cb_updatePlayPauseButton;
		}

		/// <summary>
		/// Forwards Java's updatePlayPauseButton to the managed override.
		/// </summary>
		static void n_UpdatePlayPauseButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdatePlayPauseButton ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updatePlayPauseButton.
		/// </summary>
		static IntPtr id_updatePlayPauseButton;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='updatePlayPauseButton' and count(parameter)=0]"
		[Register ("updatePlayPauseButton", "()V", "GetUpdatePlayPauseButtonHandler")]
		public virtual unsafe void UpdatePlayPauseButton ()
		{
			if (id_updatePlayPauseButton == IntPtr.Zero)
				id_updatePlayPauseButton = JNIEnv.GetMethodID (class_ref, "updatePlayPauseButton", "()V");
			// Exact-type dispatch before calling updatePlayPauseButton.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updatePlayPauseButton);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updatePlayPauseButton", "()V"));
		}

		/// <summary>
		/// Delegate cached for updateProgress, whose Java result is an int.
		/// </summary>
		static Delegate cb_updateProgress;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter typed as a Func returning int, matching the "()I" signature.
		/// </summary>
		static Delegate GetUpdateProgressHandler ()
		{
			if (cb_updateProgress == null)
				cb_updateProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_UpdateProgress);
			return cb_updateProgress;
		}

		/// <summary>
		/// Returns the managed override's int directly as Java's result.
		/// </summary>
		static int n_UpdateProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateProgress ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateProgress.
		/// </summary>
		static IntPtr id_updateProgress;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/method[@name='updateProgress' and count(parameter)=0]"
		[Register ("updateProgress", "()I", "GetUpdateProgressHandler")]
		public virtual unsafe int UpdateProgress ()
		{
			if (id_updateProgress == IntPtr.Zero)
				id_updateProgress = JNIEnv.GetMethodID (class_ref, "updateProgress", "()I");
			// CallIntMethod returns the Java int unchanged; nothing is converted.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_updateProgress);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateProgress", "()I"));
		}

		[global::Android.Runtime.Register ("com/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$FullscreenCallback", DoNotGenerateAcw=true)]
		internal class IFullscreenCallbackInvoker : global::Java.Lang.Object, IFullscreenCallback {

			/// <summary>
			/// Class reference for the Java interface, loaded once when the invoker type
			/// initialises and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$FullscreenCallback");

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual class, not the
			/// interface, because method IDs are looked up on the concrete class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed view of a handle, reusing an existing wrapper where the runtime
			/// has one.
			/// </summary>
			public static IFullscreenCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFullscreenCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a handle of the wrong type
			/// throws InvalidCastException before any wrapper is bound to it; the message names the
			/// object's real Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.libraries.mediaframework.layeredvideo.PlaybackControlLayer.FullscreenCallback"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference exactly once: zeroing the field makes a second Dispose
			/// skip the delete before base cleanup runs.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass yields a local reference that would die with the current JNI frame;
			/// it is promoted to a global reference stored in class_ref, then the local one is
			/// freed.
			/// </summary>
			public IFullscreenCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Points nonvirtual lookups at the wrapped object's own class rather than a fixed
			/// bound class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Reports the invoker type as the threshold type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IFullscreenCallbackInvoker); }
			}

			/// <summary>
			/// Delegate cached for onGoToFullscreen, used when a managed class implements
			/// IFullscreenCallback and Java calls it.
			/// </summary>
			static Delegate cb_onGoToFullscreen;
#pragma warning disable 0169
			/// <summary>
			/// The interface method's Register attribute names this getter together with the
			/// invoker type, since an interface cannot hold the handler itself.
			/// </summary>
			static Delegate GetOnGoToFullscreenHandler ()
			{
				if (cb_onGoToFullscreen == null)
					cb_onGoToFullscreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGoToFullscreen);
				return cb_onGoToFullscreen;
			}

			/// <summary>
			/// Resolves whatever managed object implements the interface behind the Java reference
			/// and calls its OnGoToFullscreen.
			/// </summary>
			static void n_OnGoToFullscreen (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IFullscreenCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IFullscreenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnGoToFullscreen ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Not static: the ID is looked up on this instance's class_ref, so it is cached per
			/// wrapped object rather than shared between objects of different classes.
			/// </summary>
			IntPtr id_onGoToFullscreen;
			public void OnGoToFullscreen ()
			{
				if (id_onGoToFullscreen == IntPtr.Zero)
					id_onGoToFullscreen = JNIEnv.GetMethodID (class_ref, "onGoToFullscreen", "()V");
				// Always a virtual call, with no threshold check, because the wanted behaviour is
				// the wrapped Java object's own implementation.
				JNIEnv.CallVoidMethod (Handle, id_onGoToFullscreen);
			}

			/// <summary>
			/// Delegate cached for onReturnFromFullscreen on managed implementations.
			/// </summary>
			static Delegate cb_onReturnFromFullscreen;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter named, with the invoker type, in the interface's Register attribute
			/// for onReturnFromFullscreen.
			/// </summary>
			static Delegate GetOnReturnFromFullscreenHandler ()
			{
				if (cb_onReturnFromFullscreen == null)
					cb_onReturnFromFullscreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReturnFromFullscreen);
				return cb_onReturnFromFullscreen;
			}

			/// <summary>
			/// Forwards Java's onReturnFromFullscreen to the managed implementation.
			/// </summary>
			static void n_OnReturnFromFullscreen (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IFullscreenCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IFullscreenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnReturnFromFullscreen ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onReturnFromFullscreen, looked up on this object's class.
			/// </summary>
			IntPtr id_onReturnFromFullscreen;
			public void OnReturnFromFullscreen ()
			{
				if (id_onReturnFromFullscreen == IntPtr.Zero)
					id_onReturnFromFullscreen = JNIEnv.GetMethodID (class_ref, "onReturnFromFullscreen", "()V");
				// Virtual call straight into the wrapped Java object.
				JNIEnv.CallVoidMethod (Handle, id_onReturnFromFullscreen);
			}

		}

		/// <summary>
		/// Counterpart of the fullscreen invoker for the play callback interface, with the same
		/// validation, class reference and disposal rules but a single method.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$PlayCallback", DoNotGenerateAcw=true)]
		internal class IPlayCallbackInvoker : global::Java.Lang.Object, IPlayCallback {

			/// <summary>
			/// Class reference for the play callback interface, used only to validate handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$PlayCallback");

			/// <summary>
			/// Global reference to the wrapped object's concrete class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed view of a play-callback handle.
			/// </summary>
			public static IPlayCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPlayCallback> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose Java object does not implement the play callback interface
			/// before it is bound.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.libraries.mediaframework.layeredvideo.PlaybackControlLayer.PlayCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the class's global reference once and clears it before base cleanup.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Builds the per-instance class reference the same way as the fullscreen invoker.
			/// </summary>
			public IPlayCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Nonvirtual lookups target the wrapped object's own class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Reports the invoker type as the threshold type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IPlayCallbackInvoker); }
			}

			/// <summary>
			/// A separate static from the outer class's cb_onPlay; the two belong to different Java
			/// types and must not be mixed.
			/// </summary>
			static Delegate cb_onPlay;
#pragma warning disable 0169
			/// <summary>
			/// Selected through "GetOnPlayHandler" qualified with this invoker's type in the
			/// interface's Register attribute, which is how it is told apart from the outer class's
			/// getter of the same name.
			/// </summary>
			static Delegate GetOnPlayHandler ()
			{
				if (cb_onPlay == null)
					cb_onPlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlay);
				return cb_onPlay;
			}

			/// <summary>
			/// Forwards Java's callback onPlay to the managed object implementing IPlayCallback.
			/// </summary>
			static void n_OnPlay (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IPlayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer.IPlayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPlay ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onPlay on the wrapped object's class.
			/// </summary>
			IntPtr id_onPlay;
			public void OnPlay ()
			{
				if (id_onPlay == IntPtr.Zero)
					id_onPlay = JNIEnv.GetMethodID (class_ref, "onPlay", "()V");
				// Virtual call straight into the wrapped Java object's onPlay.
				JNIEnv.CallVoidMethod (Handle, id_onPlay);
			}

		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/interface[@name='PlaybackControlLayer.FullscreenCallback']"
		[Register ("com/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$FullscreenCallback", "", "Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer/IFullscreenCallbackInvoker")]
		public interface IFullscreenCallback : global::Android.Runtime.IJavaObject, IDisposable {
			
			/// <summary>
			/// The connector string reads handler name, colon, type that holds it, comma, assembly;
			/// the runtime needs the type and assembly here because the interface itself has no
			/// handler methods.
			/// </summary>
			[Register ("onGoToFullscreen", "()V", "GetOnGoToFullscreenHandler:Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer/IFullscreenCallbackInvoker, GoogleMediaFramework")]
			void OnGoToFullscreen ();

			/// <summary>
			/// Same connector format, pointing at the invoker's onReturnFromFullscreen handler.
			/// </summary>
			[Register ("onReturnFromFullscreen", "()V", "GetOnReturnFromFullscreenHandler:Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer/IFullscreenCallbackInvoker, GoogleMediaFramework")]
			void OnReturnFromFullscreen ();

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.libraries.mediaframework.layeredvideo']/class[@name='PlaybackControlLayer']/interface[@name='PlaybackControlLayer.PlayCallback']"
		[Register ("com/google/android/libraries/mediaframework/layeredvideo/PlaybackControlLayer$PlayCallback", "", "Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer/IPlayCallbackInvoker")]
		public interface IPlayCallback : global::Android.Runtime.IJavaObject, IDisposable {
			
			/// <summary>
			/// Points at the invoker's own GetOnPlayHandler, so a managed IPlayCallback is wired to
			/// the invoker's callback and not to the layer's onPlay.
			/// </summary>
			[Register ("onPlay", "()V", "GetOnPlayHandler:Com.Google.Android.Libraries.Mediaframework.Layeredvideo.PlaybackControlLayer/IPlayCallbackInvoker, GoogleMediaFramework")]
			void OnPlay ();

		}
	}
}
