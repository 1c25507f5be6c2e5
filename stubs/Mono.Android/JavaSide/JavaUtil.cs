// Java-side stand-in for the JDK's java.util classes that the SDK replacement and the runtime use.
using System.Collections.Generic;
using System.Globalization;

namespace java.util
{
	public interface Observer
	{
		void update (Observable o, object arg);
	}

	/// <summary>java.util.Observable: observers notified in the reverse order of addition, only when changed.</summary>
	public class Observable
	{
		readonly List<Observer> observers = new List<Observer> ();
		bool changed;

		public void addObserver (Observer o)
		{
			if (o == null)
				throw new java.lang.NullPointerException ("observer");
			lock (observers)
				if (!observers.Contains (o))
					observers.Add (o);
		}

		public void deleteObserver (Observer o)
		{
			lock (observers)
				observers.Remove (o);
		}

		public void deleteObservers ()
		{
			lock (observers)
				observers.Clear ();
		}

		public int countObservers ()
		{
			lock (observers)
				return observers.Count;
		}

		protected void setChanged () { changed = true; }
		protected void clearChanged () { changed = false; }

		public void notifyObservers (object arg)
		{
			Observer[] copy;
			lock (observers) {
				if (!changed)
					return;
				clearChanged ();
				copy = observers.ToArray ();
			}
			for (int i = copy.Length - 1; i >= 0; i--)
				copy [i].update (this, arg);
		}
	}

	public class Date
	{
		readonly long time;
		public Date () : this (System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()) {}
		public Date (long time) { this.time = time; }
		public long getTime () => time;
		public override bool Equals (object o) => o is Date other && other.time == time;
		public override int GetHashCode () => time.GetHashCode ();
		/// <summary>
		/// Prints UTC as yyyy-MM-dd HH:mm:ssZ; the JDK's Date.toString uses the local time zone in
		/// the form EEE MMM dd HH:mm:ss zzz yyyy.
		/// </summary>
		public override string ToString () => System.DateTimeOffset.FromUnixTimeMilliseconds (time).ToString ("u");
	}

	public sealed class Locale
	{
		readonly string language;
		readonly string country;

		public Locale (string language, string country)
		{
			this.language = (language ?? "").ToLowerInvariant ();
			this.country = (country ?? "").ToUpperInvariant ();
		}

		public string getLanguage () => language;
		public string getCountry () => country;
		public override string ToString () => country.Length == 0 ? language : language + "_" + country;
		public override bool Equals (object o) => o is Locale other && other.language == language && other.country == country;
		public override int GetHashCode () => ToString ().GetHashCode ();

		/// <summary>The device locale: the setting ANDROID_LOCALE (such as fr-FR), else the process's current culture.</summary>
		public static Locale getDefault ()
		{
			string tag = android.os.SystemProperties.get ("ANDROID_LOCALE", CultureInfo.CurrentCulture.Name);
			string[] parts = tag.Replace ('_', '-').Split ('-');
			string lang = parts [0].Length == 0 ? "en" : parts [0];
			// The region is the first subtag after the language of two letters or three digits (not a script or variant).
			string region = System.Array.Find (parts [1..], p => p.Length == 2 || (p.Length == 3 && char.IsDigit (p [0]))) ?? "";
			return new Locale (lang, region);
		}
	}

	public interface List
	{
		int size ();
		object get (int index);
		bool add (object element);
	}

	public class ArrayList : List
	{
		readonly List<object> items = new List<object> ();
		public ArrayList () {}
		public int size () => items.Count;
		/// <summary>
		/// A bad index throws ArgumentOutOfRangeException here, not the JDK's
		/// IndexOutOfBoundsException.
		/// </summary>
		public object get (int index) => items [index];
		public bool add (object element) { items.Add (element); return true; }
	}
}
