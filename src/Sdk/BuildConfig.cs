/*
 * Exposes the consent library's build constants to managed code and provides a wrapper class that
 * can create a Java object of the same class. The constants are C# const values, so callers embed
 * them when they compile and never call into Java to read them. The constructor finds the Java
 * class and its no-argument constructor through JNI on first use and caches both.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.Sdk
{
	/// <summary>
	/// Fields from the variant currently being built.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zalrizo/libterms/sdk/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{

		/// <summary>
		/// Holds the Java class reference that FindClass fills on the first read of class_ref and
		/// reuses after that. It hides the inherited field of the same name, so this type keeps its
		/// own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/sdk/BuildConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and managed type this wrapper stands for, which the binding
		/// runtime reads to match the wrapper to its Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper when the constructor runs, no new
			// one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// The constructor's method ID is looked up on the first construction and reused
				// for every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and the constructor run are split: SetHandle takes over the new
				// object's local reference and binds it to this wrapper before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		/// <summary>
		/// Gets the value of the APPLICATION_ID constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("APPLICATION_ID")]
		public const string ApplicationId = "com.zalrizo.libterms.sdk";

		/// <summary>
		/// Gets the value of the BUILD_TYPE constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
		public const string BuildType = "release";

		/// <summary>
		/// Gets the value of the DEBUG constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DEBUG")]
		public const bool Debug = false;

		/// <summary>
		/// Gets the value of the FLAVOR constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLAVOR")]
		public const string Flavor = "";

		/// <summary>
		/// Gets the value of the VERSION_CODE constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
		public const int VersionCode = 1;

		/// <summary>
		/// Gets the value of the VERSION_NAME constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
		public const string VersionName = "";
	}
}
