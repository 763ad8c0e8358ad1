/*
 * Declares an empty non-public class with no fields, methods or behavior of its own.
 */
using Android.Widget;



namespace Mitevex.Droid.Activities.Adaptors
{
    using Android.App;
    using Android.Content;
    using Android.Views;
    using Mitevex.Core.ViewModel;
    using Util;
    using Android.Graphics;
    using Mitevex.Core;

    class FieldReportSoilAdaptor
    {
    }
}
