/*
 * Looks up an Android string resource whose name equals the given text and returns its localized
 * value. If no such resource exists, it returns the text unchanged.
 */
using System.Text;
using Mitevex;
using Mitevex.Core;
using Android.Content;
using Android.Net;
using Android.Widget;
using Xamarin.Forms;

namespace Mitevex.Droid
{
	public class TranslateService : ITranslateService
	{
		public TranslateService()
		{
		}
		
		public string Translate(string baseString)
		{
			int resId = Forms.Context.Resources.GetIdentifier(baseString, "string", Forms.Context.PackageName);
			if(resId != 0)
			     return Forms.Context.Resources.GetString(resId);
			else 
				return baseString;
		}
	}
}
