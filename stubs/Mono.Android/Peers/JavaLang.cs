// Stand-in for Mono.Android's managed peers of java.lang: Java.Lang.Object and the boxed types,
// enums and exceptions that the bindings use. Each forwards through JNIEnv like a binding.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		IntPtr handle;

		/// <summary>A managed class of the app (a listener, an observer): its Java side points back to it.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// The transfer argument is ignored and the handle is kept as given, unlike Mono.Android,
		/// which makes a global reference and frees a transferred local one; GetObject ignores
		/// transfer too.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVM.Bind (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) JavaVM.GetPeer (handle, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>
		/// Disposing releases no Java reference in this stub; Mono.Android's Dispose frees the
		/// peer's global reference.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) {}

		/// <summary>Java equals on the two Java objects.</summary>
		public override bool Equals (object obj)
			=> obj is Object other && System.Object.Equals (JavaVM.FromHandle (handle), JavaVM.FromHandle (other.handle));

		public override int GetHashCode () => JavaVM.FromHandle (handle)?.GetHashCode () ?? 0;

		public override string ToString () => JavaVM.FromHandle (handle)?.ToString ();
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string Name () => ((java.lang.Enum) JavaVM.FromHandle (Handle)).name ();
		public int Ordinal () => ((java.lang.Enum) JavaVM.FromHandle (Handle)).ordinal ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Integer");
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, ctor, new JValue (value));
		}

		public int IntValue () => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "intValue", "()I"));
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Long");
		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public long LongValue () => JNIEnv.CallLongMethod (Handle, JNIEnv.GetMethodID (class_ref, "longValue", "()J"));
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Boolean");
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public Boolean (bool value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, ctor, new JValue (value));
		}

		public bool BooleanValue () => JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "booleanValue", "()Z"));
	}

	/// <summary>A Java exception as it surfaces in managed code, with the Java message.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception
	{
		public Throwable (string message) : base (message) {}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Throwable
	{
		public RuntimeException (string message) : base (message) {}
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) {}
	}
}
