/*
 * Exposes the static logging methods of a Java class to C# through direct JNI calls. Every wrapper
 * follows one path. It fetches the Java method ID on first use and caches it in a static field of
 * its own. It turns tag and message into Java strings and places them, with any boolean flags, in
 * a stack-allocated argument block in Java parameter order. It then calls the static int method
 * and frees both strings in a finally block. The shared class handle comes from class_ref, which
 * resolves it into java_class_handle on demand. The protected constructor hands an existing Java
 * reference to the base class.
 */
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using Android.OS;
using Java.Interop;
using Java.Lang;

using System;

using Object = Java.Lang.Object;
using String = System.String;

namespace Com.Zalrizo.Libterms.Utils
{
    /// <summary>
    /// DoNotGenerateAcw=true tells the build not to emit a Java callable wrapper, since this type
    /// binds a class that already exists on the Java side.
    /// </summary>
    [global::Android.Runtime.Register ("com/zalrizo/libterms/utils/TermsLog", DoNotGenerateAcw=true)]
    public class TermsLog : Object
    {
        /// <summary>
        /// Holds the class handle between calls. It starts as IntPtr.Zero and is passed by ref so
        /// FindClass can store the resolved handle there for later reads.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every wrapper reads this twice, once for the method ID lookup and once as the target of
        /// the static call, so keeping the handle in java_class_handle avoids a class search on
        /// each log call.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/zalrizo/libterms/utils/TermsLog", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base Object which Java class and which .NET
        /// type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (TermsLog); }
        }

        /// <summary>
        /// Wraps a raw Java reference; transfer says whether this wrapper takes ownership of that
        /// reference or leaves it with the caller.
        /// </summary>
        protected TermsLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/field[@name='LOG_TAG']"
        [Register ("LOG_TAG")]
        public const string LogTag = (string) "Terms";
        /// <summary>
        /// Cached method ID for d(String, String); IntPtr.Zero means not yet fetched. Each overload
        /// has its own field because each JNI signature yields its own ID.
        /// </summary>
        static IntPtr id_d_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='d' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("d", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
        public unsafe static int D (string tag, string msg)
        {
            // The ID is fetched on the first call and reused afterwards. The name and signature
            // here must match the Java method exactly, or the lookup fails.
            if (id_d_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_d_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "d", "(Ljava/lang/String;Ljava/lang/String;)I");
            // NewString makes a Java string as a local reference. Both strings are created before
            // the try, and each must be released once the call is done.
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                // stackalloc reserves one JValue per Java parameter, two here, on the stack, so
                // nothing is left for the garbage collector and the block disappears on return.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                // The int returned by the Java method is passed back unchanged; the wrapper adds
                // no meaning to it.
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_d_Ljava_lang_String_Ljava_lang_String_, __args);
                return __ret;
            } finally {
                // Local references are released explicitly because each JNI call adds to a limited
                // local reference table; without this, repeated logging within one native frame
                // could exhaust it.
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// Cache for the three-parameter d overload; the trailing Z in its signature stands for the
        /// Java boolean enabled.
        /// </summary>
        static IntPtr id_d_Ljava_lang_String_Ljava_lang_String_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='d' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("d", "(Ljava/lang/String;Ljava/lang/String;Z)I", "")]
        public unsafe static int D (string tag, string msg, bool enabled)
        {
            if (id_d_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_d_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "d", "(Ljava/lang/String;Ljava/lang/String;Z)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                // JValue has a bool constructor, so the flag goes in as a JNI boolean and needs no
                // local reference of its own, which is why only the strings are freed below.
                __args [2] = new JValue (enabled);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_d_Ljava_lang_String_Ljava_lang_String_Z, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// Cache for the four-parameter d overload, whose signature ends in ZZ for enabled and
        /// enableThreadLogging.
        /// </summary>
        static IntPtr id_d_Ljava_lang_String_Ljava_lang_String_ZZ;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='d' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [Register ("d", "(Ljava/lang/String;Ljava/lang/String;ZZ)I", "")]
        public unsafe static int D (string tag, string msg, bool enabled, bool enableThreadLogging)
        {
            if (id_d_Ljava_lang_String_Ljava_lang_String_ZZ == IntPtr.Zero)
                id_d_Ljava_lang_String_Ljava_lang_String_ZZ = JNIEnv.GetStaticMethodID (class_ref, "d", "(Ljava/lang/String;Ljava/lang/String;ZZ)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                // Four slots, in Java parameter order: tag, msg, enabled, enableThreadLogging.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                __args [2] = new JValue (enabled);
                // Both flags are booleans, so swapping these two slots would still match the
                // signature and compile, yet pass each value into the other parameter.
                __args [3] = new JValue (enableThreadLogging);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_d_Ljava_lang_String_Ljava_lang_String_ZZ, __args);
                return __ret;
            } finally {
                // The finally block runs whether the Java call returns or throws, so the two
                // strings are freed on both paths.
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// The e overloads mirror d step for step; the difference is the Java method name passed to
        /// the lookup.
        /// </summary>
        static IntPtr id_e_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("e", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
        public unsafe static int E (string tag, string msg)
        {
            // A method ID belongs to a name and signature pair, so e with two strings gets its own
            // ID, separate from d with the same signature.
            if (id_e_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_e_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "e", "(Ljava/lang/String;Ljava/lang/String;)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                // Two slots: tag in 0 and message in 1, matching
                // (Ljava/lang/String;Ljava/lang/String;)I.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_e_Ljava_lang_String_Ljava_lang_String_, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// Cache for e with one boolean flag.
        /// </summary>
        static IntPtr id_e_Ljava_lang_String_Ljava_lang_String_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("e", "(Ljava/lang/String;Ljava/lang/String;Z)I", "")]
        public unsafe static int E (string tag, string msg, bool enabled)
        {
            if (id_e_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_e_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "e", "(Ljava/lang/String;Ljava/lang/String;Z)I");
            // Both Java strings exist before the Java call begins, and tag and msg keep the same
            // positions in every overload of every level.
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                // The third slot carries enabled, and its position must match the Z in the
                // signature above.
                __args [2] = new JValue (enabled);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_e_Ljava_lang_String_Ljava_lang_String_Z, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// Cache for e with both flags.
        /// </summary>
        static IntPtr id_e_Ljava_lang_String_Ljava_lang_String_ZZ;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='e' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [Register ("e", "(Ljava/lang/String;Ljava/lang/String;ZZ)I", "")]
        public unsafe static int E (string tag, string msg, bool enabled, bool enableThreadLogging)
        {
            // Looked up against class_ref like every other overload, so all of them share the one
            // class handle.
            if (id_e_Ljava_lang_String_Ljava_lang_String_ZZ == IntPtr.Zero)
                id_e_Ljava_lang_String_Ljava_lang_String_ZZ = JNIEnv.GetStaticMethodID (class_ref, "e", "(Ljava/lang/String;Ljava/lang/String;ZZ)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                __args [2] = new JValue (enabled);
                __args [3] = new JValue (enableThreadLogging);
                // CallStaticIntMethod runs the Java method on the current thread with the argument
                // block and returns its int.
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_e_Ljava_lang_String_Ljava_lang_String_ZZ, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// The i overloads repeat the d and e pattern under the Java name i.
        /// </summary>
        static IntPtr id_i_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("i", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
        public unsafe static int I (string tag, string msg)
        {
            // Example: a first call I("Terms", "started") fetches the ID for i with
            // (Ljava/lang/String;Ljava/lang/String;)I. A second call skips the lookup because the
            // field is no longer IntPtr.Zero.
            if (id_i_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_i_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "i", "(Ljava/lang/String;Ljava/lang/String;)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_i_Ljava_lang_String_Ljava_lang_String_, __args);
                return __ret;
            } finally {
                // Deleting a local reference releases only the JNI handle; the Java string itself
                // is left to the Java collector.
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// Cache for i with the enabled flag.
        /// </summary>
        static IntPtr id_i_Ljava_lang_String_Ljava_lang_String_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='i' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("i", "(Ljava/lang/String;Ljava/lang/String;Z)I", "")]
        public unsafe static int I (string tag, string msg, bool enabled)
        {
            if (id_i_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_i_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "i", "(Ljava/lang/String;Ljava/lang/String;Z)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                // enabled is copied into slot 2 by value, so it needs no cleanup.
                __args [2] = new JValue (enabled);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_i_Ljava_lang_String_Ljava_lang_String_Z, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// Cache for i with both flags; its signature ends in ZZ.
        /// </summary>
        static IntPtr id_i_Ljava_lang_String_Ljava_lang_String_ZZ;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='i' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [Register ("i", "(Ljava/lang/String;Ljava/lang/String;ZZ)I", "")]
        public unsafe static int I (string tag, string msg, bool enabled, bool enableThreadLogging)
        {
            if (id_i_Ljava_lang_String_Ljava_lang_String_ZZ == IntPtr.Zero)
                id_i_Ljava_lang_String_Ljava_lang_String_ZZ = JNIEnv.GetStaticMethodID (class_ref, "i", "(Ljava/lang/String;Ljava/lang/String;ZZ)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                __args [2] = new JValue (enabled);
                // Slot 3 is the last of four. Adding a parameter here would also need a larger
                // stackalloc and a new signature string.
                __args [3] = new JValue (enableThreadLogging);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_i_Ljava_lang_String_Ljava_lang_String_ZZ, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// PublicAPI follows the two-string pattern but targets the Java method publicAPI, with its
        /// own cached ID.
        /// </summary>
        static IntPtr id_publicAPI_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='publicAPI' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("publicAPI", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
        public unsafe static int PublicAPI (string tag, string msg)
        {
            // The lookup string must spell publicAPI with exactly this casing, since Java method
            // names are case-sensitive.
            if (id_publicAPI_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_publicAPI_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "publicAPI", "(Ljava/lang/String;Ljava/lang/String;)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_publicAPI_Ljava_lang_String_Ljava_lang_String_, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// The v overloads repeat the same pattern under the Java name v.
        /// </summary>
        static IntPtr id_v_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='v' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("v", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
        public unsafe static int V (string tag, string msg)
        {
            // Fetched on the first two-string v call and reused by every later one.
            if (id_v_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_v_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "v", "(Ljava/lang/String;Ljava/lang/String;)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_v_Ljava_lang_String_Ljava_lang_String_, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// Cache for v with the enabled flag.
        /// </summary>
        static IntPtr id_v_Ljava_lang_String_Ljava_lang_String_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='v' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("v", "(Ljava/lang/String;Ljava/lang/String;Z)I", "")]
        public unsafe static int V (string tag, string msg, bool enabled)
        {
            if (id_v_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_v_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "v", "(Ljava/lang/String;Ljava/lang/String;Z)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                // As in the other three-parameter overloads, slot 2 holds the boolean that the
                // trailing Z describes.
                __args [2] = new JValue (enabled);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_v_Ljava_lang_String_Ljava_lang_String_Z, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// Cache for v with both flags.
        /// </summary>
        static IntPtr id_v_Ljava_lang_String_Ljava_lang_String_ZZ;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='v' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [Register ("v", "(Ljava/lang/String;Ljava/lang/String;ZZ)I", "")]
        public unsafe static int V (string tag, string msg, bool enabled, bool enableThreadLogging)
        {
            if (id_v_Ljava_lang_String_Ljava_lang_String_ZZ == IntPtr.Zero)
                id_v_Ljava_lang_String_Ljava_lang_String_ZZ = JNIEnv.GetStaticMethodID (class_ref, "v", "(Ljava/lang/String;Ljava/lang/String;ZZ)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                // Four slots here, against two and three in the shorter overloads; the count must
                // equal the number of Java parameters.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                __args [2] = new JValue (enabled);
                __args [3] = new JValue (enableThreadLogging);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_v_Ljava_lang_String_Ljava_lang_String_ZZ, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// The w overloads close the set with the same pattern under the Java name w.
        /// </summary>
        static IntPtr id_w_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='w' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("w", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
        public unsafe static int W (string tag, string msg)
        {
            if (id_w_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_w_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "w", "(Ljava/lang/String;Ljava/lang/String;)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_w_Ljava_lang_String_Ljava_lang_String_, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// Cache for w with the enabled flag.
        /// </summary>
        static IntPtr id_w_Ljava_lang_String_Ljava_lang_String_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='w' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("w", "(Ljava/lang/String;Ljava/lang/String;Z)I", "")]
        public unsafe static int W (string tag, string msg, bool enabled)
        {
            if (id_w_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_w_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "w", "(Ljava/lang/String;Ljava/lang/String;Z)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                // The flag is passed as it is; any effect it has is decided by the Java method,
                // not by this wrapper.
                __args [2] = new JValue (enabled);
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_w_Ljava_lang_String_Ljava_lang_String_Z, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

        /// <summary>
        /// Cache for w with both flags, the last overload in the class.
        /// </summary>
        static IntPtr id_w_Ljava_lang_String_Ljava_lang_String_ZZ;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.utils']/class[@name='TermsLog']/method[@name='w' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [Register ("w", "(Ljava/lang/String;Ljava/lang/String;ZZ)I", "")]
        public unsafe static int W (string tag, string msg, bool enabled, bool enableThreadLogging)
        {
            if (id_w_Ljava_lang_String_Ljava_lang_String_ZZ == IntPtr.Zero)
                id_w_Ljava_lang_String_Ljava_lang_String_ZZ = JNIEnv.GetStaticMethodID (class_ref, "w", "(Ljava/lang/String;Ljava/lang/String;ZZ)I");
            IntPtr native_tag = JNIEnv.NewString (tag);
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_tag);
                __args [1] = new JValue (native_msg);
                __args [2] = new JValue (enabled);
                __args [3] = new JValue (enableThreadLogging);
                // Same call shape as every other overload: class handle, cached method ID,
                // argument block. What changes between them is the cached ID and the number of
                // slots.
                int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_w_Ljava_lang_String_Ljava_lang_String_ZZ, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_tag);
                // The message string is released last, as in every other wrapper in the class.
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }
    }
}
