/*
 * Reads the string resource named by the key plus "_crop_zone", e.g. "approvingField" becomes
 * "approvingField_crop_zone".
 */
using Android.Content;

namespace Mitevex.Droid.Util
{
    public static class FieldTranslationHelper
    {
        public static string TranslateFieldString(this string initialString, Context context)
        {
            return context.GetString(context.Resources.GetIdentifier(initialString + "_crop_zone", "string", context.PackageName));
        }
    }
}
