// Stand-in for the Java SDK class com.zalrizo.libterms.config.ZalrizoSharedDataHandler: stores the user's age-compliance answer in a file in the app's files directory.
namespace com.zalrizo.libterms.config
{
	public class ZalrizoSharedDataHandler
	{
		public const string FILE_NAME = "zalrizo_user_age_compliance.txt";

		readonly java.io.File file;
		string userAgeCompliance;

		/// <summary>Reads back the answer stored for this app (null when none was ever set).</summary>
		public ZalrizoSharedDataHandler (android.content.Context context)
		{
			file = new java.io.File (context.getFilesDir (), FILE_NAME);
			if (System.IO.File.Exists (file.getPath ()))
				userAgeCompliance = System.IO.File.ReadAllText (file.getPath ());
		}

		public virtual string getUserAgeCompliance () => userAgeCompliance;

		/// <summary>Sets and stores the answer at once; null removes it.</summary>
		public virtual void setUserAgeCompliance (string ageCompliance)
		{
			userAgeCompliance = ageCompliance;
			if (ageCompliance == null)
				file.delete ();
			else
				System.IO.File.WriteAllText (file.getPath (), ageCompliance);
		}
	}
}
