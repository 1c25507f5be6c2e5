/*
 * Makes three Java utility classes callable from managed code through JNI. DeviceUtils and
 * LocalisationResourceUtils are reached through a static Instance property and virtual methods,
 * while GraphicsUtils offers only static methods. Each class looks up its Java class once into a
 * static handle. Each method looks up its Java method ID on first use and caches it, packs its
 * arguments into a stack array of JValue, and invokes Java. For the virtual methods, a cached
 * delegate and an n_ callback let Java reach a managed override in a subclass, and the managed
 * method calls the Java implementation non-virtually when a subclass is present so that the two
 * directions do not recurse.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='DeviceUtils']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/utils/DeviceUtils", DoNotGenerateAcw=true)]
	public class DeviceUtils : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference for DeviceUtils. It stays zero until class_ref is first
		/// read, and every DeviceUtils member shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle the first time and skip
				// the lookup on later reads.
				return JNIEnv.FindClass ("com/zalrizo/libterms/utils/DeviceUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// The methods below compare the object's runtime type with ThresholdType, and for a
		/// managed subclass they use this class reference to call the DeviceUtils Java code
		/// directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceUtils); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, such as the one
		/// getInstance returns; transfer says whether the wrapper takes over the incoming
		/// reference.
		/// </summary>
		protected DeviceUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor, used only when the object's type is
		/// exactly DeviceUtils.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='DeviceUtils']/constructor[@name='DeviceUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected DeviceUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this managed object, so
			// creating another Java instance would leave two of them.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own matching class, so creation goes
			// by the managed type and signature rather than through the cached DeviceUtils
			// constructor ID.
			if (GetType () != typeof (DeviceUtils)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into allocate and construct, so SetHandle ties this managed
				// object to the Java object before the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// If two threads both find the ID still zero, each looks up the same constructor and
			// stores the same ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this object,
			// which keeps its own reference and releases the local one.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID of the static Java getInstance method.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Each read calls Java again. GetObject then returns a managed wrapper for whatever object
		/// Java hands back, building it through the (IntPtr, JniHandleOwnership) constructor when
		/// no wrapper exists yet.
		/// </summary>
		public static unsafe global::Com.Zalrizo.Libterms.Utils.DeviceUtils Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='DeviceUtils']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/zalrizo/libterms/utils/DeviceUtils;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/zalrizo/libterms/utils/DeviceUtils;");
				// TransferLocalRef lets GetObject take and release the local reference returned by
				// the static call.
				return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Utils.DeviceUtils> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the callback delegate once it is built, so repeated handler requests return the
		/// same instance and the delegate stays referenced while Java may call it.
		/// </summary>
		static Delegate cb_getApplicationName_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute of GetApplicationName when a managed
		/// subclass overrides that method; it returns the delegate that Java is bound to.
		/// </summary>
		static Delegate GetGetApplicationName_Landroid_content_Context_Handler ()
		{
			// The Func shape matches what Java passes and expects back: the JNI environment, this,
			// the Context, and the returned string handle.
			if (cb_getApplicationName_Landroid_content_Context_ == null)
				cb_getApplicationName_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetApplicationName_Landroid_content_Context_);
			return cb_getApplicationName_Landroid_content_Context_;
		}

		/// <summary>
		/// Runs when Java calls getApplicationName on an object whose managed type overrides it.
		/// The raw handles are wrapped, the managed virtual method runs, and its result goes back
		/// as a new Java string.
		/// </summary>
		static IntPtr n_GetApplicationName_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame, so
			// the wrappers must not release them.
			global::Com.Zalrizo.Libterms.Utils.DeviceUtils __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Utils.DeviceUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local Java string reference, which becomes the return value for
			// the Java caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetApplicationName (context));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached instance method ID, used when this object's type is exactly DeviceUtils.
		/// </summary>
		static IntPtr id_getApplicationName_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='DeviceUtils']/method[@name='getApplicationName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getApplicationName", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetApplicationName_Landroid_content_Context_Handler")]
		public virtual unsafe string GetApplicationName (global::Android.Content.Context context)
		{
			if (id_getApplicationName_Landroid_content_Context_ == IntPtr.Zero)
				id_getApplicationName_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getApplicationName", "(Landroid/content/Context;)Ljava/lang/String;");
			// One JValue slot per Java parameter, kept on the stack for the duration of this call
			// only.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the Context's Java handle, so the Java method receives the same
			// underlying Context object.
			__args [0] = new JValue (context); 
			global::System.String __rm;
			// For the exact type, a normal virtual call reaches Java's own getApplicationName. For
			// a managed subclass, a virtual call would reach the subclass's Java override and come
			// back into the managed override, which recurses if that override calls base. The
			// non-virtual call on ThresholdClass runs the DeviceUtils Java version instead,
			// looking up the method ID on every call.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationName_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationName", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for isRunningOnDeviceWithLowerAPILevel, with the same role as the
		/// getApplicationName one.
		/// </summary>
		static Delegate cb_isRunningOnDeviceWithLowerAPILevel_I;
#pragma warning disable 0169
		static Delegate GetIsRunningOnDeviceWithLowerAPILevel_IHandler ()
		{
			if (cb_isRunningOnDeviceWithLowerAPILevel_I == null)
				cb_isRunningOnDeviceWithLowerAPILevel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsRunningOnDeviceWithLowerAPILevel_I);
			return cb_isRunningOnDeviceWithLowerAPILevel_I;
		}

		/// <summary>
		/// Bridge from Java to managed code for the lower-level check: the int arrives unchanged,
		/// and the managed bool result goes back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsRunningOnDeviceWithLowerAPILevel_I (IntPtr jnienv, IntPtr native__this, int apiLevel)
		{
			global::Com.Zalrizo.Libterms.Utils.DeviceUtils __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Utils.DeviceUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRunningOnDeviceWithLowerAPILevel (apiLevel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the (I)Z signature, which takes one int and returns a Java boolean.
		/// </summary>
		static IntPtr id_isRunningOnDeviceWithLowerAPILevel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='DeviceUtils']/method[@name='isRunningOnDeviceWithLowerAPILevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isRunningOnDeviceWithLowerAPILevel", "(I)Z", "GetIsRunningOnDeviceWithLowerAPILevel_IHandler")]
		public virtual unsafe bool IsRunningOnDeviceWithLowerAPILevel (int apiLevel)
		{
			if (id_isRunningOnDeviceWithLowerAPILevel_I == IntPtr.Zero)
				id_isRunningOnDeviceWithLowerAPILevel_I = JNIEnv.GetMethodID (class_ref, "isRunningOnDeviceWithLowerAPILevel", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			// The int goes to Java as it is, with no range check here, so zero and negative values
			// are passed through too.
			__args [0] = new JValue (apiLevel);
			// Same split as GetApplicationName: a virtual call for the exact type, and a
			// non-virtual call on ThresholdClass for a managed subclass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isRunningOnDeviceWithLowerAPILevel_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRunningOnDeviceWithLowerAPILevel", "(I)Z"), __args);
		}

		/// <summary>
		/// Delegate cache for the minimum-level check, filled by the handler below.
		/// </summary>
		static Delegate cb_isRunningOnDeviceWithMinimumAPILevel_I;
#pragma warning disable 0169
		static Delegate GetIsRunningOnDeviceWithMinimumAPILevel_IHandler ()
		{
			if (cb_isRunningOnDeviceWithMinimumAPILevel_I == null)
				cb_isRunningOnDeviceWithMinimumAPILevel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsRunningOnDeviceWithMinimumAPILevel_I);
			return cb_isRunningOnDeviceWithMinimumAPILevel_I;
		}

		/// <summary>
		/// Runs when Java calls isRunningOnDeviceWithMinimumAPILevel on an object whose managed
		/// subclass overrides it.
		/// </summary>
		static bool n_IsRunningOnDeviceWithMinimumAPILevel_I (IntPtr jnienv, IntPtr native__this, int apiLevel)
		{
			global::Com.Zalrizo.Libterms.Utils.DeviceUtils __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Utils.DeviceUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRunningOnDeviceWithMinimumAPILevel (apiLevel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the minimum-level check, kept separate from the lower-level one
		/// even though both use the (I)Z signature.
		/// </summary>
		static IntPtr id_isRunningOnDeviceWithMinimumAPILevel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='DeviceUtils']/method[@name='isRunningOnDeviceWithMinimumAPILevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isRunningOnDeviceWithMinimumAPILevel", "(I)Z", "GetIsRunningOnDeviceWithMinimumAPILevel_IHandler")]
		public virtual unsafe bool IsRunningOnDeviceWithMinimumAPILevel (int apiLevel)
		{
			if (id_isRunningOnDeviceWithMinimumAPILevel_I == IntPtr.Zero)
				id_isRunningOnDeviceWithMinimumAPILevel_I = JNIEnv.GetMethodID (class_ref, "isRunningOnDeviceWithMinimumAPILevel", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (apiLevel);
			// The result is whatever the Java method returns; the managed side adds no logic of
			// its own.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isRunningOnDeviceWithMinimumAPILevel_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRunningOnDeviceWithMinimumAPILevel", "(I)Z"), __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='GraphicsUtils']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/utils/GraphicsUtils", DoNotGenerateAcw=true)]
	public class GraphicsUtils : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference for GraphicsUtils. class_ref fills it on first use, and it is
		/// separate from the DeviceUtils handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/utils/GraphicsUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicsUtils); }
		}

		/// <summary>
		/// The only bound constructor, used by the runtime to wrap an existing Java object; managed
		/// code reaches GraphicsUtils through its static methods.
		/// </summary>
		protected GraphicsUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID cached on first call. Static methods need no ThresholdType check,
		/// because a static call cannot dispatch to a subclass.
		/// </summary>
		static IntPtr id_createStateListDrawableForButtonUsingResource_Landroid_content_Context_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='GraphicsUtils']/method[@name='createStateListDrawableForButtonUsingResource' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("createStateListDrawableForButtonUsingResource", "(Landroid/content/Context;I)Landroid/graphics/drawable/StateListDrawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.StateListDrawable CreateStateListDrawableForButtonUsingResource (global::Android.Content.Context context, int resource)
		{
			if (id_createStateListDrawableForButtonUsingResource_Landroid_content_Context_I == IntPtr.Zero)
				id_createStateListDrawableForButtonUsingResource_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "createStateListDrawableForButtonUsingResource", "(Landroid/content/Context;I)Landroid/graphics/drawable/StateListDrawable;");
			// Two argument slots in Java parameter order: the Context first, then the int
			// resource.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context); 
			__args [1] = new JValue (resource);
			// The StateListDrawable wrapper takes over the returned local reference; if Java
			// returns null, GetObject gives null.
			global::Android.Graphics.Drawables.StateListDrawable __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.StateListDrawable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createStateListDrawableForButtonUsingResource_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID of the static setBackground method.
		/// </summary>
		static IntPtr id_setBackground_Landroid_view_View_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='GraphicsUtils']/method[@name='setBackground' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.drawable.Drawable']]"
		[Register ("setBackground", "(Landroid/view/View;Landroid/graphics/drawable/Drawable;)V", "")]
		public static unsafe void SetBackground (global::Android.Views.View view, global::Android.Graphics.Drawables.Drawable drawable)
		{
			if (id_setBackground_Landroid_view_View_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setBackground_Landroid_view_View_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetStaticMethodID (class_ref, "setBackground", "(Landroid/view/View;Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view); 
			__args [1] = new JValue (drawable);
			// This is a void static call, so no reference comes back and nothing needs releasing
			// here.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setBackground_Landroid_view_View_Landroid_graphics_drawable_Drawable_, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='LocalisationResourceUtils']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/utils/LocalisationResourceUtils", DoNotGenerateAcw=true)]
	public class LocalisationResourceUtils : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='LocalisationResourceUtils']/field[@name='ANCHOR_START_TAG']"
		[Register ("ANCHOR_START_TAG")]
		public const string AnchorStartTag = (string) "<a";

		/// <summary>
		/// Class reference for LocalisationResourceUtils, shared by its constructor, by Instance
		/// and by every method ID lookup below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/utils/LocalisationResourceUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalisationResourceUtils); }
		}

		/// <summary>
		/// Lets the runtime wrap a LocalisationResourceUtils Java object that already exists, such
		/// as the one returned by getInstance.
		/// </summary>
		protected LocalisationResourceUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='LocalisationResourceUtils']/constructor[@name='LocalisationResourceUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected LocalisationResourceUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same rule as the DeviceUtils constructor: skip creation when a Java object is
			// already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The subclass path builds a Java object for the managed subclass type instead of a
			// plain LocalisationResourceUtils.
			if (GetType () != typeof (LocalisationResourceUtils)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This constructor ID is cached in its own static field, apart from the DeviceUtils
			// id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getInstance;
		/// <summary>
		/// Each read calls the static Java getInstance and wraps the result, so whether two reads
		/// give the same object depends on what Java returns.
		/// </summary>
		public static unsafe global::Com.Zalrizo.Libterms.Utils.LocalisationResourceUtils Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='LocalisationResourceUtils']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/zalrizo/libterms/utils/LocalisationResourceUtils;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/zalrizo/libterms/utils/LocalisationResourceUtils;");
				return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Utils.LocalisationResourceUtils> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for deviceLocale, built on the first request to GetDeviceLocaleHandler.
		/// </summary>
		static Delegate cb_deviceLocale;
#pragma warning disable 0169
		static Delegate GetDeviceLocaleHandler ()
		{
			if (cb_deviceLocale == null)
				cb_deviceLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DeviceLocale);
			return cb_deviceLocale;
		}

		/// <summary>
		/// Called from Java when deviceLocale is overridden. ToLocalJniHandle turns the managed
		/// Locale wrapper back into a local reference for the Java caller.
		/// </summary>
		static IntPtr n_DeviceLocale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.Utils.LocalisationResourceUtils __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Utils.LocalisationResourceUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeviceLocale ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the deviceLocale instance method, which takes no arguments and returns a
		/// Locale.
		/// </summary>
		static IntPtr id_deviceLocale;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='LocalisationResourceUtils']/method[@name='deviceLocale' and count(parameter)=0]"
		[Register ("deviceLocale", "()Ljava/util/Locale;", "GetDeviceLocaleHandler")]
		public virtual global::Java.Util.Locale DeviceLocale ()
		{
			if (id_deviceLocale == IntPtr.Zero)
				id_deviceLocale = JNIEnv.GetMethodID (class_ref, "deviceLocale", "()Ljava/util/Locale;");
			// With no arguments there is no JValue array. The returned Locale is wrapped together
			// with its local reference, and in the subclass branch the non-virtual call reaches
			// Java's own deviceLocale.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallObjectMethod  (Handle, id_deviceLocale), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deviceLocale", "()Ljava/util/Locale;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for getTermsString, returned by the handler below.
		/// </summary>
		static Delegate cb_getTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_getTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_);
			return cb_getTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java that takes three references. The TermsConfig and Context are wrapped
		/// without ownership, and the Java string is copied into a managed string before the
		/// override runs.
		/// </summary>
		static IntPtr n_GetTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_termsConfig, IntPtr native_context, IntPtr native_packageName)
		{
			global::Com.Zalrizo.Libterms.Utils.LocalisationResourceUtils __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Utils.LocalisationResourceUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zalrizo.Libterms.Model.TermsConfig termsConfig = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Model.TermsConfig> (native_termsConfig, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the characters and leaves the caller's reference
			// alive.
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetTermsString (termsConfig, context, packageName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getTermsString with its three-parameter signature.
		/// </summary>
		static IntPtr id_getTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='LocalisationResourceUtils']/method[@name='getTermsString' and count(parameter)=3 and parameter[1][@type='com.zalrizo.libterms.model.TermsConfig'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.String']]"
		[Register ("getTermsString", "(Lcom/zalrizo/libterms/model/TermsConfig;Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetGetTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe string GetTermsString (global::Com.Zalrizo.Libterms.Model.TermsConfig termsConfig, global::Android.Content.Context context, string packageName)
		{
			if (id_getTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTermsString", "(Lcom/zalrizo/libterms/model/TermsConfig;Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;");
			// The managed string must become a Java string before the call; this creates a local
			// reference that this method owns.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			// The finally block releases that local reference on both return and exception, so
			// repeated calls do not fill the JNI local reference table.
			try {
				JValue* __args = stackalloc JValue [3];
				// The argument order must match the signature: TermsConfig, then Context, then the
				// package name handle.
				__args [0] = new JValue (termsConfig); 
				__args [1] = new JValue (context); 
				__args [2] = new JValue (native_packageName);
				global::System.String __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTermsString_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTermsString", "(Lcom/zalrizo/libterms/model/TermsConfig;Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				// GetString has already copied the Java result into a managed string and released
				// its reference, so only native_packageName is left for the finally block.
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Delegate cache for languageCodeFromLocalisationFiles.
		/// </summary>
		static Delegate cb_languageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLanguageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_languageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_languageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LanguageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_);
			return cb_languageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for languageCodeFromLocalisationFiles. It wraps the context, copies packageName,
		/// calls the managed override and returns its string as a new Java string.
		/// </summary>
		static IntPtr n_LanguageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_packageName)
		{
			global::Com.Zalrizo.Libterms.Utils.LocalisationResourceUtils __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Utils.LocalisationResourceUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.LanguageCodeFromLocalisationFiles (context, packageName));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for languageCodeFromLocalisationFiles.
		/// </summary>
		static IntPtr id_languageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='LocalisationResourceUtils']/method[@name='languageCodeFromLocalisationFiles' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("languageCodeFromLocalisationFiles", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetLanguageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe string LanguageCodeFromLocalisationFiles (global::Android.Content.Context context, string packageName)
		{
			if (id_languageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_languageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "languageCodeFromLocalisationFiles", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;");
			// Same ownership pattern as GetTermsString: a local string reference is created here
			// and deleted in finally.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context); 
				__args [1] = new JValue (native_packageName);
				global::System.String __rm;
				// The exact type uses the cached ID; a managed subclass calls the
				// LocalisationResourceUtils Java version non-virtually, with a fresh method ID
				// lookup.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_languageCodeFromLocalisationFiles_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "languageCodeFromLocalisationFiles", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// This runs after GetString has read the result, so deleting the argument
				// reference cannot affect the returned managed string.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

	}
}
