/*
 * Carries the layer selections back out: the chosen map overlay index, three id arrays, the
 * imagery and coverage ids, the zone label flag and the management zone id. WriteToParcel and the
 * Parcel constructor share one order, which differs from LayersParcelableInput's. Field path ids
 * come first, then report path ids, then path ids. Each int array is written as its length
 * followed by its values, and LayersParcelableOutputCreator rebuilds the object through the
 * exported CREATOR field.
 */
using static Mitevex.Core.BraverixLogger;
using Android.OS;
using Java.Interop;
using System.Collections.Generic;
using static Android.OS.Parcel;

namespace Mitevex.Droid.Activities.Layers
{
    class LayersParcelableOutput : Java.Lang.Object, IParcelable
    {
        [ExportField("CREATOR")]
        public static LayersParcelableOutputCreator InitializeCreator()
        {
            DefaultLogger.Debug("LayersParcelableOutput.InitializeCreator");
            return new LayersParcelableOutputCreator();
        }
        public int selectedMapOverlayIndex { get; set; }
        public int[] selectedPathsIds { get; set; }
        public int[] selectedFieldPathsIds { get; set; }
        public int[] selectedReportPathsIds { get; set; }
        public string selectedImageryId { get; set; }
        public string selectedCoverageId { get; set; }
        public bool ShowZoneLabel { get; set; }
        public int selectedManagementZoneId { get; set; }

        public LayersParcelableOutput(Parcel parcel)
        {
            selectedMapOverlayIndex = parcel.ReadInt();

            // The count read here sizes the array that ReadIntArray fills next; the same pattern
            // repeats for the next two arrays.
            var stringCount = parcel.ReadInt();
            var pathIds = new int[stringCount];
            selectedFieldPathsIds = pathIds;
            parcel.ReadIntArray(this.selectedFieldPathsIds);

            stringCount = parcel.ReadInt();
            var reportIds = new int[stringCount];
            selectedReportPathsIds = reportIds;
            parcel.ReadIntArray(this.selectedReportPathsIds);

            stringCount = parcel.ReadInt();
            var selectedIds = new int[stringCount];
            selectedPathsIds = selectedIds;
            parcel.ReadIntArray(this.selectedPathsIds);

            selectedImageryId = parcel.ReadString();
            selectedCoverageId = parcel.ReadString();
            ShowZoneLabel = parcel.ReadInt() == 1;
            selectedManagementZoneId = parcel.ReadInt();
        }

        /// <summary>
        /// Sets only the overlay index and the field path ids; selectedPathsIds and
        /// selectedReportPathsIds stay null, so both must be assigned before WriteToParcel, which
        /// reads their Length.
        /// </summary>
        public LayersParcelableOutput(int selectedMapOverlayIndex, int[] selectedPathIds)
        {
            this.selectedMapOverlayIndex = selectedMapOverlayIndex;
            this.selectedFieldPathsIds = selectedPathIds;
        }

        /// <summary>
        /// Empty arrays let WriteToParcel run with no further setup, writing a count of 0 for each
        /// array.
        /// </summary>
        public LayersParcelableOutput()
        {
            selectedImageryId = null;
            selectedCoverageId = null;
            selectedPathsIds = new List<int>().ToArray();
            selectedReportPathsIds = new List<int>().ToArray();
            selectedFieldPathsIds = new List<int>().ToArray();
            selectedManagementZoneId = 0;
        }

        public int DescribeContents()
        {
            DefaultLogger.Debug("MyParcelable.DescribeContents");

            return 0;
        }

        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags)
        {
            DefaultLogger.Debug("MyParcelable.WriteToParcel");
            // The order here must match the Parcel constructor field for field: index, the three
            // counted arrays, the two strings, the flag and the zone id.
            dest.WriteInt(selectedMapOverlayIndex);
            dest.WriteInt(this.selectedFieldPathsIds.Length);
            dest.WriteIntArray(this.selectedFieldPathsIds);
            dest.WriteInt(this.selectedReportPathsIds.Length); 
            dest.WriteIntArray(this.selectedReportPathsIds);
            dest.WriteInt(this.selectedPathsIds.Length);
            dest.WriteIntArray(this.selectedPathsIds);
            dest.WriteString(this.selectedImageryId);
            dest.WriteString(this.selectedCoverageId);
            // True is written as 1, and only a stored 1 reads back as true.
            dest.WriteInt(this.ShowZoneLabel ? 1 : 0);
            dest.WriteInt(this.selectedManagementZoneId);
        }
    }

    class LayersParcelableOutputCreator : Java.Lang.Object, IParcelableCreator
    {
        public Java.Lang.Object CreateFromParcel(Parcel source)
        {
            DefaultLogger.Debug("MyParcelableCreator.CreateFromParcel");
            return new LayersParcelableOutput(source);
        }

        public Java.Lang.Object[] NewArray(int size)
        {
            DefaultLogger.Debug("MyParcelableCreator.NewArray");
            return new Java.Lang.Object[size];
        }
    }
}
