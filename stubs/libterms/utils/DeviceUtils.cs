// Stand-in for the Java SDK class com.zalrizo.libterms.utils.DeviceUtils: the app's name and the device's API level.
namespace com.zalrizo.libterms.utils
{
	public class DeviceUtils
	{
		static readonly DeviceUtils instance = new DeviceUtils ();

		public DeviceUtils () {}

		public static DeviceUtils getInstance () => instance;

		public virtual string getApplicationName (android.content.Context context) => context.getApplicationInfo ().nonLocalizedLabel;

		public virtual bool isRunningOnDeviceWithLowerAPILevel (int apiLevel) => android.os.Build.VERSION.SDK_INT < apiLevel;

		public virtual bool isRunningOnDeviceWithMinimumAPILevel (int apiLevel) => android.os.Build.VERSION.SDK_INT >= apiLevel;
	}
}
