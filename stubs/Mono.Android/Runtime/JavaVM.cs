// Stand-in for the JVM behind JNI: Java objects (plain C# objects) in a handle table, Java classes
// resolved by name to C# types, member IDs by Java name and JNI signature, and calls in both
// directions: managed code calls Java members, Java code reaches managed peers through the
// connectors named in the bindings' Register attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	/// <summary>The Java base of a managed class that derives java.lang.Object (a user class or an implementor).</summary>
	public class ManagedPeerObject
	{
	}

	/// <summary>A Java class object (java.lang.Class) for a C# type that stands for the Java class.</summary>
	sealed class JavaClass
	{
		public readonly Type Type;
		public JavaClass (Type type) { Type = type; }
	}

	/// <summary>A method or field ID.</summary>
	sealed class MemberRef
	{
		public MemberInfo Member;
	}

	static class JavaVM
	{
		sealed class Entry
		{
			public object Java;
			public Java.Lang.Object Peer;
			public Type ManagedType;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, Entry> entries = new Dictionary<IntPtr, Entry> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<Type, JavaClass> classes = new Dictionary<Type, JavaClass> ();
		static readonly Dictionary<string, Type> javaTypes = new Dictionary<string, Type> ();
		static readonly Dictionary<string, List<Type>> managedTypes = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly Dictionary<string, Delegate> connectors = new Dictionary<string, Delegate> ();
		static long nextHandle = 0x1000;
		static bool loadedBaseDirectory;

		// ---- handles ----

		public static IntPtr ToHandle (object java)
		{
			if (java == null)
				return IntPtr.Zero;
			lock (gate) {
				// An object keeps one handle for the life of the process, so the same object
				// always gives the same handle, unlike JNI, where each returned local reference is
				// new and dies with its native frame.
				if (handles.TryGetValue (java, out IntPtr handle))
					return handle;
				handle = new IntPtr (nextHandle += 8);
				handles [java] = handle;
				entries [handle] = new Entry { Java = java };
				return handle;
			}
		}

		static Entry EntryOf (IntPtr handle)
		{
			lock (gate) {
				if (entries.TryGetValue (handle, out Entry entry))
					return entry;
			}
			throw new ArgumentException ("Not a Java object handle: 0x" + handle.ToString ("x"));
		}

		public static object FromHandle (IntPtr handle) => handle == IntPtr.Zero ? null : EntryOf (handle).Java;

		public static void Bind (IntPtr handle, Java.Lang.Object peer)
		{
			if (handle == IntPtr.Zero)
				return;
			var entry = EntryOf (handle);
			lock (gate)
				entry.Peer ??= peer;
		}

		// ---- classes and names ----

		public static string JavaName (Type type)
		{
			if (type == typeof (object))
				return "java/lang/Object";
			if (type == typeof (string))
				return "java/lang/String";
			if (type.IsNested)
				return JavaName (type.DeclaringType) + "$" + type.Name;
			return type.Namespace.Replace ('.', '/') + "/" + type.Name;
		}

		public static string Descriptor (Type type)
		{
			if (type == typeof (void)) return "V";
			if (type == typeof (bool)) return "Z";
			if (type == typeof (int)) return "I";
			if (type == typeof (long)) return "J";
			if (type.IsArray) return "[" + Descriptor (type.GetElementType ());
			// Only void, boolean, int and long get their JNI letters here; byte, char, short,
			// float and double fall through to an L…; class descriptor, where JNI uses B, C, S, F
			// and D.
			return "L" + JavaName (type) + ";";
		}

		public static string Signature (MethodBase method)
		{
			string args = string.Concat (method.GetParameters ().Select (p => Descriptor (p.ParameterType)));
			return "(" + args + ")" + (method is MethodInfo m ? Descriptor (m.ReturnType) : "V");
		}

		static IEnumerable<Assembly> Assemblies ()
		{
			if (!loadedBaseDirectory) {
				loadedBaseDirectory = true;
				var loaded = new HashSet<string> (AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetName ().Name));
				foreach (string file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
					if (loaded.Contains (Path.GetFileNameWithoutExtension (file)))
						continue;
					try { Assembly.LoadFrom (file); } catch (Exception) { }
				}
			}
			return AppDomain.CurrentDomain.GetAssemblies ();
		}

		/// <summary>The C# type that stands for a Java class, by its JNI name (a/b/C$D).</summary>
		public static Type ResolveJavaType (string name)
		{
			if (name == "java/lang/Object")
				return typeof (object);
			if (name == "java/lang/String")
				return typeof (string);
			lock (gate)
				if (javaTypes.TryGetValue (name, out Type cached))
					return cached;
			string full = name.Replace ('/', '.').Replace ('$', '+');
			Type found = null;
			foreach (var assembly in Assemblies ()) {
				found = assembly.GetType (full);
				if (found != null)
					break;
			}
			// Thrown as a plain Java.Lang.Throwable named by its message, where Mono.Android
			// raises Java.Lang.NoClassDefFoundError.
			if (found == null)
				throw new Java.Lang.Throwable ("java.lang.NoClassDefFoundError: " + name);
			lock (gate)
				javaTypes [name] = found;
			return found;
		}

		public static IntPtr ClassHandle (Type type)
		{
			lock (gate) {
				if (!classes.TryGetValue (type, out JavaClass cls))
					classes [type] = cls = new JavaClass (type);
				return ToHandle (cls);
			}
		}

		public static Type ClassOf (IntPtr classHandle)
			=> FromHandle (classHandle) is JavaClass cls ? cls.Type : throw new ArgumentException ("Not a class handle");

		// ---- managed types mapped to Java classes ----

		static void ScanAssemblies ()
		{
			foreach (var assembly in Assemblies ()) {
				lock (gate) {
					if (!scanned.Add (assembly))
						continue;
				}
				if (assembly != typeof (JavaVM).Assembly && !assembly.GetReferencedAssemblies ().Any (r => r.Name == typeof (JavaVM).Assembly.GetName ().Name))
					continue;
				Type[] types;
				try { types = assembly.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (var type in types) {
					if (type.IsInterface || !(type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute register))
						continue;
					lock (gate) {
						if (!managedTypes.TryGetValue (register.Name, out var list))
							managedTypes [register.Name] = list = new List<Type> ();
						list.Add (type);
					}
				}
				// The runtime registers each binding assembly's packages once, as Xamarin does.
				assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke (null, null);
			}
		}

		static IEnumerable<Type> ManagedTypesFor (string javaName)
		{
			ScanAssemblies ();
			if (TypeManager.Lookup (javaName) is Type mapped)
				yield return mapped;
			List<Type> list;
			lock (gate)
				managedTypes.TryGetValue (javaName, out list);
			if (list != null)
				foreach (var type in list.ToArray ())
					yield return type;
		}

		public static Type FindManagedType (string javaName) => ManagedTypesFor (javaName).FirstOrDefault ();

		// ---- peers ----

		/// <summary>The peer of a Java object as the given managed type: the bound one when it fits, else a new one.</summary>
		public static object GetPeer (IntPtr handle, Type wanted)
		{
			if (handle == IntPtr.Zero)
				return null;
			var entry = EntryOf (handle);
			if (entry.Peer != null && wanted.IsInstanceOfType (entry.Peer))
				return entry.Peer;
			if (entry.Java is string s && wanted == typeof (string))
				return s;
			Type peerType = PeerType (entry.Java.GetType (), wanted);
			return Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type PeerType (Type javaType, Type wanted)
		{
			for (var t = javaType; t != null; t = t.BaseType) {
				string name = t == typeof (object) ? "java/lang/Object" : JavaName (t);
				foreach (var candidate in ManagedTypesFor (name))
					if (wanted.IsAssignableFrom (candidate) && !candidate.IsAbstract)
						return candidate;
			}
			if (wanted.IsInterface) {
				var register = wanted.GetCustomAttribute<RegisterAttribute> (false);
				string invoker = register?.Connector;
				if (!string.IsNullOrEmpty (invoker))
					return FindTypeByFullName (invoker.Replace ('/', '+'), wanted.Assembly);
			}
			if (!wanted.IsAbstract && !wanted.IsInterface)
				return wanted;
			throw new InvalidCastException ("No managed type for " + JavaName (javaType) + " as " + wanted.FullName);
		}

		static Type FindTypeByFullName (string fullName, Assembly first)
		{
			Type type = first?.GetType (fullName);
			if (type != null)
				return type;
			foreach (var assembly in Assemblies ())
				if ((type = assembly.GetType (fullName)) != null)
					return type;
			throw new TypeLoadException ("Type not found: " + fullName);
		}

		// ---- instances ----

		/// <summary>Allocates a Java object of the class without running a constructor (JNI AllocObject).</summary>
		public static IntPtr Allocate (Type javaType, Type managedType)
		{
			if (managedType != null)
				javaType = Acw.WrapperFor (managedType, javaType);
			object java = RuntimeHelpers.GetUninitializedObject (javaType);
			IntPtr handle = ToHandle (java);
			EntryOf (handle).ManagedType = managedType;
			return handle;
		}

		/// <summary>The Java class that a managed type's Java side is an instance of: its nearest registered Java class.</summary>
		public static Type JavaBaseOf (Type managedType)
		{
			for (var t = managedType; t != null; t = t.BaseType) {
				var register = t.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null && !register.Name.StartsWith ("mono/", StringComparison.Ordinal))
					return ResolveJavaType (register.Name);
			}
			return typeof (object);
		}

		public static void Construct (IntPtr handle, ConstructorInfo ctor, object[] args)
		{
			Invoke (() => ctor.Invoke (FromHandle (handle), args));
		}

		/// <summary>The Java class whose constructor makes the object: the Java base of a wrapper.</summary>
		public static Type ConstructedClass (IntPtr handle)
		{
			Type type = FromHandle (handle).GetType ();
			return type.Assembly.IsDynamic ? type.BaseType : type;
		}

		public static ConstructorInfo FindConstructor (Type type, string signature)
		{
			if (type == typeof (ManagedPeerObject))
				return null;
			foreach (var ctor in type.GetConstructors ())
				if (Signature (ctor) == signature)
					return ctor;
			throw new Java.Lang.Throwable ("java.lang.NoSuchMethodError: " + JavaName (type) + ".<init>" + signature);
		}

		public static bool IsInstanceOf (IntPtr handle, Type javaType) => javaType.IsInstanceOfType (FromHandle (handle));

		// ---- members ----

		public static IntPtr MemberId (Type type, string name, string signature, bool isStatic, bool isField)
		{
			MemberInfo found = null;
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
			if (isField) {
				found = type.GetFields (flags).FirstOrDefault (f => f.Name == name && Descriptor (f.FieldType) == signature)
					?? (MemberInfo) type.GetProperties (flags).FirstOrDefault (p => p.Name == name && Descriptor (p.PropertyType) == signature);
			} else if (name == "<init>") {
				// GetConstructors without flags finds public constructors only, whereas JNI
				// GetMethodID finds a constructor of any access.
				found = type.GetConstructors ().FirstOrDefault (c => Signature (c) == signature);
			} else {
				IEnumerable<MethodInfo> methods = type.GetMethods (flags);
				if (type.IsInterface && !isStatic)
					methods = methods.Concat (type.GetInterfaces ().SelectMany (i => i.GetMethods ()));
				found = methods.FirstOrDefault (m => m.Name == name && Signature (m) == signature);
			}
			// A missing member gives a plain Throwable named by its message, where JNI raises
			// NoSuchMethodError or NoSuchFieldError.
			if (found == null)
				throw new Java.Lang.Throwable ((isField ? "java.lang.NoSuchFieldError: " : "java.lang.NoSuchMethodError: ") + JavaName (type) + "." + name + signature);
			return ToHandle (new MemberRef { Member = found });
		}

		public static MemberRef Member (IntPtr id) => FromHandle (id) as MemberRef ?? throw new ArgumentException ("Not a member ID");

		// ---- calls from managed code into Java ----

		public static unsafe JValue[] Args (JValue* args, int count)
		{
			var result = new JValue [count];
			for (int i = 0; i < count; i++)
				result [i] = args [i];
			return result;
		}

		public static int ArgCount (string signature)
		{
			int count = 0;
			for (int i = 1; signature [i] != ')'; i++) {
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				count++;
			}
			return count;
		}

		public static object[] ToJava (ParameterInfo[] parameters, JValue[] args)
		{
			var result = new object [parameters.Length];
			for (int i = 0; i < parameters.Length; i++)
				result [i] = ToJava (parameters [i].ParameterType, args [i]);
			return result;
		}

		static object ToJava (Type type, JValue value)
		{
			if (type == typeof (bool)) return value.j != 0;
			if (type == typeof (int)) return (int) value.j;
			if (type == typeof (long)) return value.j;
			// boolean, int and long are the only primitives converted; any other parameter type is
			// read from the handle slot.
			return FromHandle (value.l);
		}

		/// <summary>Calls a Java method ID on an object (none for a static one); a virtual call reaches a managed peer's override.</summary>
		public static object Call (IntPtr self, IntPtr id, JValue[] args, bool nonvirtual)
		{
			object target = self == IntPtr.Zero ? null : FromHandle (self);
			var method = (MethodInfo) Member (id).Member;
			object[] javaArgs = ToJava (method.GetParameters (), args);
			if (nonvirtual && method.IsVirtual && target.GetType () != method.DeclaringType)
				return Invoke (() => Acw.CallNonvirtual (method, target, javaArgs));
			return Invoke (() => method.Invoke (target, javaArgs));
		}

		public static object GetField (IntPtr self, IntPtr id)
		{
			object target = self == IntPtr.Zero ? null : FromHandle (self);
			var member = Member (id).Member;
			return member is FieldInfo f ? f.GetValue (target) : ((PropertyInfo) member).GetValue (target);
		}

		public static void SetField (IntPtr self, IntPtr id, IntPtr value)
		{
			object target = FromHandle (self);
			var member = Member (id).Member;
			if (member is FieldInfo f)
				f.SetValue (target, FromHandle (value));
			else
				((PropertyInfo) member).SetValue (target, FromHandle (value));
		}

		/// <summary>Runs Java code; a Java exception surfaces as its managed peer exception.</summary>
		public static object Invoke (Func<object> call)
		{
			try {
				return call ();
			} catch (java.lang.Throwable t) {
				throw ManagedException (t);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				if (e.InnerException is java.lang.Throwable t)
					throw ManagedException (t);
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static Exception ManagedException (java.lang.Throwable t)
		{
			for (var type = t.GetType (); type != typeof (System.Exception); type = type.BaseType) {
				var managed = ManagedTypesFor (JavaName (type)).FirstOrDefault (m => typeof (System.Exception).IsAssignableFrom (m));
				if (managed != null)
					return (Exception) Activator.CreateInstance (managed, t.Message);
			}
			return new Java.Lang.Throwable (t.Message);
		}

		// ---- calls from Java code into managed peers ----

		/// <summary>Java code calling a method of a managed peer: the connector named in its Register attribute.</summary>
		public static object CallManaged (IntPtr self, string name, string signature, object[] args, Type returnType)
		{
			var connector = FindConnector (EntryOf (self).ManagedType, name, signature)
				?? throw new Java.Lang.Throwable ("java.lang.AbstractMethodError: " + name + signature);
			var parameters = connector.Method.GetParameters ();
			var call = new object [args.Length + 2];
			// The connector's JNIEnv argument is IntPtr.Zero, where a JVM passes the calling
			// thread's JNIEnv pointer.
			call [0] = IntPtr.Zero;
			call [1] = self;
			for (int i = 0; i < args.Length; i++)
				call [i + 2] = parameters [i + 2].ParameterType == typeof (IntPtr) ? ToHandle (args [i]) : args [i];
			object result;
			try {
				result = connector.DynamicInvoke (call);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			return result is IntPtr h && returnType != typeof (IntPtr) ? FromHandle (h) : result;
		}

		internal static Delegate FindConnector (Type managedType, string name, string signature)
		{
			string key = managedType.AssemblyQualifiedName + " " + name + signature;
			lock (gate)
				if (connectors.TryGetValue (key, out Delegate cached))
					return cached;
			Delegate found = null;
			var flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			var types = new List<Type> ();
			for (var t = managedType; t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (managedType.GetInterfaces ());
			foreach (var type in types) {
				foreach (var method in type.GetMethods (flags)) {
					var register = method.GetCustomAttribute<RegisterAttribute> (false);
					if (register == null || register.Name != name || register.Signature != signature || string.IsNullOrEmpty (register.Connector))
						continue;
					string[] parts = register.Connector.Split (':');
					Type declaring = parts.Length > 1 ? FindTypeByFullName (parts [1].Split (',') [0].Trim ().Replace ('/', '+'), type.Assembly) : type;
					var getter = declaring.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
					found = (Delegate) getter.Invoke (null, null);
					break;
				}
				if (found != null)
					break;
			}
			lock (gate)
				connectors [key] = found;
			return found;
		}
	}
}
