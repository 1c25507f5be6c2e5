// Stand-in for the Java callable wrappers that Xamarin generates: for a managed class that Java
// must call (a subclass of a bound class, a user class implementing a bound interface, an
// implementor), a Java subclass made at run time whose methods send each call to the managed
// peer's connector; and non-virtual calls that run a Java class's own member.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Android.Runtime
{
	public static class Acw
	{
		static readonly ModuleBuilder module = AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JavaCallableWrappers"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JavaCallableWrappers");
		static readonly Dictionary<Type, Type> wrappers = new Dictionary<Type, Type> ();
		static readonly List<MethodInfo> methods = new List<MethodInfo> ();
		static readonly Dictionary<MethodInfo, Func<object, object[], object>> nonvirtuals = new Dictionary<MethodInfo, Func<object, object[], object>> ();

		/// <summary>What a wrapper's method runs: the connector of the managed peer for that Java method.</summary>
		public static object Dispatch (object self, int token, object[] args)
		{
			MethodInfo method;
			lock (methods)
				method = methods [token];
			return JavaVM.CallManaged (JavaVM.ToHandle (self), method.Name, JavaVM.Signature (method), args, method.ReturnType);
		}

		/// <summary>The Java class of a managed type's Java side: a subclass of its Java base that implements its bound interfaces.</summary>
		internal static Type WrapperFor (Type managedType, Type javaBase)
		{
			Type parent = javaBase == typeof (object) ? typeof (ManagedPeerObject) : javaBase;
			lock (wrappers) {
				if (wrappers.TryGetValue (managedType, out Type cached))
					return cached;
				var type = module.DefineType ("acw." + managedType.FullName.Replace ('+', '_') + "_" + wrappers.Count, TypeAttributes.Public | TypeAttributes.Class, parent);
				// Never run: the object is allocated, then the Java base's own constructor runs on it.
				type.DefineConstructor (MethodAttributes.Private, CallingConventions.Standard, Type.EmptyTypes).GetILGenerator ().Emit (OpCodes.Ret);
				var defined = new Dictionary<string, MethodBuilder> ();
				foreach (var method in parent.GetMethods (BindingFlags.Public | BindingFlags.Instance))
					if (method.IsVirtual && !method.IsFinal && method.DeclaringType != typeof (object) && JavaVM.FindConnector (managedType, method.Name, JavaVM.Signature (method)) != null)
						Define (type, method, defined);
				foreach (var javaInterface in JavaInterfaces (managedType).Where (i => !i.IsAssignableFrom (parent))) {
					type.AddInterfaceImplementation (javaInterface);
					foreach (var method in javaInterface.GetMethods ().Concat (javaInterface.GetInterfaces ().SelectMany (i => i.GetMethods ())))
						type.DefineMethodOverride (Define (type, method, defined), method);
				}
				var wrapper = type.CreateType ();
				wrappers [managedType] = wrapper;
				return wrapper;
			}
		}

		static IEnumerable<Type> JavaInterfaces (Type managedType)
		{
			foreach (var managedInterface in managedType.GetInterfaces ()) {
				string name = managedInterface.GetCustomAttribute<RegisterAttribute> (false)?.Name;
				Type java = null;
				if (name != null)
					try { java = JavaVM.ResolveJavaType (name); } catch (Java.Lang.Throwable) { }
				if (java != null && java.IsInterface)
					yield return java;
			}
		}

		static MethodBuilder Define (TypeBuilder type, MethodInfo method, Dictionary<string, MethodBuilder> defined)
		{
			string key = method.Name + JavaVM.Signature (method);
			if (defined.TryGetValue (key, out MethodBuilder existing))
				return existing;
			int token;
			lock (methods) {
				token = methods.Count;
				methods.Add (method);
			}
			var parameters = method.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var builder = type.DefineMethod (method.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig, method.ReturnType, parameters);
			var il = builder.GetILGenerator ();
			il.Emit (OpCodes.Ldarg_0);
			il.Emit (OpCodes.Ldc_I4, token);
			il.Emit (OpCodes.Ldc_I4, parameters.Length);
			il.Emit (OpCodes.Newarr, typeof (object));
			for (int i = 0; i < parameters.Length; i++) {
				il.Emit (OpCodes.Dup);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldarg, i + 1);
				if (parameters [i].IsValueType)
					il.Emit (OpCodes.Box, parameters [i]);
				il.Emit (OpCodes.Stelem_Ref);
			}
			il.Emit (OpCodes.Call, typeof (Acw).GetMethod (nameof (Dispatch)));
			if (method.ReturnType == typeof (void))
				il.Emit (OpCodes.Pop);
			else
				il.Emit (OpCodes.Unbox_Any, method.ReturnType);
			il.Emit (OpCodes.Ret);
			defined [key] = builder;
			return builder;
		}

		/// <summary>Runs the Java class's own member, never an override (JNI CallNonvirtual…Method).</summary>
		internal static object CallNonvirtual (MethodInfo method, object target, object[] args)
		{
			Func<object, object[], object> call;
			lock (nonvirtuals) {
				if (!nonvirtuals.TryGetValue (method, out call)) {
					var dynamic = new DynamicMethod ("nonvirtual_" + method.Name, typeof (object), new[] { typeof (object), typeof (object[]) }, typeof (Acw).Module, true);
					var il = dynamic.GetILGenerator ();
					il.Emit (OpCodes.Ldarg_0);
					il.Emit (OpCodes.Castclass, method.DeclaringType);
					var parameters = method.GetParameters ();
					for (int i = 0; i < parameters.Length; i++) {
						il.Emit (OpCodes.Ldarg_1);
						il.Emit (OpCodes.Ldc_I4, i);
						il.Emit (OpCodes.Ldelem_Ref);
						il.Emit (OpCodes.Unbox_Any, parameters [i].ParameterType);
					}
					il.Emit (OpCodes.Call, method);
					if (method.ReturnType == typeof (void))
						il.Emit (OpCodes.Ldnull);
					else if (method.ReturnType.IsValueType)
						il.Emit (OpCodes.Box, method.ReturnType);
					il.Emit (OpCodes.Ret);
					nonvirtuals [method] = call = (Func<object, object[], object>) dynamic.CreateDelegate (typeof (Func<object, object[], object>));
				}
			}
			return call (target, args);
		}
	}
}
