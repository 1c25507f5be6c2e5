// Stand-in for the Java SDK class com.zalrizo.libterms.TermsFactory: makes the game's Terms instance, ending the previous one.
namespace com.zalrizo.libterms
{
	public sealed class TermsFactory
	{
		static readonly object sync = new object ();
		static TermsImpl instance;

		public TermsFactory () {}

		public static Terms getInstance (android.app.Activity activity, TermsListener termsListener, bool preCOPPA, Terms.TermsComplianceLevel termsComplianceLevel, TermsUIConfig uiConfig, bool isChinaOnly)
		{
			return getInstance (activity, termsListener, preCOPPA, termsComplianceLevel, uiConfig, isChinaOnly, null);
		}

		/// <summary>Finalizes the previous instance (it stops observing), then makes and returns a new TermsImpl.</summary>
		public static Terms getInstance (android.app.Activity activity, TermsListener termsListener, bool preCOPPA, Terms.TermsComplianceLevel termsComplianceLevel, TermsUIConfig uiConfig, bool isChinaOnly, string resourcePackageName)
		{
			lock (sync) {
				instance?.finalize ();
				instance = new TermsImpl (activity, termsListener, preCOPPA, termsComplianceLevel, uiConfig, isChinaOnly, resourcePackageName);
				return instance;
			}
		}
	}
}
