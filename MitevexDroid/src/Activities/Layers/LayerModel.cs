/*
 * Carries a layer's id, optional zone id, name and type across Android parcels. WriteToParcel and
 * the Parcel constructor must keep the same field order: Id, ZoneId, Name, Type. PolygonGroup is
 * not written, so it is absent on any instance rebuilt from a parcel.
 */
using Android.OS;
using static Mitevex.Core.BraverixLogger;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Layers
{
    public class LayerModel : Java.Lang.Object, IParcelable
    {

        /// <summary>
        /// Exported as the static CREATOR field that Android looks up to rebuild LayerModel
        /// instances from a parcel.
        /// </summary>
        [Java.Interop.ExportField("CREATOR")]
        public static LayerModelCreator InitializeCreator()
        {
            DefaultLogger.Debug("LayerModel.InitializeCreator");
            return new LayerModelCreator();
        }

        public int Id { get; set; }

        public int? ZoneId { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }

        public PolygonGroup PolygonGroup { get; set; }

        public LayerModel(Parcel source)
        {
            this.Id = source.ReadInt();
            // A null ZoneId comes back as 0, because WriteToParcel stores GetValueOrDefault() and
            // this reads a plain int.
            this.ZoneId = source.ReadInt();
            this.Name = source.ReadString();
            this.Type = source.ReadString();

        }

        public LayerModel()
        {
        }

        public int DescribeContents()
        {
            return 0;
        }

        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags)
        {
            dest.WriteInt(this.Id);
            dest.WriteInt(this.ZoneId.GetValueOrDefault());
            dest.WriteString(this.Name);
            // A null Type is written as an empty string and so comes back empty, not null; Name is
            // written as it is.
            dest.WriteString(this.Type ?? "");
        }

        public class LayerModelCreator: Java.Lang.Object, Android.OS.IParcelableCreator
        {
            public Java.Lang.Object CreateFromParcel(Parcel source)
            {
                return new LayerModel(source);
            }

            public Java.Lang.Object[] NewArray(int size)
            {
                return new Java.Lang.Object[size];
            }
        }
    }
}
