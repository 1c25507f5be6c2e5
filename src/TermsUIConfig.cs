/*
 * Exposes the Java class TermsUIConfig to C# as a sealed wrapper. Its properties read and write
 * the Java object's boxed Integer fields through JNI, and its two methods convert the whole
 * configuration to and from a list of Integers by calling into Java. Each property and method
 * resolves the Java class through class_ref and caches its field or method ID in a static on first
 * use, so later calls skip the lookup. Values cross the boundary as JNI local references: each
 * conversion either hands the reference to the returned wrapper or deletes it in a finally block.
 * Instances come from the public constructor, which creates a new Java object, or from the
 * internal handle constructor when Java returns one.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/TermsUIConfig", DoNotGenerateAcw=true)]
	public sealed class TermsUIConfig : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for acceptButtonBackgroundImage, where IntPtr.Zero means it has not
		/// been looked up yet. The getter, the setter and every instance share it, since a field ID
		/// belongs to the Java class and not to one object.
		/// </summary>
		static IntPtr acceptButtonBackgroundImage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='acceptButtonBackgroundImage']"
		[Register ("acceptButtonBackgroundImage")]
		public global::Java.Lang.Integer AcceptButtonBackgroundImage {
			// Reads the Java field through this wrapper's Handle. The signature
			// Ljava/lang/Integer; binds a boxed Integer rather than a primitive int, so the field
			// can hold null and this property can return null.
			get {
				// Lazy lookup: the first get or set on any instance fills the cache, and later
				// calls reuse it.
				if (acceptButtonBackgroundImage_jfieldId == IntPtr.Zero)
					acceptButtonBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "acceptButtonBackgroundImage", "Ljava/lang/Integer;");
				// GetObjectField yields a fresh local reference, or IntPtr.Zero when the Java
				// field is null.
				IntPtr __v = JNIEnv.GetObjectField (Handle, acceptButtonBackgroundImage_jfieldId);
				// TransferLocalRef gives that local reference to the returned wrapper, which then
				// owns its release, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field directly, and assigning null stores a Java null.
			set {
				if (acceptButtonBackgroundImage_jfieldId == IntPtr.Zero)
					acceptButtonBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "acceptButtonBackgroundImage", "Ljava/lang/Integer;");
				// Produces a local reference to the Java object behind value, and this setter owns
				// that reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, acceptButtonBackgroundImage_jfieldId, native_value);
				} finally {
					// Releases the setter's local reference even if SetField throws. The Java
					// field holds its own reference once set, so the stored Integer stays alive
					// after this delete.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for acceptButtonTextColor. No value is kept on the C# side, so each read
		/// goes to Java and sees changes made there since the last read.
		/// </summary>
		static IntPtr acceptButtonTextColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='acceptButtonTextColor']"
		[Register ("acceptButtonTextColor")]
		public global::Java.Lang.Integer AcceptButtonTextColor {
			get {
				if (acceptButtonTextColor_jfieldId == IntPtr.Zero)
					acceptButtonTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "acceptButtonTextColor", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, acceptButtonTextColor_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (acceptButtonTextColor_jfieldId == IntPtr.Zero)
					acceptButtonTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "acceptButtonTextColor", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, acceptButtonTextColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for activityBackgroundImage. Setting the property changes the Java object
		/// at once, and this class has no separate step that applies the changes.
		/// </summary>
		static IntPtr activityBackgroundImage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='activityBackgroundImage']"
		[Register ("activityBackgroundImage")]
		public global::Java.Lang.Integer ActivityBackgroundImage {
			get {
				if (activityBackgroundImage_jfieldId == IntPtr.Zero)
					activityBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "activityBackgroundImage", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, activityBackgroundImage_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (activityBackgroundImage_jfieldId == IntPtr.Zero)
					activityBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "activityBackgroundImage", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, activityBackgroundImage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for ageEditTextBackgroundImage. The name passed to GetFieldID must match
		/// the Java field exactly. A mismatch surfaces as a failure on the first get or set, not
		/// when the class loads.
		/// </summary>
		static IntPtr ageEditTextBackgroundImage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='ageEditTextBackgroundImage']"
		[Register ("ageEditTextBackgroundImage")]
		public global::Java.Lang.Integer AgeEditTextBackgroundImage {
			get {
				if (ageEditTextBackgroundImage_jfieldId == IntPtr.Zero)
					ageEditTextBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "ageEditTextBackgroundImage", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, ageEditTextBackgroundImage_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ageEditTextBackgroundImage_jfieldId == IntPtr.Zero)
					ageEditTextBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "ageEditTextBackgroundImage", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ageEditTextBackgroundImage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for ageEditTextColor. The property yields a Java.Lang.Integer, so a
		/// caller needing a C# int calls IntValue() on a non-null result.
		/// </summary>
		static IntPtr ageEditTextColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='ageEditTextColor']"
		[Register ("ageEditTextColor")]
		public global::Java.Lang.Integer AgeEditTextColor {
			get {
				if (ageEditTextColor_jfieldId == IntPtr.Zero)
					ageEditTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "ageEditTextColor", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, ageEditTextColor_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ageEditTextColor_jfieldId == IntPtr.Zero)
					ageEditTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "ageEditTextColor", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ageEditTextColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for ageSeekBarProgressImage. The first access on any instance costs one
		/// field lookup, and after that only the get or set call.
		/// </summary>
		static IntPtr ageSeekBarProgressImage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='ageSeekBarProgressImage']"
		[Register ("ageSeekBarProgressImage")]
		public global::Java.Lang.Integer AgeSeekBarProgressImage {
			get {
				if (ageSeekBarProgressImage_jfieldId == IntPtr.Zero)
					ageSeekBarProgressImage_jfieldId = JNIEnv.GetFieldID (class_ref, "ageSeekBarProgressImage", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, ageSeekBarProgressImage_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ageSeekBarProgressImage_jfieldId == IntPtr.Zero)
					ageSeekBarProgressImage_jfieldId = JNIEnv.GetFieldID (class_ref, "ageSeekBarProgressImage", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ageSeekBarProgressImage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for ageSeekBarTextBackgroundImage. The lookup goes through class_ref, so
		/// if this is the first member touched it also triggers the one-time class lookup.
		/// </summary>
		static IntPtr ageSeekBarTextBackgroundImage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='ageSeekBarTextBackgroundImage']"
		[Register ("ageSeekBarTextBackgroundImage")]
		public global::Java.Lang.Integer AgeSeekBarTextBackgroundImage {
			get {
				if (ageSeekBarTextBackgroundImage_jfieldId == IntPtr.Zero)
					ageSeekBarTextBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "ageSeekBarTextBackgroundImage", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, ageSeekBarTextBackgroundImage_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ageSeekBarTextBackgroundImage_jfieldId == IntPtr.Zero)
					ageSeekBarTextBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "ageSeekBarTextBackgroundImage", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ageSeekBarTextBackgroundImage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for ageSeekBarTextColor. The getter and the setter each check the cache
		/// themselves.
		/// </summary>
		static IntPtr ageSeekBarTextColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='ageSeekBarTextColor']"
		[Register ("ageSeekBarTextColor")]
		public global::Java.Lang.Integer AgeSeekBarTextColor {
			get {
				if (ageSeekBarTextColor_jfieldId == IntPtr.Zero)
					ageSeekBarTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "ageSeekBarTextColor", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, ageSeekBarTextColor_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ageSeekBarTextColor_jfieldId == IntPtr.Zero)
					ageSeekBarTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "ageSeekBarTextColor", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ageSeekBarTextColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for ageSeekBarThumbImage. Because the setter repeats the getter's lookup
		/// when the ID is still zero, either accessor may be called first.
		/// </summary>
		static IntPtr ageSeekBarThumbImage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='ageSeekBarThumbImage']"
		[Register ("ageSeekBarThumbImage")]
		public global::Java.Lang.Integer AgeSeekBarThumbImage {
			get {
				if (ageSeekBarThumbImage_jfieldId == IntPtr.Zero)
					ageSeekBarThumbImage_jfieldId = JNIEnv.GetFieldID (class_ref, "ageSeekBarThumbImage", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, ageSeekBarThumbImage_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ageSeekBarThumbImage_jfieldId == IntPtr.Zero)
					ageSeekBarThumbImage_jfieldId = JNIEnv.GetFieldID (class_ref, "ageSeekBarThumbImage", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ageSeekBarThumbImage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for declineButtonBackgroundImage. Setting null clears the Java field, and
		/// reading it back then gives null.
		/// </summary>
		static IntPtr declineButtonBackgroundImage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='declineButtonBackgroundImage']"
		[Register ("declineButtonBackgroundImage")]
		public global::Java.Lang.Integer DeclineButtonBackgroundImage {
			get {
				if (declineButtonBackgroundImage_jfieldId == IntPtr.Zero)
					declineButtonBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "declineButtonBackgroundImage", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, declineButtonBackgroundImage_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (declineButtonBackgroundImage_jfieldId == IntPtr.Zero)
					declineButtonBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "declineButtonBackgroundImage", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, declineButtonBackgroundImage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for declineButtonTextColor, shared by every TermsUIConfig instance.
		/// </summary>
		static IntPtr declineButtonTextColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='declineButtonTextColor']"
		[Register ("declineButtonTextColor")]
		public global::Java.Lang.Integer DeclineButtonTextColor {
			get {
				if (declineButtonTextColor_jfieldId == IntPtr.Zero)
					declineButtonTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "declineButtonTextColor", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, declineButtonTextColor_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (declineButtonTextColor_jfieldId == IntPtr.Zero)
					declineButtonTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "declineButtonTextColor", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, declineButtonTextColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for introTextColor.
		/// </summary>
		static IntPtr introTextColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='introTextColor']"
		[Register ("introTextColor")]
		public global::Java.Lang.Integer IntroTextColor {
			get {
				if (introTextColor_jfieldId == IntPtr.Zero)
					introTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "introTextColor", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, introTextColor_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (introTextColor_jfieldId == IntPtr.Zero)
					introTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "introTextColor", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, introTextColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for introTitleColor.
		/// </summary>
		static IntPtr introTitleColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='introTitleColor']"
		[Register ("introTitleColor")]
		public global::Java.Lang.Integer IntroTitleColor {
			get {
				if (introTitleColor_jfieldId == IntPtr.Zero)
					introTitleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "introTitleColor", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, introTitleColor_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (introTitleColor_jfieldId == IntPtr.Zero)
					introTitleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "introTitleColor", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, introTitleColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for labelColor.
		/// </summary>
		static IntPtr labelColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='labelColor']"
		[Register ("labelColor")]
		public global::Java.Lang.Integer LabelColor {
			get {
				if (labelColor_jfieldId == IntPtr.Zero)
					labelColor_jfieldId = JNIEnv.GetFieldID (class_ref, "labelColor", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, labelColor_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (labelColor_jfieldId == IntPtr.Zero)
					labelColor_jfieldId = JNIEnv.GetFieldID (class_ref, "labelColor", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, labelColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for linkButtonBackgroundImage.
		/// </summary>
		static IntPtr linkButtonBackgroundImage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='linkButtonBackgroundImage']"
		[Register ("linkButtonBackgroundImage")]
		public global::Java.Lang.Integer LinkButtonBackgroundImage {
			get {
				if (linkButtonBackgroundImage_jfieldId == IntPtr.Zero)
					linkButtonBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "linkButtonBackgroundImage", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, linkButtonBackgroundImage_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (linkButtonBackgroundImage_jfieldId == IntPtr.Zero)
					linkButtonBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "linkButtonBackgroundImage", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, linkButtonBackgroundImage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for linkButtonTextColor.
		/// </summary>
		static IntPtr linkButtonTextColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='linkButtonTextColor']"
		[Register ("linkButtonTextColor")]
		public global::Java.Lang.Integer LinkButtonTextColor {
			get {
				if (linkButtonTextColor_jfieldId == IntPtr.Zero)
					linkButtonTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "linkButtonTextColor", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, linkButtonTextColor_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (linkButtonTextColor_jfieldId == IntPtr.Zero)
					linkButtonTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "linkButtonTextColor", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, linkButtonTextColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for linkTextColor, the last of the field-backed properties. Each of them
		/// follows the same lookup, read, write and release steps.
		/// </summary>
		static IntPtr linkTextColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/field[@name='linkTextColor']"
		[Register ("linkTextColor")]
		public global::Java.Lang.Integer LinkTextColor {
			get {
				if (linkTextColor_jfieldId == IntPtr.Zero)
					linkTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "linkTextColor", "Ljava/lang/Integer;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, linkTextColor_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (linkTextColor_jfieldId == IntPtr.Zero)
					linkTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "linkTextColor", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, linkTextColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Backing store for class_ref, holding the class reference once FindClass has filled it.
		/// The new modifier hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is unset and reuses
				// the stored reference after that. Every field and method ID lookup in this file
				// starts here.
				return JNIEnv.FindClass ("com/zalrizo/libterms/TermsUIConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsUIConfig); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one. GetObject uses this when Java hands
		/// back a TermsUIConfig, and transfer says whether the wrapper takes over the reference.
		/// </summary>
		internal TermsUIConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, filled on the first construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/constructor[@name='TermsUIConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TermsUIConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a non-zero Handle here means a Java object is
			// already attached to this instance and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When the runtime type is not exactly TermsUIConfig, creation goes by that type
				// and the constructor signature instead of the cached constructor ID.
				if (GetType () != typeof (TermsUIConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and SetHandle ties it to this
				// wrapper. Only then does FinishCreateInstance run the Java constructor, so the
				// pairing exists before any Java constructor code runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_uiConfigAsArrayList;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/method[@name='uiConfigAsArrayList' and count(parameter)=0]"
		[Register ("uiConfigAsArrayList", "()Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> UiConfigAsArrayList ()
		{
			// Cached method ID for uiConfigAsArrayList, an instance method called on this
			// wrapper's Handle.
			if (id_uiConfigAsArrayList == IntPtr.Zero)
				id_uiConfigAsArrayList = JNIEnv.GetMethodID (class_ref, "uiConfigAsArrayList", "()Ljava/util/ArrayList;");
			try {
				// CallObjectMethod returns a local reference to a java.util.ArrayList. JavaList
				// wraps it and takes ownership, so reads and writes on the returned IList go
				// through JNI to that Java list.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_uiConfigAsArrayList), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_uiConfigFromList_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsUIConfig']/method[@name='uiConfigFromList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("uiConfigFromList", "(Ljava/util/List;)Lcom/zalrizo/libterms/TermsUIConfig;", "")]
		public static unsafe global::Com.Zalrizo.Libterms.TermsUIConfig UiConfigFromList (global::System.Collections.Generic.IList<global::Java.Lang.Integer> arrayList)
		{
			// uiConfigFromList is static on the Java side, so its ID comes from GetStaticMethodID
			// and the call goes to class_ref rather than to any instance.
			if (id_uiConfigFromList_Ljava_util_List_ == IntPtr.Zero)
				id_uiConfigFromList_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "uiConfigFromList", "(Ljava/util/List;)Lcom/zalrizo/libterms/TermsUIConfig;");
			// Turns the managed list into a local reference to a Java list, owned here and deleted
			// in the finally block. A list returned by UiConfigAsArrayList has the matching
			// IList<Integer> type and can be passed straight in.
			IntPtr native_arrayList = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (arrayList);
			try {
				// One stack-allocated JValue slot carries the single argument, and stackalloc is
				// why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_arrayList);
				// The returned TermsUIConfig is whatever the Java method builds. GetObject wraps
				// it and takes ownership of its local reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.TermsUIConfig> (JNIEnv.CallStaticObjectMethod  (class_ref, id_uiConfigFromList_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_arrayList);
			}
		}

	}
}
