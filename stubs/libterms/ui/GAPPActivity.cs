// Stand-in for the Java SDK class com.zalrizo.libterms.ui.GAPPActivity: the SDK's activity that shows the GAPP advisory.
namespace com.zalrizo.libterms.ui
{
	public class GAPPActivity : android.app.Activity
	{
		public GAPPActivity () {}
	}
}
