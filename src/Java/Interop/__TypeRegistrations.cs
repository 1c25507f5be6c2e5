/*
 * Lets the runtime's TypeManager map Java class names under com/zalrizo/libterms to .NET types:
 * RegisterPackages hands it the package prefix and a lookup delegate, and Lookup returns null when
 * no mapping matches.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {
		static string[] package_com_zalrizo_libterms_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[]{
						"com/zalrizo/libterms",
					},
					new global::System.Converter<string, Type>[]{
						lookup_com_zalrizo_libterms_package,
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);
			if (assemblyQualifiedName == null)
				return null;
			return Type.GetType (assemblyQualifiedName);
		}

		static Type lookup_com_zalrizo_libterms_package (string klass)
		{
			// Built on the first lookup and kept in the static field; each entry joins a Java
			// class name and a .NET type name with a colon.
			if (package_com_zalrizo_libterms_mappings == null) {
				package_com_zalrizo_libterms_mappings = new string[]{
					"com/zalrizo/libterms/Terms$TermsComplianceLevel:" + "Com.Zalrizo.Libterms.TermsTermsComplianceLevel",
				};
			}
			return Lookup (package_com_zalrizo_libterms_mappings, klass);
		}
	}
}
