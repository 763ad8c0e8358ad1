/*
 * Packs the layer options passed in (boundary names and types, field and report paths, selections
 * and display flags) into a parcel and rebuilds them from one. WriteToParcel and the Parcel
 * constructor follow one fixed sequence, and each array is preceded by its length so the reader
 * can size the array before ReadStringArray or ReadIntArray fills it. Booleans travel as ints, 1
 * for true and 0 for false. InputObjectCreator is what Android calls, through the exported CREATOR
 * field, to turn a parcel back into this type.
 */
using static Mitevex.Core.BraverixLogger;
using Android.OS;
using Java.Interop;
using static Android.OS.Parcel;

namespace Mitevex.Droid.Activities.Layers
{
    class LayersParcelableInput : Java.Lang.Object, IParcelable
    {
        [ExportField("CREATOR")]
        public static InputObjectCreator InitializeCreator()
        {
            DefaultLogger.Debug("InputObject.InitializeCreator");
            return new InputObjectCreator();
        }

        public string[] Boundaries { get; set; }
        public string[] BoundaryType { get; set; }
        public string[] FieldPaths { get; set; }
        public int[] selectedFieldPathIds { get; set; }
        public int[] selectedPathsIds { get; set; }
        public int selectedMapIndex { get; set; }
        public string selectedImageryId { get; set; }
        public string selectedCoverageId { get; set; }
        public int selectedManagementZoneId { get; set; }
        public int outlineBoundaryIndex { get; set; }
        public bool ShowReportPaths { get; set; }
        public bool ShowZoneLabel { get; set; }
        public bool ShowImagery { get; set; }

        public string[] ReportPaths { get; set; }

        public LayersParcelableInput(Parcel parcel)
        {
            //reads the same order as Wrte from Parcel 
            var stringCount = parcel.ReadInt();
            this.Boundaries = new string[stringCount];
            parcel.ReadStringArray(this.Boundaries);
            stringCount = parcel.ReadInt();
            this.BoundaryType = new string[stringCount];
            parcel.ReadStringArray(this.BoundaryType);
            stringCount = parcel.ReadInt();
            this.FieldPaths = new string[stringCount];
            parcel.ReadStringArray(this.FieldPaths);
            stringCount = parcel.ReadInt();
            this.ReportPaths = new string[stringCount];
            parcel.ReadStringArray(this.ReportPaths);
            // selectedMapIndex sits between ReportPaths and selectedFieldPathIds in both methods,
            // not beside the other selection fields.
            this.selectedMapIndex = parcel.ReadInt();
            stringCount = parcel.ReadInt();
            this.selectedFieldPathIds = new int[stringCount];
            parcel.ReadIntArray(this.selectedFieldPathIds);
            stringCount = parcel.ReadInt();
            this.selectedPathsIds = new int[stringCount];
            parcel.ReadIntArray(this.selectedPathsIds);
            this.selectedImageryId = parcel.ReadString();
            this.selectedCoverageId = parcel.ReadString();
            this.outlineBoundaryIndex = parcel.ReadInt();
            // Any stored value other than 1 reads as false.
            this.ShowReportPaths = parcel.ReadInt() == 1;
            this.ShowZoneLabel = parcel.ReadInt() == 1;
            this.ShowImagery = parcel.ReadInt() == 1;
            this.selectedManagementZoneId = parcel.ReadInt();
        }

        /// <summary>
        /// The arrays stay null here, and WriteToParcel reads each one's Length, so all six must be
        /// assigned before writing; selectedMapIndex starts at -1 rather than 0.
        /// </summary>
        public LayersParcelableInput()
        {
            selectedCoverageId = null;
            selectedImageryId = null;
            selectedMapIndex = -1;
        }

        public int DescribeContents()
        {
            DefaultLogger.Debug("MyParcelable.DescribeContents");
            return 0;
        }

        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags)
        {
            DefaultLogger.Debug("MyParcelable.WriteToParcel");
            // Example: Boundaries = {"A", "B"} writes 2 and then the two strings; the constructor
            // reads 2, allocates a two-slot array and fills it.
            dest.WriteInt(this.Boundaries.Length);
            dest.WriteStringArray(this.Boundaries);
            dest.WriteInt(this.BoundaryType.Length);
            dest.WriteStringArray(this.BoundaryType);
            dest.WriteInt(this.FieldPaths.Length);
            dest.WriteStringArray(this.FieldPaths);
            dest.WriteInt(this.ReportPaths.Length);
            dest.WriteStringArray(this.ReportPaths);
            dest.WriteInt(this.selectedMapIndex);
            dest.WriteInt(this.selectedFieldPathIds.Length);
            dest.WriteIntArray(this.selectedFieldPathIds);
            dest.WriteInt(this.selectedPathsIds.Length);
            dest.WriteIntArray(this.selectedPathsIds);
            dest.WriteString(this.selectedImageryId);
            dest.WriteString(this.selectedCoverageId);
            dest.WriteInt(this.outlineBoundaryIndex);
            dest.WriteInt(this.ShowReportPaths ? 1 : 0);
            dest.WriteInt(this.ShowZoneLabel ? 1 : 0);
            dest.WriteInt(this.ShowImagery ? 1 : 0);
            // Written last, so a new field appended here needs a matching read at the end of the
            // Parcel constructor.
            dest.WriteInt(this.selectedManagementZoneId);
        }
    }

    class InputObjectCreator : Java.Lang.Object, IParcelableCreator
    {
        public Java.Lang.Object CreateFromParcel(Parcel source)
        {
            DefaultLogger.Debug("MyParcelableCreator.CreateFromParcel");
            return new LayersParcelableInput(source);
        }

        public Java.Lang.Object[] NewArray(int size)
        {
            DefaultLogger.Debug("MyParcelableCreator.NewArray");
            return new Java.Lang.Object[size];
        }
    }
}
