// Stand-in for Mono.Android's JNIEnv: the JNI calls that generated bindings make, carried out on
// the in-process JVM stand-in (JavaVM). Local and global references are the same handle.
using System;
using System.Reflection;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		// ---- classes and IDs ----

		public static IntPtr FindClass (string classname) => JavaVM.ClassHandle (JavaVM.ResolveJavaType (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		/// <summary>
		/// Every call for objects of the same class yields the same handle, where JNI returns a new
		/// local reference each time.
		/// </summary>
		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.ClassHandle (JavaVM.FromHandle (jobject).GetType ());

		public static string GetClassNameFromInstance (IntPtr jobject)
			=> JavaVM.JavaName (JavaVM.FromHandle (jobject).GetType ()).Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => JavaVM.IsInstanceOf (jobject, JavaVM.ClassOf (jclass));

		/// <summary>
		/// A missing member throws Java.Lang.Throwable with the error named in its message (see
		/// JavaVM.MemberId), not Mono.Android's Java.Lang.NoSuchMethodError or NoSuchFieldError.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) => JavaVM.MemberId (JavaVM.ClassOf (jclass), name, sig, false, false);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => JavaVM.MemberId (JavaVM.ClassOf (jclass), name, sig, true, false);
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => JavaVM.MemberId (JavaVM.ClassOf (jclass), name, sig, false, true);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => JavaVM.MemberId (JavaVM.ClassOf (jclass), name, sig, true, true);

		// ---- references and strings ----

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		/// <summary>
		/// Both deletions do nothing, and NewGlobalRef returns its argument, since a handle here
		/// stays valid for the whole process; in JNI a deleted reference must not be used again.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) {}
		public static void DeleteLocalRef (IntPtr jobject) {}

		public static IntPtr NewString (string text) => JavaVM.ToHandle (text);

		/// <summary>
		/// The transfer argument is ignored here; Mono.Android deletes a TransferLocalRef or
		/// TransferGlobalRef string reference after reading it.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) JavaVM.FromHandle (value);

		/// <summary>
		/// Returns the object's own handle, where Mono.Android makes a new local reference that the
		/// caller owns.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		// ---- creating instances ----

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
			=> StartCreateInstance (type, jniCtorSignature);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
			=> JavaVM.Allocate (JavaVM.JavaBaseOf (type), type);

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters)
			=> StartCreateInstance (jniClassName, jniCtorSignature);

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			Type managed = JavaVM.FindManagedType (jniClassName) ?? throw new Java.Lang.Throwable ("java.lang.NoClassDefFoundError: " + jniClassName);
			return JavaVM.Allocate (JavaVM.JavaBaseOf (managed), managed);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
			=> StartCreateInstance (jclass, constructorId);

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
			=> JavaVM.Allocate (JavaVM.ClassOf (jclass), null);

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
			=> FinishCreateInstance (instance, jniCtorSignature, JavaVM.Args (constructorParameters, JavaVM.ArgCount (jniCtorSignature)));

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			var ctor = JavaVM.FindConstructor (JavaVM.ConstructedClass (instance), jniCtorSignature);
			if (ctor != null)
				JavaVM.Construct (instance, ctor, JavaVM.ToJava (ctor.GetParameters (), constructorParameters));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
			=> FinishCreateInstance (instance, jclass, constructorId, JavaVM.Args (constructorParameters, Params (constructorId)));

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			var ctor = (ConstructorInfo) JavaVM.Member (constructorId).Member;
			JavaVM.Construct (instance, ctor, JavaVM.ToJava (ctor.GetParameters (), constructorParameters));
		}

		static int Params (IntPtr methodId) => ((MethodBase) JavaVM.Member (methodId).Member).GetParameters ().Length;

		// ---- instance calls ----

		static object Call (IntPtr jobject, IntPtr jmethod, JValue[] args, bool nonvirtual) => JavaVM.Call (jobject, jmethod, args, nonvirtual);
		static JValue[] Args (IntPtr jmethod, JValue* args) => JavaVM.Args (args, Params (jmethod));
		static IntPtr Object (object result) => result is IntPtr handle ? handle : JavaVM.ToHandle (result);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallObjectMethod (jobject, jmethod, Args (jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Object (Call (jobject, jmethod, parms, false));
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallVoidMethod (jobject, jmethod, Args (jmethod, parms));
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms, false);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallBooleanMethod (jobject, jmethod, Args (jmethod, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (bool) Call (jobject, jmethod, parms, false);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int) Call (jobject, jmethod, parms, false);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (long) Call (jobject, jmethod, parms, false);

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtualObjectMethod (jobject, jclass, jmethod, Args (jmethod, parms));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Object (Call (jobject, jmethod, parms, true));
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtualVoidMethod (jobject, jclass, jmethod, Args (jmethod, parms));
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms, true);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtualBooleanMethod (jobject, jclass, jmethod, Args (jmethod, parms));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool) Call (jobject, jmethod, parms, true);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (long) Call (jobject, jmethod, parms, true);

		// ---- static calls ----

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStaticObjectMethod (jclass, jmethod, Args (jmethod, parms));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Object (Call (IntPtr.Zero, jmethod, parms, true));
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStaticIntMethod (jclass, jmethod, Args (jmethod, parms));
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (int) Call (IntPtr.Zero, jmethod, parms, true);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStaticVoidMethod (jclass, jmethod, Args (jmethod, parms));
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (IntPtr.Zero, jmethod, parms, true);

		// ---- fields ----

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => JavaVM.ToHandle (JavaVM.GetField (jobject, jfieldID));
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => JavaVM.ToHandle (JavaVM.GetField (IntPtr.Zero, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => JavaVM.SetField (jobject, jfieldID, val);

		// ---- arrays ----

		/// <summary>A Java array of the Java class that the peers' managed type is registered for.</summary>
		public static IntPtr NewArray<T> (T[] array) where T : IJavaObject
		{
			if (array == null)
				return IntPtr.Zero;
			Type element = JavaVM.JavaBaseOf (typeof (T));
			var java = Array.CreateInstance (element, array.Length);
			for (int i = 0; i < array.Length; i++)
				java.SetValue (JavaVM.FromHandle (array [i] == null ? IntPtr.Zero : array [i].Handle), i);
			return JavaVM.ToHandle (java);
		}

		public static void CopyArray<T> (IntPtr src, T[] dest) where T : IJavaObject
		{
			var java = (Array) JavaVM.FromHandle (src);
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) JavaVM.GetPeer (JavaVM.ToHandle (java.GetValue (i)), typeof (T));
		}

		/// <summary>
		/// transfer is ignored here, whereas Mono.Android releases a transferred array reference
		/// after copying its elements.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (!(JavaVM.FromHandle (array_ptr) is Array java))
				return null;
			var result = Array.CreateInstance (element_type, java.Length);
			for (int i = 0; i < java.Length; i++)
				result.SetValue (element_type.IsPrimitive ? java.GetValue (i) : JavaVM.GetPeer (JavaVM.ToHandle (java.GetValue (i)), element_type), i);
			return result;
		}
	}
}
