/*
 * Shows hourly weather conditions in an expandable list with one group per day. Incoming
 * conditions are appended to a flat list, and every AddRange regroups them by DayDate into a
 * dictionary and tells the list to redraw. Group and child positions are resolved by walking that
 * dictionary in its enumeration order. Day headers and hourly rows inflate the same item layout
 * and share one ViewHolder type, which switches between a banner (sunrise, sunset or date) and an
 * hourly data row by condition type. Unit choices come from the session account settings fetched
 * in the constructor.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using static Mitevex.Core.ViewModel.PremiumWeatherViewModel;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Android.Graphics.Drawables;
using AndroidX.Core.Content;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class FieldWeatherAdapter : BaseExpandableListAdapter
    {
        Activity context;
        private List<PremiumWeatherHourlyCondition> weatherData;
        /// <summary>
        /// Rebuilt from weatherData on each AddRange. Keys are DayDate values, and each value holds
        /// that day's conditions in the order they were added. Group positions index into this
        /// dictionary's enumeration order.
        /// </summary>
        private Dictionary<DateTime, List<PremiumWeatherHourlyCondition>> groupedWeatherData;
        public string FontToUse = "OpenSans-Regular.ttf";

        private AccountSettingsViewModel accountSettings = null;
        private bool isReadOnly;

        public FieldWeatherAdapter(Activity context, List<PremiumWeatherHourlyCondition> weatherData, AccessType accessType)
        {
            this.context = context;
            this.weatherData = new List<PremiumWeatherHourlyCondition>();
            this.AddRange(weatherData);
            // Child rows read their temperature, speed and volume unit flags from this object each
            // time they are bound.
            accountSettings = ViewModelBag.GetSessionAccountSettings();


            if (accessType != AccessType.View)
            {
                isReadOnly = false;
            }
        }

        /// <summary>
        /// Temperature magnitude in °C at which the temperature bar is full. The ViewHolder uses it
        /// to scale that bar.
        /// </summary>
        public const int MAX_TEMP = 40;
        public const int MIN_TEMP = 0;
        /// <summary>
        /// Appends rather than replaces: the new conditions join the existing ones and the whole
        /// grouping is recomputed over all of them. Conditions that share a DayDate with an earlier
        /// batch land in the same group. NotifyDataSetChanged makes the list query group and child
        /// counts again.
        /// </summary>
        public void AddRange(List<PremiumWeatherHourlyCondition> newConditions)
        {
            weatherData.AddRange(newConditions);
            groupedWeatherData = weatherData.GroupBy(x => x.DayDate)
                                          .ToDictionary(x => x.Key, v => v.ToList());
            this.NotifyDataSetChanged();
        }

        public override
        bool AreAllItemsEnabled()
        { return true; }
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // The id is the hash of the condition's Date string rather than its position, so the
            // id follows the data when AddRange shifts positions.
            return groupedWeatherData.Skip(groupPosition).First().Value[childPosition].Date.GetHashCode();
        }

        public override int GetChildrenCount(int groupPosition)
        {
            // Skip(n).First() walks the dictionary to its nth entry on every call, so lookup cost
            // grows with the group position. A position at or past GroupCount throws from First.
            return groupedWeatherData.Skip(groupPosition).First().Value.Count;
        }

        public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            var item = groupedWeatherData.Skip(groupPosition).First().Value[childPosition];
            ViewHolder view = null;
            // Only a freshly inflated view gets a new holder. Recycled views carry theirs in Tag,
            // so Initialize (finding subviews and applying the font) runs once per view.
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.fieldweather_item, null);
                view = new ViewHolder();
                view.Initialize(convertView, this.FontToUse);
                convertView.Tag = view;

                if (isReadOnly)
                {
                    ActivityHelper.SetViewForReadOnly(convertView.FindViewById<LinearLayout>(Resource.Id.WeatherDay));
                }

            }
            view = (ViewHolder)convertView.Tag;
            // A null metric setting counts as false, which makes Bind show Fahrenheit, mph and
            // inches.
            view.Bind(item, context, accountSettings.TemperatureMetric.GetValueOrDefault(false), accountSettings.SpeedMetric.GetValueOrDefault(false), accountSettings.VolumeMetric.GetValueOrDefault(false), item.isDayTime);

            return convertView;
        }

        public override int GroupCount
        {
            get
            {
                return groupedWeatherData.Count;
            }
        }

        public override bool HasStableIds
        {
            get
            {
                return true;
            }
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            // Hash of the group's DayDate key, so a day keeps its id when AddRange regroups the
            // data.
            return groupedWeatherData.Skip(groupPosition).First().Key.GetHashCode();
        }

        public override Android.Views.View GetGroupView(int groupPosition, bool isExpanded, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            var date = groupedWeatherData.Skip(groupPosition).First().Key;

            ViewHolder view = null;
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.fieldweather_item, null);
                view = new ViewHolder();
                view.Initialize(convertView, this.FontToUse);
                convertView.Tag = view;
            }
            view = (ViewHolder)convertView.Tag;
            // The header row reuses the condition view holder with a synthetic DateChanged-typed item
            // whose Date string carries the formatted day label.
            var pwhc = new PremiumWeatherHourlyCondition() { Type = PremiumWeatherHourlyConditionType.DateChanged, Date = date.ToString("ddd, MMM. dd", CultureInfo.CurrentCulture) };
            // The two-argument Bind passes false for every unit and daylight flag. The DateChanged
            // branch does not read them.
            view.Bind(pwhc, context);

            return convertView;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return false;
        }

        /// <summary>
        /// Caches the subviews of one fieldweather_item view and is stored in that view's Tag.
        /// Because a recycled holder can be rebound from a header to an hourly row and back, every
        /// branch of Bind sets the visibility of both sections.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            private LinearLayout llWeatherData;
            private LinearLayout llSunriseSunsetData;
            private TextView txtTime;
            private TextView txtTemp;
            private TextView txtPop;
            private TextView txtPrecipitation;
            private TextView txtWindSpeed;
            private TextView txtSunriseSunset;
            private TextView txtWindDirection;
            private ImageView ivCondition;

            private WeatherGraph weatherTempPercentage;
            private WeatherGraph weatherPopPercentage;

            /// <summary>
            /// Combined liquid and solid precipitation, in millimetres, at which the precipitation
            /// bar reads full. For example, 2 mm liquid plus 2 mm solid gives 4 / 8 = 0.5.
            /// </summary>
            private const int MAX_PRECIPITATION = 8;
            

            public void Initialize(Android.Views.View view, string fontToUse)
            {
                llWeatherData = view.FindViewById<LinearLayout>(Resource.Id.llWeatherData);
                llSunriseSunsetData = view.FindViewById<LinearLayout>(Resource.Id.llSunriseSunsetData);
                txtTime = view.FindViewById<TextView>(Resource.Id.txtTime);
                txtTime.SetFont(fontToUse);
                txtTemp = view.FindViewById<TextView>(Resource.Id.txtTemp);
                txtTemp.SetFont(fontToUse);
                txtPop = view.FindViewById<TextView>(Resource.Id.txtPop);
                txtPop.SetFont(fontToUse);
                txtPrecipitation = view.FindViewById<TextView>(Resource.Id.txtPrecipitation);
                txtPrecipitation.SetFont(fontToUse);
                txtWindSpeed = view.FindViewById<TextView>(Resource.Id.txtWindSpeed);
                txtWindSpeed.SetFont(fontToUse);
                ivCondition = view.FindViewById<ImageView>(Resource.Id.ivCondition);
                txtSunriseSunset = view.FindViewById<TextView>(Resource.Id.txtSunriseSunset);
                txtSunriseSunset.SetFont(fontToUse);
                txtWindDirection = view.FindViewById<TextView>(Resource.Id.txtWindDirection);

               
                
                weatherTempPercentage = view.FindViewById<WeatherGraph>(Resource.Id.weatherTempPercentage);
                weatherPopPercentage = view.FindViewById<WeatherGraph>(Resource.Id.weatherPopPercentage);

                // The precipitation graph's colour is fixed once here. The temperature graph gets
                // its colour on each Bind instead, because that colour depends on the sign of the
                // temperature.
                weatherPopPercentage.PercentColor = new Color(ContextCompat.GetColor(view.Context, Resource.Color.icon_secondary));
            }

            public void Bind(PremiumWeatherHourlyCondition item, Activity context)
            {
                this.Bind(item, context, false, false, false, false);
            }

            /// <summary>
            /// When true, tempUnit, speedUnit and volumeUnit select metric text; when false they
            /// select imperial. isDayLightTime picks the row background and the day or night icon.
            /// Only the Hour branch reads any of these flags.
            /// </summary>
            public void Bind(PremiumWeatherHourlyCondition item, Activity context, bool tempUnit, bool speedUnit, bool volumeUnit, bool isDayLightTime)
            {
                switch (item.Type)
                {
                    case PremiumWeatherHourlyConditionType.Sunrise:

                        llSunriseSunsetData.Visibility = ViewStates.Visible;
                        llWeatherData.Visibility = ViewStates.Gone;
                        // Sunrise and Sunset rows append the condition's Date text to a localised
                        // label on a transparent background. The date header below instead uses a
                        // bordered colour and left alignment.
                        txtSunriseSunset.Text = llWeatherData.Context.GetString(Resource.String.sunrise) + " " + item.Date;
                        llSunriseSunsetData.SetBackgroundColor(Color.Transparent);
                        txtSunriseSunset.SetTextColor(new Color(ContextCompat.GetColor(llSunriseSunsetData.Context, Resource.Color.grey4)));
                        txtSunriseSunset.Gravity = Android.Views.GravityFlags.Center;


                        break;
                    case PremiumWeatherHourlyConditionType.Sunset:

                        llSunriseSunsetData.Visibility = ViewStates.Visible;
                        llWeatherData.Visibility = ViewStates.Gone;
                        txtSunriseSunset.Text = llWeatherData.Context.GetString(Resource.String.sunset) + " " + item.Date;
                        llSunriseSunsetData.SetBackgroundColor(Color.Transparent);
                        txtSunriseSunset.SetTextColor(new Color(ContextCompat.GetColor(llSunriseSunsetData.Context, Resource.Color.grey4)));
                        txtSunriseSunset.Gravity = Android.Views.GravityFlags.Center;
                        break;
                    case PremiumWeatherHourlyConditionType.DateChanged:
                        llSunriseSunsetData.Visibility = ViewStates.Visible;
                        llWeatherData.Visibility = ViewStates.Gone;
                        txtSunriseSunset.Text = item.Date;
                        llSunriseSunsetData.SetBackgroundColor(new Color(ContextCompat.GetColor(llSunriseSunsetData.Context, Resource.Color.card_border)));
                        txtSunriseSunset.SetTextColor(new Color(ContextCompat.GetColor(llSunriseSunsetData.Context, Resource.Color.dark_gray)));
                        txtSunriseSunset.Gravity = Android.Views.GravityFlags.Left | Android.Views.GravityFlags.CenterVertical;

                        break;
                     case PremiumWeatherHourlyConditionType.Hour:
                        llWeatherData.Visibility = ViewStates.Visible;
                        llSunriseSunsetData.Visibility = ViewStates.Gone;
                        // Night hours get the section background colour, while daylight hours stay
                        // transparent.
                        llWeatherData.SetBackgroundColor(isDayLightTime? Color.Transparent : new Color(ContextCompat.GetColor(llWeatherData.Context, Resource.Color.section_background)));

                        // Date must match "MM/dd/yyyy HH:mm:ss" exactly; ParseExact throws
                        // FormatException for any other shape.
                        var startDate = DateTime.ParseExact(item.Date, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        // The parsed time is shifted by timeOffSet hours, then shown on a 12-hour
                        // clock with the AM/PM marker. For example, 18:00:00 with an offset of -2
                        // shows "04 PM".
                        txtTime.Text = startDate.AddHours(item.timeOffSet).ToString("hh tt");
                        if (tempUnit)
                        {
                            txtTemp.Text = item.temp_C + "°";
                        }
                        else
                        {
                            txtTemp.Text = item.temp_F + "°";
                        }

                        double tempC = 0;
                        int windDirInt = 0;
                        // The bar always scales from temp_C, whichever unit the text shows. When
                        // temp_C does not parse as a double, the bar is not updated in this call.
                        if (double.TryParse(item.temp_C, out tempC))
                        {
                            double percent = 0;
                            // Magnitudes above MAX_TEMP give a full bar; smaller ones scale
                            // linearly. For example, -10 °C gives 10 / 40 = 0.25 in the cold
                            // colour, and 52 °C gives 1 in the hot colour.
                            if (Math.Abs(tempC) > MAX_TEMP)
                            {
                                percent = 1;
                            }
                            else
                            {
                                percent = Math.Abs(tempC) / MAX_TEMP;
                            }

                            

                            // Zero counts as hot; only negative temperatures use the cold colour.
                            Color color = new Color(ContextCompat.GetColor( llWeatherData.Context, tempC >= 0 ?  Resource.Color.temp_hot : Resource.Color.temp_cold));
                            weatherTempPercentage.SetValue(percent, color);

                        }

                        txtPop.Text = item.probOfPrecip + "%";


                        
                        
                        
                        if (volumeUnit)
                        {
                            // Shows the sum of the liquid and solid amounts in the chosen unit.
                            // Metric uses the mm string resource as the suffix, and imperial uses
                            // the inch sum followed by a double quote.
                            txtPrecipitation.Text = String.Format("{0}{1}", (item.precipitationLiquidMm + item.precipitationSolidMm), context.GetString(Resource.String.mm));
                        }
                        else
                        {
                            txtPrecipitation.Text = String.Format("{0}\"", (item.precipitationLiquidIn + item.precipitationSolidIn));
                        }


                      

                        // The bar always uses the millimetre sums, whatever unit the text above
                        // shows.
                        weatherPopPercentage.Percent = (double)((item.precipitationLiquidMm + item.precipitationSolidMm) / MAX_PRECIPITATION);


                        if (speedUnit)
                        {
                            txtWindSpeed.Text = item.windSpeedKmph + llWeatherData.Context.GetString(Resource.String.kph);
                        }
                        else
                        {
                            txtWindSpeed.Text = item.windSpeedMiles + llWeatherData.Context.GetString(Resource.String.mph);
                        }





                        // A numeric windDirDegrees rotates the direction text directly. Otherwise
                        // WindDirectionUtil converts the compass name in windDirection to a
                        // rotation.
                        if (int.TryParse(item.windDirDegrees, out windDirInt))
                        {
                            txtWindDirection.Rotation = windDirInt;
                        }
                        else
                        {
                            txtWindDirection.Rotation = (float)WindDirectionUtil.GetWindImageDegreeByWindDirection(item.windDirection);
                        }





                        // When imageCode is null or empty, the icon view keeps whatever image it
                        // already shows.
                        if(!string.IsNullOrEmpty(item.imageCode))
                        {
                            // Builds a drawable name from a prefix plus the image code: "w" for
                            // daylight and "wn" at night. GetIdentifier returns 0 when no resource
                            // matches, so a missing night icon falls back to the day icon with the
                            // same code.
                            var imageId = context.Resources.GetIdentifier("drawable/" +( isDayLightTime ? "w" : "wn")+ item.imageCode, "id", context.PackageName);
                            if (imageId == 0)
                            {
                                imageId = context.Resources.GetIdentifier("drawable/w" + item.imageCode, "id", context.PackageName);
                            }

                            ivCondition.SetImageResource(imageId);
                    }
                            
                        break;
                }
            }

            


        }
    }
}
