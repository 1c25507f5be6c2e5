// Stand-in for the Java SDK class com.zalrizo.libterms.utils.GraphicsUtils: button drawables and backgrounds.
namespace com.zalrizo.libterms.utils
{
	public class GraphicsUtils
	{
		public GraphicsUtils () {}

		/// <summary>A drawable with two states: pressed, then the default (empty state set), each the drawable of that resource.</summary>
		public static android.graphics.drawable.StateListDrawable createStateListDrawableForButtonUsingResource (android.content.Context context, int resource)
		{
			var drawable = new android.graphics.drawable.StateListDrawable ();
			drawable.addState (new int[] { android.R.attr.state_pressed }, context.getResources ().getDrawable (resource));
			drawable.addState (new int[0], context.getResources ().getDrawable (resource));
			return drawable;
		}

		public static void setBackground (android.view.View view, android.graphics.drawable.Drawable drawable)
		{
			view.setBackground (drawable);
		}
	}
}
