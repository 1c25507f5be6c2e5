// Java-side stand-in for the JDK's java.lang classes that the SDK replacement and the runtime use.
using System.Collections.Generic;

namespace java.lang
{
	public sealed class Integer
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		public int intValue () => value;
		/// <summary>
		/// valueOf makes a new object each time here; the JDK returns cached instances for -128 to
		/// 127, and Long.valueOf does the same.
		/// </summary>
		public static Integer valueOf (int value) => new Integer (value);
		public override bool Equals (object o) => o is Integer other && other.value == value;
		public override int GetHashCode () => value;
		public override string ToString () => value.ToString ();
	}

	public sealed class Long
	{
		readonly long value;
		public Long (long value) { this.value = value; }
		public long longValue () => value;
		public static Long valueOf (long value) => new Long (value);
		public override bool Equals (object o) => o is Long other && other.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString ();
	}

	public sealed class Boolean
	{
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		public bool booleanValue () => value;
		public static Boolean valueOf (bool value) => new Boolean (value);
		public override bool Equals (object o) => o is Boolean other && other.value == value;
		public override int GetHashCode () => value ? 1231 : 1237;
		public override string ToString () => value ? "true" : "false";
	}

	/// <summary>Base of every Java enum: a name and an ordinal, compared by identity.</summary>
	public abstract class Enum
	{
		readonly string enumName;
		readonly int enumOrdinal;
		protected Enum (string name, int ordinal) { enumName = name; enumOrdinal = ordinal; }
		public string name () => enumName;
		public int ordinal () => enumOrdinal;
		public override string ToString () => enumName;

		/// <summary>Enum.valueOf: the constant of that name, or IllegalArgumentException.</summary>
		protected static T valueOf<T> (IEnumerable<T> values, string name) where T : Enum
		{
			if (name == null)
				throw new NullPointerException ("Name is null");
			foreach (T value in values)
				if (value.enumName == name)
					return value;
			throw new IllegalArgumentException ("No enum constant " + typeof (T).FullName + "." + name);
		}
	}

	public class Throwable : System.Exception
	{
		public Throwable (string message) : base (message) {}
		public Throwable (string message, System.Exception cause) : base (message, cause) {}
		public string getMessage () => Message;
	}

	public class RuntimeException : Throwable
	{
		public RuntimeException (string message) : base (message) {}
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) {}
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException (string message) : base (message) {}
	}
}

namespace java.io
{
	public class IOException : java.lang.Throwable
	{
		public IOException (string message) : base (message) {}
		public IOException (string message, System.Exception cause) : base (message, cause) {}
	}

	/// <summary>A path on the file system, as java.io.File.</summary>
	public class File
	{
		readonly string path;
		public File (string path) { this.path = path; }
		public File (File parent, string child) { path = System.IO.Path.Combine (parent.path, child); }
		public string getPath () => path;
		public bool exists () => System.IO.File.Exists (path) || System.IO.Directory.Exists (path);
		/// <summary>
		/// Returns true even when the directory already existed; the JDK's mkdirs returns false in
		/// that case or on failure.
		/// </summary>
		public bool mkdirs () { System.IO.Directory.CreateDirectory (path); return true; }
		/// <summary>
		/// Deletes files only; the JDK's delete also removes an empty directory, where this returns
		/// false.
		/// </summary>
		public bool delete ()
		{
			if (!System.IO.File.Exists (path))
				return false;
			System.IO.File.Delete (path);
			return true;
		}
		public override string ToString () => path;
	}
}
