// Stand-in for Xamarin.Forms.Maps.Map (Xamarin.Forms.Maps, not served): a Forms view that keeps its
// map type, pins and the region it was last moved to as data; a renderer draws it.
using System.Collections.Generic;

namespace Xamarin.Forms.Maps
{
    public class Map : View
    {
        public static readonly BindableProperty MapTypeProperty =
            BindableProperty.Create(nameof(MapType), typeof(MapType), typeof(Map), MapType.Street);

        public static readonly BindableProperty IsShowingUserProperty =
            BindableProperty.Create(nameof(IsShowingUser), typeof(bool), typeof(Map), false);

        public Map()
        {
        }

        public Map(MapSpan region)
        {
            LastMoveToRegion = region;
        }

        public MapType MapType
        {
            get { return (MapType)GetValue(MapTypeProperty); }
            set { SetValue(MapTypeProperty, value); }
        }

        public bool IsShowingUser
        {
            get { return (bool)GetValue(IsShowingUserProperty); }
            set { SetValue(IsShowingUserProperty, value); }
        }

        public IList<Pin> Pins { get; } = new List<Pin>();

        /// <summary>The region last asked for with MoveToRegion.</summary>
        public MapSpan LastMoveToRegion { get; private set; }

        public void MoveToRegion(MapSpan mapSpan)
        {
            LastMoveToRegion = mapSpan;
            OnPropertyChanged(nameof(LastMoveToRegion));
        }
    }
}
