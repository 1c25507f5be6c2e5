// Stand-in for the Java SDK class com.zalrizo.libterms.TermsUIConfig: the game's colours and images for the terms dialog, as resource ids.
namespace com.zalrizo.libterms
{
	public sealed class TermsUIConfig
	{
		public java.lang.Integer acceptButtonBackgroundImage;
		public java.lang.Integer acceptButtonTextColor;
		public java.lang.Integer activityBackgroundImage;
		public java.lang.Integer ageEditTextBackgroundImage;
		public java.lang.Integer ageEditTextColor;
		public java.lang.Integer ageSeekBarProgressImage;
		public java.lang.Integer ageSeekBarTextBackgroundImage;
		public java.lang.Integer ageSeekBarTextColor;
		public java.lang.Integer ageSeekBarThumbImage;
		public java.lang.Integer declineButtonBackgroundImage;
		public java.lang.Integer declineButtonTextColor;
		public java.lang.Integer introTextColor;
		public java.lang.Integer introTitleColor;
		public java.lang.Integer labelColor;
		public java.lang.Integer linkButtonBackgroundImage;
		public java.lang.Integer linkButtonTextColor;
		public java.lang.Integer linkTextColor;

		public TermsUIConfig () {}

		/// <summary>The 17 values in the order of the fields above (nulls kept), for an intent extra.</summary>
		public java.util.ArrayList uiConfigAsArrayList ()
		{
			var list = new java.util.ArrayList ();
			foreach (java.lang.Integer value in new[] {
				acceptButtonBackgroundImage, acceptButtonTextColor, activityBackgroundImage,
				ageEditTextBackgroundImage, ageEditTextColor, ageSeekBarProgressImage,
				ageSeekBarTextBackgroundImage, ageSeekBarTextColor, ageSeekBarThumbImage,
				declineButtonBackgroundImage, declineButtonTextColor, introTextColor,
				introTitleColor, labelColor, linkButtonBackgroundImage,
				linkButtonTextColor, linkTextColor,
			})
				list.add (value);
			return list;
		}

		/// <summary>A config read back from a list made by uiConfigAsArrayList; missing entries stay null.</summary>
		public static TermsUIConfig uiConfigFromList (java.util.List list)
		{
			var config = new TermsUIConfig ();
			int size = list == null ? 0 : list.size ();
			java.lang.Integer at (int index) => index < size ? list.get (index) as java.lang.Integer : null;
			config.acceptButtonBackgroundImage = at (0);
			config.acceptButtonTextColor = at (1);
			config.activityBackgroundImage = at (2);
			config.ageEditTextBackgroundImage = at (3);
			config.ageEditTextColor = at (4);
			config.ageSeekBarProgressImage = at (5);
			config.ageSeekBarTextBackgroundImage = at (6);
			config.ageSeekBarTextColor = at (7);
			config.ageSeekBarThumbImage = at (8);
			config.declineButtonBackgroundImage = at (9);
			config.declineButtonTextColor = at (10);
			config.introTextColor = at (11);
			config.introTitleColor = at (12);
			config.labelColor = at (13);
			config.linkButtonBackgroundImage = at (14);
			config.linkButtonTextColor = at (15);
			config.linkTextColor = at (16);
			return config;
		}
	}
}
