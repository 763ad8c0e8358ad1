using System;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Xamarin.Forms.Maps;

namespace Braverix.CoreUi
{
	/// <summary>
	/// The premium weather polygons were drawn (or none could be had: Polygons null), with the
	/// region they cover.
	/// </summary>
	public class WeatherPolygonsUpdatedEventArgs : EventArgs
	{
		public List<PremiumWeatherViewModel.Polygon> Polygons { get; set; }
		public MapSpan WeatherBounds { get; set; }

		public WeatherPolygonsUpdatedEventArgs(List<PremiumWeatherViewModel.Polygon> polygons, MapSpan weatherBounds)
		{
			Polygons = polygons;
			WeatherBounds = weatherBounds;
		}
	}


	public interface IWeatherPolygonsUpdated
	{
		void OnWeatherPolygonsUpdatedHandler(List<PremiumWeatherViewModel.Polygon> polygons, MapSpan weatherBounds);
	}
}
