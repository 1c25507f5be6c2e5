// Stand-in for the Mono.Android runtime API types that generated bindings compile against.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>One JNI argument: a primitive or an object handle.</summary>
	public struct JValue
	{
		/// <summary>
		/// Two separate fields, where Mono.Android's JValue overlays its members at one offset like
		/// the JNI jvalue union.
		/// </summary>
		internal long j;
		internal IntPtr l;

		public JValue (bool value) { j = value ? 1 : 0; l = IntPtr.Zero; }
		public JValue (int value) { j = value; l = IntPtr.Zero; }
		public JValue (long value) { j = value; l = IntPtr.Zero; }
		public JValue (IntPtr value) { j = 0; l = value; }
		public JValue (IJavaObject value) { j = 0; l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged; Mono.Android wraps it so exceptions thrown in the
		/// callback are caught at the JNI boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>Java-to-managed type mappings that binding assemblies register by package.</summary>
	public static class TypeManager
	{
		static readonly List<KeyValuePair<string, Converter<string, Type>>> packages = new List<KeyValuePair<string, Converter<string, Type>>> ();

		public static void RegisterPackages (string[] packageNames, Converter<string, Type>[] lookups)
		{
			lock (packages)
				for (int i = 0; i < packageNames.Length; i++)
					packages.Add (new KeyValuePair<string, Converter<string, Type>> (packageNames [i], lookups [i]));
		}

		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (string mapping in mappings) {
				int colon = mapping.IndexOf (':');
				if (colon > 0 && mapping.Substring (0, colon) == javaType)
					return mapping.Substring (colon + 1);
			}
			return null;
		}

		internal static Type Lookup (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			string package = slash < 0 ? "" : javaType.Substring (0, slash);
			KeyValuePair<string, Converter<string, Type>>[] copy;
			lock (packages)
				copy = packages.ToArray ();
			foreach (var entry in copy)
				if (entry.Key == package && entry.Value (javaType) is Type type)
					return type;
			return null;
		}
	}

	/// <summary>Converts between a java.util.List and a managed list of peers.</summary>
	public class JavaList<T> where T : class, IJavaObject
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (!(JavaVM.FromHandle (handle) is java.util.List list))
				return null;
			// A copy, not Mono.Android's live JavaList view, so later changes to either list are
			// not seen by the other.
			var result = new List<T> ();
			for (int i = 0; i < list.size (); i++)
				result.Add ((T) JavaVM.GetPeer (JavaVM.ToHandle (list.get (i)), typeof (T)));
			return result;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = new java.util.ArrayList ();
			foreach (T item in items)
				list.add (JavaVM.FromHandle (item == null ? IntPtr.Zero : item.Handle));
			return JavaVM.ToHandle (list);
		}
	}
}
