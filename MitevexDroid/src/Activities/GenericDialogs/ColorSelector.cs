/*
 * Shows a dialog of colour swatch buttons and returns the picked colour as a "#RRGGBB" string. The
 * constructor's source chooses which of three layouts is inflated. OnCreateView walks two levels
 * under ScrollView_List and attaches ButtonClick to each Button it finds there. ButtonClick stores
 * the swatch's background colour in ColorString, invokes ColorSelected and then dismisses, so
 * callers should read ColorString inside or after that callback.
 */
using System;
using Android.Widget;

namespace Mitevex.Droid.Activities.GenericDialogs
{		
	public class ColorSelector : MitevexDialogFragment
	{
        /// <summary>
        /// Holds the last picked colour and stays null until a swatch is clicked.
        /// </summary>
        public String ColorString;
        public Action ColorSelected;
        private ColorSelectorSource source;

        public ColorSelector(ColorSelectorSource source = ColorSelectorSource.General)
        {
            this.source = source;
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            Util.ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.colorSelectAColor));

            Android.Views.View view = inflater.Inflate(Resource.Layout.Dialog_Color_Selector, container, true);
            if (source == ColorSelectorSource.General)
            {
                view = inflater.Inflate(Resource.Layout.Dialog_Color_Selector, container, true);
            }
            else if (source == ColorSelectorSource.Valravan)
            {
                view = inflater.Inflate(Resource.Layout.Dialog_Color_Selector_Valravan, container, true);
            }
            else if (source == ColorSelectorSource.Scout)
            {
                view = inflater.Inflate(Resource.Layout.Dialog_Color_Selector_Scout, container, true);
            }
            
            LinearLayout ll = view.FindViewById<LinearLayout>(Resource.Id.ScrollView_List);
            
            // Only buttons that are direct children of a LinearLayout child of the list get the
            // handler; buttons nested deeper, or placed directly in the list, are not wired.
            for (int i = 0; i < ll.ChildCount; i++)
            {
                Android.Views.View v = ll.GetChildAt(i);
                if (v is LinearLayout)
                {
                    LinearLayout l = v as LinearLayout;
                    for (int j = 0; j < l.ChildCount; j++)
                    {
                        Android.Views.View cv = l.GetChildAt(j);
                        if (cv is Button)
                        {
                            cv.Click += ButtonClick;
                        }
                    }
                }
            }

            return view;
        }

        private void ButtonClick(object sender, EventArgs e)
        {
            // Each swatch button must have a ColorDrawable background, because its colour is read
            // by casting the background.
            int intColor = ((Android.Graphics.Drawables.ColorDrawable)(sender as Button).Background).Color.ToArgb(); ;
            // The ARGB hex has its first two digits, the alpha, dropped: opaque red 0xFFFF0000
            // gives "FFFF0000" and then "#FF0000".
            ColorString = "#" + intColor.ToString("X").Substring(2);

            if (ColorSelected is object)
                ColorSelected();

            Dismiss();
        }
    }
}
