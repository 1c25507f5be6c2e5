// Stand-in for Mono.Android's managed peers of java.util that the bindings use.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Observer", "", "Java.Util.IObserverInvoker")]
	public interface IObserver : IJavaObject
	{
		[Register ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler:Java.Util.IObserverInvoker, Mono.Android")]
		void Update (Observable o, Java.Lang.Object arg);
	}

	[Register ("java/util/Observer", DoNotGenerateAcw = true)]
	internal sealed class IObserverInvoker : Java.Lang.Object, IObserver
	{
		/// <summary>
		/// The handle is used as given; Mono.Android's generated invokers first check that it is a
		/// java/util/Observer instance and throw InvalidCastException when it is not.
		/// </summary>
		public IObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_update;
		static Delegate GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler ()
			=> cb_update ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update);

		static void n_Update (IntPtr jnienv, IntPtr native__this, IntPtr native_o, IntPtr native_arg)
		{
			var __this = GetObject<IObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update (GetObject<Observable> (native_o, JniHandleOwnership.DoNotTransfer), GetObject<Java.Lang.Object> (native_arg, JniHandleOwnership.DoNotTransfer));
		}

		public void Update (Observable o, Java.Lang.Object arg)
		{
			IntPtr id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "update", "(Ljava/util/Observable;Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod (Handle, id, new JValue (o), new JValue (arg));
		}
	}

	[Register ("java/util/Observable", DoNotGenerateAcw = true)]
	public class Observable : Java.Lang.Object
	{
		static IntPtr class_ref => JNIEnv.FindClass ("java/util/Observable");
		protected Observable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public void AddObserver (IObserver o)
			=> JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addObserver", "(Ljava/util/Observer;)V"), new JValue (o));

		public void DeleteObserver (IObserver o)
			=> JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "deleteObserver", "(Ljava/util/Observer;)V"), new JValue (o));

		public int CountObservers ()
			=> JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "countObservers", "()I"));
	}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		static IntPtr class_ref => JNIEnv.FindClass ("java/util/Date");
		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public Date (long time) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, ctor, new JValue (time));
		}

		public long Time => JNIEnv.CallLongMethod (Handle, JNIEnv.GetMethodID (class_ref, "getTime", "()J"));
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		static IntPtr class_ref => JNIEnv.FindClass ("java/util/Locale");
		internal Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string Language => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getLanguage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		public string Country => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getCountry", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
	}
}
