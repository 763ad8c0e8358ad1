using Java.Lang.Reflect;
using Android.Content;
using Android.Graphics;
using Mitevex.Core;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Replaces a static Typeface field such as "monospace" with the bundled OpenSans font, so
    /// theme text using that family picks it up.
    /// </summary>
    public class TypefaceUtil
    {
        /**
         * Using reflection to override default typeface
         * NOTICE: DO NOT FORGET TO SET TYPEFACE FOR APP THEME AS DEFAULT TYPEFACE WHICH WILL BE OVERRIDDEN
         * @param context to work with assets
         * @param defaultFontNameToOverride for example "monospace"
         */
        public static void overrideFont(Context context, string defaultFontNameToOverride)
        {
            // Reflection on a private framework field can fail on some Android versions; any
            // failure is only logged and the default font stays.
            try
            {
                Java.Lang.Class jClass = Java.Lang.Class.FromType(typeof(Typeface));
                Typeface customFontTypeface = Typeface.CreateFromAsset(context.Assets, "fonts/OpenSans-Regular.ttf");

                Field defaultFontTypefaceField = jClass.GetDeclaredField(defaultFontNameToOverride);
                defaultFontTypefaceField.Accessible = (true);
                // Null target because the field is static.
                defaultFontTypefaceField.Set(null, customFontTypeface);
            }
            catch (System.Exception e)
            {
                BraverixLogger.DefaultLogger.Error(e.Message);
            }
        }
    }
}
