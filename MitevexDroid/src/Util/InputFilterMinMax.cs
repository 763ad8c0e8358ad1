using static Mitevex.Core.BraverixLogger;
using Mitevex.Core;
using Android.Text;
using System;
using JavaObject = Java.Lang.Object;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Rejects typed input that would make the field text fall outside the configured range,
    /// except a number still shorter than the minimum, which more digits can bring into it.
    /// </summary>
    class InputFilterMinMax : Java.Lang.Object, Android.Text.IInputFilter
    {
        int _min;
        int _max;

        public InputFilterMinMax(int min, int max)
        {
            _min = min;
            _max = max;
        }

        public Java.Lang.ICharSequence FilterFormatted (Java.Lang.ICharSequence source, int start, int end, Android.Text.ISpanned dest, int dstart, int dend)
        {
            try
            {
                // Tests the text as it would read with the new characters spliced in at dstart..dend.
                var destText = dest.ToString();
                var input = destText.Substring(0, dstart) + source.ToString().Substring(start, end - start) + destText.Substring(dend);
                int length = this._max.ToString().Length;
                // Length cap comes from the digit count of max: with max 100, "1000" is refused
                // before parsing.
                if (input.Length > length)
                {
                    // An empty string tells Android to drop the typed characters.
                    return new Java.Lang.String(string.Empty);
                }

                int parsedInput; 
                // With min 10, the first "5" of "50" is let through.
                if (int.TryParse(input, out parsedInput) && (IsInRange(this._min, this._max, parsedInput) || (parsedInput > 0 && input.Length < this._min.ToString().Length)))
                {
                    // Null accepts the input unchanged.
                    return null;
                }
            }
            catch (Java.Lang.NumberFormatException ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }catch (Exception ex) {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
            return new Java.Lang.String(string.Empty);
        }
        
        private bool IsInRange (int min, int max, int input)
        {
            if (min > max)
                return false;
            if (max <= min)
                return input >= max && input <= min;
            return input >= min && input <= max;
        }

    }
}
