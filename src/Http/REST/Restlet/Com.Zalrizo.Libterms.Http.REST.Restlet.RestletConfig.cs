/*
 * Exposes the static Java method RestletConfig.initialiseRestlet to managed code. The class
 * reference is found on first use and cached in java_class_handle. The static method ID is cached
 * the same way, so each later call goes straight to CallStaticVoidMethod.
 */
using System;
using Android.Runtime;
using Com.Zalrizo.Libterms.Http;

namespace Com.Zalrizo.Libterms.Http.REST.Restlet {
	[global::Android.Runtime.Register ("com/zalrizo/libterms/http/REST/Restlet/RestletConfig", DoNotGenerateAcw=true)]
	public sealed partial class RestletConfig : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/http/REST/Restlet/RestletConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RestletConfig); }
		}

		/// <summary>
		/// Used only to wrap an existing Java reference; the class has no public constructor.
		/// </summary>
		internal RestletConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_initialiseRestlet;
		[global::Android.Runtime.Register ("initialiseRestlet", "()V", "")]
		public static void InitialiseRestlet ()
		{
			if (id_initialiseRestlet == IntPtr.Zero)
				id_initialiseRestlet = JNIEnv.GetStaticMethodID (class_ref, "initialiseRestlet", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initialiseRestlet);
		}

	}
}
