using Android.Graphics;
using Android.Text;
using Mitevex.Core;
using Android.Runtime;
using Java.Lang;
using System;


namespace Mitevex.Droid.Util
{
    ///For Decimal Precision as per User input
    class InputFilterPrecision : Java.Lang.Object, IInputFilter, IDisposable
    {
        private int _precision;
        public InputFilterPrecision(int precision)
        {
            _precision = precision;
        }

        /// <summary>
        /// Returning null accepts the edit and an empty string rejects it. The check splices the
        /// typed text into the existing text, e.g. "12.3" plus "45" at the end makes "12.345", which with
        /// precision 2 is rejected because of its three decimals. A second separator is rejected
        /// too.
        /// </summary>
        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            try
            {
                // Comma and dot both count as decimal separators to allow for locale input. Empty
                // parts are dropped, so a trailing "12." still passes.
                string destText = dest.ToString();
                string[] values = string.Format("{0}{1}{2}", destText.Substring(0, dstart), source.ToString().Substring(start, end - start), destText.Substring(dend)).Split(new char[] { ',', '.' }, StringSplitOptions.RemoveEmptyEntries);
                if (values.Length > 1)
                {
                    if (values[1].Length > _precision || values.Length > 2)
                    {
                        return new Java.Lang.String(string.Empty);
                    }
                }

                return null;
            }
            catch (NumberFormatException e)
            {
                BraverixLogger.DefaultLogger.LogException(e);
            }
            catch (System.Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }

            return new Java.Lang.String(string.Empty);
        }

        private bool IsInRange(int min, int max, int input)
        {
            if (min > max)
            {
                return false;
            }

            if (max <= min)
            {
                return input >= max && !(input > min);
            }
            else
            {
                return input >= min && !(input > max);
            }
        }
    }
}
