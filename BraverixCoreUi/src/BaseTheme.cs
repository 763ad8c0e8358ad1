/*
 * Common base for theme objects. It holds font names and a flag marking whether AppTheme has
 * filled the Resources dictionary inherited from View.
 */
using System;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
    public class BaseTheme : View
    {
        public String DefaultFontForLabel;
        public String DefaultBoldFontForLabel;
        public String DefaultFontForButton;
        public String DefaultBoldFontForButton;
        public bool IsDynamicResourcesAdded { get; set; }

        public BaseTheme()
        {
            this.IsDynamicResourcesAdded = false;
        }
    }
}
