// Stand-in for Mono.Android's managed peers of the Android classes that the bindings, the example
// and the tests use. Each forwards through JNIEnv like a binding.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		static IntPtr class_ref => JNIEnv.FindClass ("android/content/Context");
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string PackageName => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getPackageName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object
	{
		static IntPtr class_ref => JNIEnv.FindClass ("android/content/ComponentName");
		internal ComponentName (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string PackageName => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getPackageName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		public string ClassName => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getClassName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		static IntPtr class_ref => JNIEnv.FindClass ("android/content/Intent");
		/// <summary>
		/// Intent has only this protected constructor here, so managed code can't create one;
		/// Mono.Android's Intent has public constructors.
		/// </summary>
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		string Text (string method) => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, method, "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		public string Action => Text ("getAction");
		public string DataString => Text ("getDataString");
		public ComponentName Component => GetObject<ComponentName> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getComponent", "()Landroid/content/ComponentName;")), JniHandleOwnership.TransferLocalRef);

		public string GetStringExtra (string name)
			=> JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getStringExtra", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (JNIEnv.NewString (name))), JniHandleOwnership.TransferLocalRef);

		public IList<Java.Lang.Integer> GetIntegerArrayListExtra (string name)
			=> JavaList<Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getIntegerArrayListExtra", "(Ljava/lang/String;)Ljava/util/ArrayList;"), new JValue (JNIEnv.NewString (name))), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		static IntPtr class_ref => JNIEnv.FindClass ("android/app/Activity");
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>The app's own activity (a subclass) gets a Java side of its own that points back to it.</summary>
		public Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (GetType () == typeof (Activity) ? JNIEnv.StartCreateInstance (class_ref, ctor) : JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, ctor);
		}
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object
	{
		protected Drawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/graphics/drawable/StateListDrawable", DoNotGenerateAcw = true)]
	public class StateListDrawable : Drawable
	{
		static IntPtr class_ref => JNIEnv.FindClass ("android/graphics/drawable/StateListDrawable");
		/// <summary>
		/// Only the handle constructor exists here; Mono.Android's StateListDrawable also has a
		/// public parameterless one.
		/// </summary>
		protected StateListDrawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public int StateCount => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getStateCount", "()I"));

		public int[] GetStateSet (int index)
			=> (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getStateSet", "(I)[I"), new JValue (index)), JniHandleOwnership.TransferLocalRef, typeof (int));

		public Drawable GetStateDrawable (int index)
			=> GetObject<Drawable> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getStateDrawable", "(I)Landroid/graphics/drawable/Drawable;"), new JValue (index)), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		static IntPtr class_ref => JNIEnv.FindClass ("android/view/View");
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Creates a View without a Context; every constructor of Android's View takes a Context.
		/// </summary>
		public View () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, ctor);
		}

		public Android.Graphics.Drawables.Drawable Background
			=> GetObject<Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getBackground", "()Landroid/graphics/drawable/Drawable;")), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.OS
{
	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask : Java.Lang.Object
	{
		static IntPtr class_ref => JNIEnv.FindClass ("android/os/AsyncTask");
		protected AsyncTask (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object[] native_parms);

		public AsyncTask Execute (params Java.Lang.Object[] @params)
		{
			IntPtr array = JNIEnv.NewArray (@params);
			JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "execute", "([Ljava/lang/Object;)Landroid/os/AsyncTask;"), new JValue (array));
			return this;
		}
	}
}
