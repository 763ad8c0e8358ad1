/*
 * Provides a token-entry field for picking contacts, where each chosen entry is drawn as a row
 * with a name and either a coloured initial or a rounded picture. Typed text that does not match a
 * contact becomes a plain string token, and GetViewForObject turns either a BrireBexDisplayView or
 * such a string into the row view. The picture logic matches the list adapter's row binding: an
 * initial by default, a placeholder for a blank name, and a stored file when one is found.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Linq;
using TokenAutoComplete;
using Square.Picasso;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using AndroidX.Core.Content;
using Java.Lang;

namespace Mitevex.Droid.Activities.CRMNotes
{
    public class CustomAutoCompleteTextView : TokenCompleteTextView
    {
        /// <summary>
        /// Kept from whichever constructor ran, and used for inflating token views and reading
        /// drawables.
        /// </summary>
        Context mContext;
        public CustomAutoCompleteTextView(Context context) : base(context)
        {
            mContext = context;
        }

        public CustomAutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            mContext = context;
        }

        public CustomAutoCompleteTextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            mContext = context;
        }

        protected override Object DefaultObject(string completionText)
        {
                // Free text becomes the token object itself, as a string converted to a Java
                // object.
                return completionText;
        }


        protected override View GetViewForObject(Object obj)
        {
            LayoutInflater l = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
            // Inflates against the parent to get its layout parameters but does not attach the
            // view, leaving its placement to the token base class.
            View view = l.Inflate(Resource.Layout.CRMAssigneedListRow, (ViewGroup)Parent, false);
            BrireBexDisplayView vm = null;
            // String tokens from DefaultObject get a display wrapper with no picture and an id of
            // -1.
            if (!(obj is BrireBexDisplayView))
            {
                vm = new BrireBexDisplayView((string)obj, null, -1);
            }
            else
            {
                vm = (BrireBexDisplayView)obj;
            }

            var ivContactPic = view.FindViewById<ImageView>(Resource.Id.ivAssigneeContact);
            var txtContactPic = view.FindViewById<TextView>(Resource.Id.txtContactPic);
            // The name view is a CustomTextView, so a selected token shows a check mark beside the
            // name.
            var tvAssigneeName = view.FindViewById<CustomTextView>(Resource.Id.tvAssigneeName);

            tvAssigneeName.Text = vm.getName();
            var firstName = vm.getName();
            var picture = vm.getPicture();

            // 60dp in pixels, using this view's own Resources.
            int intDim = AndroidUtility.ConvertDpToPixels(Resources, 60);
            var folder = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts/";

            txtContactPic.Visibility = ViewStates.Visible;
            ivContactPic.Visibility = ViewStates.Gone;

            // As in the adapter, "ann lee" shows "A" on a colour derived from the name, and a
            // blank name falls back to the placeholder icon.
            if (firstName != null && !firstName.Trim().Equals(""))
            {
                txtContactPic.Text = firstName.ToUpper().First().ToString();
                ((GradientDrawable)txtContactPic.Background).SetColor((int)BitmapUtils.GenerateRandomColor(mContext, firstName));
            }
            else
            {
                txtContactPic.Visibility = ViewStates.Gone;
                ivContactPic.Visibility = ViewStates.Visible;

                Picasso.With(mContext).Load(Resource.Mipmap.ic_profile_placeholder_mbl).Into(ivContactPic);
                Bitmap img = ((BitmapDrawable)mContext.GetDrawable(Resource.Mipmap.ic_profile_placeholder_mbl)).Bitmap;
                if (img != null)
                {
                    img = BitmapUtils.GetRoundedCornerBitmap(img, intDim, intDim);
                    if (img != null)
                    {
                        ivContactPic.SetImageBitmap(img);
                    }
                }
            }
            // Only a file in the contacts folder whose name equals picture exactly replaces the
            // initial or placeholder, and only when decoding and rounding both return a bitmap.
            if (picture != null)
            {
                if (MobileFileManager.DirExists(folder))
                {
                    var directoryInfo = new System.IO.DirectoryInfo(folder);

                    foreach (var file in directoryInfo.GetFiles())
                    {
                        if (picture == file.Name)
                        {
                            Bitmap img = BitmapUtils.DecodeSampledBitmapFromFile(folder + "/" + file.Name, intDim, intDim);
                            if (img != null)
                            {
                                img = BitmapUtils.GetRoundedCornerBitmap(img, intDim, intDim);
                                if (img != null)
                                {
                                    ivContactPic.Visibility = ViewStates.Visible;
                                    txtContactPic.Visibility = ViewStates.Gone;
                                    ivContactPic.SetImageBitmap(img);
                                }
                            }
                        }
                    }
                }
            }
            return view;
        }
    }
}
