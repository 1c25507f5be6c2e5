/*
 * Exposes a Java class's build settings as C# members. Most are C# constants whose values are
 * built into this assembly, while the minimum age is read from the Java static field each time it
 * is asked for. The Java class reference and the field and constructor IDs are looked up through
 * JNI on first use and kept in static fields, so later reads skip those lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.Zalrizo.Libterms {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type; it only wraps the
	/// existing Java class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zalrizo/libterms/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// <para>Field 'GLOBAL_MINIMUM_AGE'</para>
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_MINIMUM_AGE")]
		public static global::Java.Lang.Integer GlobalMinimumAge {
			get {
				// The field ID is zero only before the first read; once resolved against class_ref
				// it is reused on every later read.
				if (GLOBAL_MINIMUM_AGE_jfieldId == IntPtr.Zero)
					GLOBAL_MINIMUM_AGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GLOBAL_MINIMUM_AGE", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GLOBAL_MINIMUM_AGE_jfieldId);
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, so it is not leaked; a null Java field comes back as null, not a
				// number.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached JNI field ID for GLOBAL_MINIMUM_AGE, shared by every read of GlobalMinimumAge.
		/// </summary>
		static IntPtr GLOBAL_MINIMUM_AGE_jfieldId;
		/// <summary>
		/// <para>Field 'SDK_BUILD_NUMBER'</para>
		/// </summary>
		[global::Android.Runtime.Register ("SDK_BUILD_NUMBER")]
		public const string SdkBuildNumber = "190";
		/// <summary>
		/// <para>Field 'SDK_VERSION'</para>
		/// </summary>
		[global::Android.Runtime.Register ("SDK_VERSION")]
		public const string SdkVersion = "4.0";
		/// <summary>
		/// <para>Field 'APPLICATION_ID'</para>
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.zalrizo.libterms";
		/// <summary>
		/// <para>Field 'BUILD_TYPE'</para>
		/// </summary>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		/// <summary>
		/// <para>Field 'DEBUG'</para>
		/// </summary>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;
		/// <summary>
		/// <para>Field 'ENDPOINT'</para>
		/// </summary>
		[global::Android.Runtime.Register ("ENDPOINT")]
		public const string Endpoint = "terms.example";
		/// <summary>
		/// <para>Field 'FLAVOR'</para>
		/// </summary>
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "sdk";
		/// <summary>
		/// <para>Field 'VERSION_CODE'</para>
		/// </summary>
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;
		/// <summary>
		/// <para>Field 'VERSION_NAME'</para>
		/// </summary>
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0";
		/// <summary>
		/// Holds the global class reference that FindClass fills in on the first use of class_ref;
		/// later calls return it without another lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/BuildConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Java object which Java class and which C#
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference and releases it later.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the object already wraps a Java instance, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is resolved once and reused by later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance yields the new object's handle, which SetHandle attaches to
				// this wrapper; FinishCreateInstance then runs the Java constructor on that
				// handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
