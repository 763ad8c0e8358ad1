/*
 * Supplies the rows of a daily weather forecast list. GetView reuses a recycled row where one is
 * offered and otherwise inflates a row and builds its ViewHolder. The holder's Bind then fills in
 * the date, the high and low temperatures, humidity, precipitation chance and amount, wind speed,
 * a rotated wind-direction marker and a condition icon. The units come from the session account
 * settings, which are read once when the adapter is built. A metric flag that is true selects
 * Celsius, millimetres or km/h. A false or null flag selects Fahrenheit, inches or mph.
 */
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using Android.Graphics;
using Java.Lang;
using Mitevex.Droid.Util;
using Mitevex.Core.Util;
using System;
using Braverix.CoreUi;
using Android.Graphics.Drawables;
namespace Mitevex.Droid.Activities.Adaptors
{
    public class FarmWeatherAdapter : BaseAdapter<PremiumWeatherViewModel.ForecastOption>
    {
        private Activity context;
        private List<PremiumWeatherViewModel.ForecastOption> weatherData;
        public string FontToUse;
        private Core.ViewModel.AccountSettingsViewModel accountSettings;
        public FarmWeatherAdapter(Activity context, List<PremiumWeatherViewModel.ForecastOption> weatherData)
        {
            this.FontToUse = "OpenSans-Regular.ttf";
            this.context = context;
            this.weatherData = weatherData;
            // The settings are captured here and kept for the adapter's lifetime, so a later
            // change to the session settings is not shown until a new adapter is built.
            accountSettings = ViewModelBag.GetSessionAccountSettings();
        }

        public override long GetItemId(int position)
        {
            return 0;
        }

        public override PremiumWeatherViewModel.ForecastOption this[int position]
        {
            get { return weatherData[position]; }
        }

        public override bool AreAllItemsEnabled()
        {
            return true;
        }

        public override bool IsEnabled(int position)
        {
            return true;
        }

        public override int Count
        {
            get { return weatherData.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var pft = weatherData[position];
            ViewHolder holder;
            var view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.FarmWeatherItemView, null);
                holder = new ViewHolder();
                // The font is applied once per inflated row; later rebinds only change the text.
                holder.Initialize(view, FontToUse);
                view.Tag = holder;
            }
            holder = (ViewHolder)view.Tag;
            holder.Bind(pft, this.context, this.accountSettings);

            return view;
        }
        class ViewHolder : Java.Lang.Object
        {
            LinearLayout llWeatherData;
            TextView txtTime;
            TextView txtTemp;
            TextView txtHumidity;
            TextView txtPop;
            TextView txtWindSpeed;
            TextView txtWindDirection;
            TextView txtPrecipitation;
            ImageView ivCondition;
            

            public void Initialize(View view, string fontToUse)
            {
                llWeatherData = view.FindViewById<LinearLayout>(Resource.Id.llWeatherData);

                txtTime = view.FindViewById<TextView>(Resource.Id.txtTime);
                ActivityHelper.SetFont(txtTime, fontToUse);
                // The date text contains a line break, so the view must allow two lines for both
                // parts to show.
                txtTime.SetSingleLine(false);
                txtTime.SetLines(2);
                txtTemp = view.FindViewById<TextView>(Resource.Id.txtTemp);
                ActivityHelper.SetFont(txtTemp, fontToUse);
                txtHumidity = view.FindViewById<TextView>(Resource.Id.txtHumidity);
                ActivityHelper.SetFont(txtHumidity, fontToUse);
                txtPop = view.FindViewById<TextView>(Resource.Id.txtPop);
                ActivityHelper.SetFont(txtPop, fontToUse);
                txtPrecipitation = view.FindViewById<TextView>(Resource.Id.txtPrecipitation);
                ActivityHelper.SetFont(txtPrecipitation, fontToUse);
                txtWindSpeed = view.FindViewById<TextView>(Resource.Id.txtWindSpeed);
                ActivityHelper.SetFont(txtWindSpeed, fontToUse);
                ivCondition = view.FindViewById<ImageView>(Resource.Id.ivCondition);
                txtWindDirection = view.FindViewById<TextView>(Resource.Id.txtWindDirection);
            }

            public void Bind(PremiumWeatherViewModel.ForecastOption item, Context context, AccountSettingsViewModel accountSettings)
            {
                // Day abbreviation over month and day, e.g. a forecast for 5 March renders as
                // "Tue" above "Mar. 05" in an English culture; the names follow the current
                // culture.
                this.txtTime.Text = item.date.ToString("ddd\nMMM. dd");
                // Only a true TemperatureMetric selects Celsius. For example, a max of 24 and a
                // min of 12 render as "24 / 12°C"; a null flag falls to the Fahrenheit values.
                this.txtTemp.Text = accountSettings.TemperatureMetric == true ? item.max_temp_C + " / " + item.min_temp_C + "°C" 
                    : item.max_temp_F + " / " + item.min_temp_F + "°F";

                this.txtHumidity.Text = string.Format("{0}%",item.humidity);
                this.txtPop.Text = string.Format("{0}%",item.probOfPrecip);
                // Metric precipitation is the millimetre value followed by the localized mm
                // string. Otherwise it is the inch value followed by a double-quote mark, e.g.
                // 0.13".
                this.txtPrecipitation.Text = accountSettings.VolumeMetric == true ? string.Format("{0}{1}",item.precipitationMm, context.GetString(Resource.String.mm))
                    : string.Format("{0}\"",item.precipitationIn);
                // The speed and its unit are joined with no space, so the localized kmh/mph
                // resources supply any spacing.
                this.txtWindSpeed.Text = accountSettings.SpeedMetric == true ? item.windSpeedKmph + context.GetString(Resource.String.kmh)
                    : item.windSpeedMiles + context.GetString(Resource.String.mph);
                // The whole direction text view is rotated by the angle WindDirectionUtil derives
                // from the 16-point compass direction, so its glyph acts as an arrow.
                this.txtWindDirection.Rotation = WindDirectionUtil.GetWindImageDegreeByWindDirection(item.windDir16Point);
                if(!string.IsNullOrEmpty(item.weatherCode))
                {
                    // The drawable is looked up by name at run time: "w" plus the weather code,
                    // e.g. code "113" looks for a drawable named w113.
                    int resourceId = context.Resources.GetIdentifier("drawable/w" + item.weatherCode, "id", context.PackageName);
                    ivCondition.SetImageResource(resourceId);
                
                }
            }
        }
    }
}
