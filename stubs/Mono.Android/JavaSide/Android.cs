// Java-side stand-in for the Android framework classes that the SDK replacement uses. Device state
// and the app's identity come from settings (android.os.SystemProperties), with plain defaults.
using System.Collections.Generic;
using System.Threading;

namespace android.os
{
	/// <summary>
	/// Settings of the stand-in device: a value set here, else the environment variable of that
	/// name, else the default. Names: ANDROID_DATA_DIR, ANDROID_PACKAGE_NAME, ANDROID_APP_LABEL,
	/// ANDROID_API_LEVEL, ANDROID_LOCALE, TERMS_ENDPOINT.
	/// </summary>
	public static class SystemProperties
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public static string get (string key, string def)
		{
			lock (values)
				if (values.TryGetValue (key, out string value))
					return value;
			string env = System.Environment.GetEnvironmentVariable (key);
			return string.IsNullOrEmpty (env) ? def : env;
		}

		public static void set (string key, string value)
		{
			lock (values) {
				if (value == null)
					values.Remove (key);
				else
					values [key] = value;
			}
		}
	}

	public static class Build
	{
		public static class VERSION
		{
			public static int SDK_INT => int.Parse (SystemProperties.get ("ANDROID_API_LEVEL", "28"));
		}
	}

	/// <summary>Runs doInBackground off the calling thread, then onPostExecute with its result; an exception there ends the process, as it crashes the app on Android.</summary>
	public abstract class AsyncTask
	{
		protected abstract object doInBackground (object[] @params);
		protected virtual void onPostExecute (object result) {}

		public AsyncTask execute (object[] @params)
		{
			ThreadPool.QueueUserWorkItem (_ => onPostExecute (doInBackground (@params)));
			return this;
		}
	}
}

namespace android.util
{
	/// <summary>The system log: keeps each line written, and returns the bytes written as Log does.</summary>
	public static class Log
	{
		public static readonly List<string> lines = new List<string> ();

		static int println (string level, string tag, string msg)
		{
			string line = level + "/" + tag + ": " + msg;
			lock (lines)
				lines.Add (line);
			return System.Text.Encoding.UTF8.GetByteCount (line);
		}

		public static int d (string tag, string msg) => println ("D", tag, msg);
		public static int e (string tag, string msg) => println ("E", tag, msg);
		public static int i (string tag, string msg) => println ("I", tag, msg);
		public static int v (string tag, string msg) => println ("V", tag, msg);
		public static int w (string tag, string msg) => println ("W", tag, msg);
	}
}

namespace android.net
{
	public sealed class Uri
	{
		readonly string text;
		Uri (string text) { this.text = text; }
		public static Uri parse (string text) => new Uri (text);
		public override string ToString () => text;
	}
}

namespace android.content.pm
{
	public class ApplicationInfo
	{
		public string packageName;
		public string nonLocalizedLabel;
	}
}

namespace android.content.res
{
	/// <summary>The app's resources: a plain drawable for any resource id.</summary>
	public class Resources
	{
		public android.graphics.drawable.Drawable getDrawable (int id) => new android.graphics.drawable.Drawable ();
	}
}

namespace android.content
{
	/// <summary>
	/// The app context: its package name and label, and a files and a cache directory under the
	/// data directory (setting ANDROID_DATA_DIR, read when the context is made).
	/// </summary>
	public class Context
	{
		readonly android.content.res.Resources resources = new android.content.res.Resources ();
		readonly string dataDir = android.os.SystemProperties.get ("ANDROID_DATA_DIR", System.IO.Path.Combine (System.IO.Path.GetTempPath (), "android-data"));

		public string getPackageName () => android.os.SystemProperties.get ("ANDROID_PACKAGE_NAME", "com.example.game");

		public android.content.pm.ApplicationInfo getApplicationInfo () => new android.content.pm.ApplicationInfo {
			packageName = getPackageName (),
			nonLocalizedLabel = android.os.SystemProperties.get ("ANDROID_APP_LABEL", "Game"),
		};

		public java.io.File getFilesDir () => directory ("files");
		public java.io.File getCacheDir () => directory ("cache");
		public android.content.res.Resources getResources () => resources;

		java.io.File directory (string name)
		{
			var dir = new java.io.File (System.IO.Path.Combine (dataDir, name));
			dir.mkdirs ();
			return dir;
		}
	}

	public sealed class ComponentName
	{
		readonly string packageName;
		readonly string className;
		public ComponentName (string packageName, string className) { this.packageName = packageName; this.className = className; }
		public string getPackageName () => packageName;
		public string getClassName () => className;
	}

	public class Intent
	{
		public const string ACTION_VIEW = "android.intent.action.VIEW";

		string action;
		android.net.Uri data;
		ComponentName component;
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent () {}
		public Intent (string action, android.net.Uri uri) { this.action = action; data = uri; }

		public string getAction () => action;
		public string getDataString () => data?.ToString ();
		public ComponentName getComponent () => component;
		public Intent setClassName (string packageName, string className) { component = new ComponentName (packageName, className); return this; }

		public Intent putExtra (string name, string value) { extras [name] = value; return this; }
		public Intent putExtra (string name, bool value) { extras [name] = value; return this; }
		public Intent putIntegerArrayListExtra (string name, java.util.ArrayList value) { extras [name] = value; return this; }
		public string getStringExtra (string name) => extras.TryGetValue (name, out object v) ? v as string : null;
		public java.util.ArrayList getIntegerArrayListExtra (string name) => extras.TryGetValue (name, out object v) ? v as java.util.ArrayList : null;
	}
}

namespace android.app
{
	public class Activity : android.content.Context
	{
		public Activity () {}
	}
}

namespace android.graphics.drawable
{
	public class Drawable
	{
		public Drawable () {}
	}

	/// <summary>A drawable that picks one of its drawables by the view's state set.</summary>
	public class StateListDrawable : Drawable
	{
		readonly List<int[]> stateSets = new List<int[]> ();
		readonly List<Drawable> drawables = new List<Drawable> ();

		public void addState (int[] stateSet, Drawable drawable)
		{
			stateSets.Add (stateSet);
			drawables.Add (drawable);
		}

		public int getStateCount () => stateSets.Count;
		public int[] getStateSet (int index) => stateSets [index];
		public Drawable getStateDrawable (int index) => drawables [index];
	}
}

namespace android.view
{
	public class View
	{
		android.graphics.drawable.Drawable background;
		public View () {}
		public void setBackground (android.graphics.drawable.Drawable background) { this.background = background; }
		public android.graphics.drawable.Drawable getBackground () => background;
	}
}

namespace android
{
	public static class R
	{
		public static class attr
		{
			public const int state_pressed = 16842919;
		}
	}
}
