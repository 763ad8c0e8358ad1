// Stand-in for Android.OS.Bundle and the parcel types of Mono.Android (stubs/Android): a map of
// named values that intents, fragments and saved state carry.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object, IParcelable
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        public Bundle() { }
        public Bundle(Bundle b) { if (b != null) foreach (var kv in b.Values) Values[kv.Key] = kv.Value; }
        /// <summary>
        /// The capacity argument is ignored and nothing is presized, which has no effect on what
        /// the bundle holds.
        /// </summary>
        public Bundle(int capacity) { }
        /// <summary>
        /// Returns a new, writable bundle on every call, unlike Android, whose Bundle.EMPTY is one
        /// shared instance.
        /// </summary>
        public static Bundle Empty => new Bundle();

        internal void Put(string key, object value) { lock (Values) Values[key] = value; }
        internal object Raw(string key) { lock (Values) return key != null && Values.TryGetValue(key, out var v) ? v : null; }
        T Get<T>(string key, T def) { var v = Raw(key); return v is T t ? t : def; }

        public bool IsEmpty => Values.Count == 0;
        public int Size() => Values.Count;
        public bool ContainsKey(string key) { lock (Values) return key != null && Values.ContainsKey(key); }
        public ICollection<string> KeySet() { lock (Values) return Values.Keys.ToList(); }
        public void Remove(string key) { lock (Values) Values.Remove(key); }
        public void Clear() { lock (Values) Values.Clear(); }
        public void PutAll(Bundle b) { if (b != null) foreach (var kv in b.Values) Put(kv.Key, kv.Value); }
        public Java.Lang.Object Get(string key) => Java.Lang.Object.FromNet(Raw(key));

        public void PutString(string key, string value) => Put(key, value);
        public void PutInt(string key, int value) => Put(key, value);
        public void PutLong(string key, long value) => Put(key, value);
        public void PutBoolean(string key, bool value) => Put(key, value);
        public void PutDouble(string key, double value) => Put(key, value);
        public void PutFloat(string key, float value) => Put(key, value);
        public void PutShort(string key, short value) => Put(key, value);
        public void PutChar(string key, char value) => Put(key, value);
        public void PutByte(string key, sbyte value) => Put(key, value);
        /// <summary>
        /// Only the text is kept, so spans or a custom ICharSequence are lost, and GetCharSequence
        /// hands back a new Java.Lang.String.
        /// </summary>
        public void PutCharSequence(string key, Java.Lang.ICharSequence value) => Put(key, value?.ToString());
        public void PutStringArray(string key, string[] value) => Put(key, value);
        public void PutIntArray(string key, int[] value) => Put(key, value);
        public void PutLongArray(string key, long[] value) => Put(key, value);
        public void PutDoubleArray(string key, double[] value) => Put(key, value);
        public void PutBooleanArray(string key, bool[] value) => Put(key, value);
        public void PutByteArray(string key, byte[] value) => Put(key, value);
        public void PutStringArrayList(string key, IList<string> value) => Put(key, value?.ToList());
        public void PutIntegerArrayList(string key, IList<Java.Lang.Integer> value) => Put(key, value?.Select(i => i.IntValue()).ToList());
        public void PutParcelable(string key, IParcelable value) => Put(key, value);
        public void PutParcelableArray(string key, IParcelable[] value) => Put(key, value);
        public void PutParcelableArrayList(string key, IList<IParcelable> value) => Put(key, value?.ToList());
        public void PutSerializable(string key, Java.IO.ISerializable value) => Put(key, value);
        public void PutBundle(string key, Bundle value) => Put(key, value);

        /// <summary>
        /// Any stored value comes back through ToString, so a key holding an int yields its digits;
        /// Android's getString gives null when the value under the key is not a String.
        /// </summary>
        public string GetString(string key) => Raw(key)?.ToString();
        public string GetString(string key, string defaultValue) => Raw(key)?.ToString() ?? defaultValue;
        public int GetInt(string key) => GetInt(key, 0);
        public int GetInt(string key, int def) => Raw(key) is int i ? i : def;
        public long GetLong(string key) => GetLong(key, 0);
        public long GetLong(string key, long def) { var v = Raw(key); return v is long l ? l : def; }
        public bool GetBoolean(string key) => GetBoolean(key, false);
        public bool GetBoolean(string key, bool def) => Raw(key) is bool b ? b : def;
        public double GetDouble(string key) => GetDouble(key, 0);
        public double GetDouble(string key, double def) => Raw(key) is double d ? d : def;
        public float GetFloat(string key) => GetFloat(key, 0);
        public float GetFloat(string key, float def) => Raw(key) is float f ? f : def;
        public short GetShort(string key) => Get<short>(key, 0);
        public char GetChar(string key) => Get<char>(key, '\0');
        public Java.Lang.ICharSequence GetCharSequence(string key) { var s = GetString(key); return s == null ? null : new Java.Lang.String(s); }
        public string[] GetStringArray(string key) => Raw(key) as string[];
        public int[] GetIntArray(string key) => Raw(key) as int[];
        public long[] GetLongArray(string key) => Raw(key) as long[];
        public double[] GetDoubleArray(string key) => Raw(key) as double[];
        public bool[] GetBooleanArray(string key) => Raw(key) as bool[];
        public byte[] GetByteArray(string key) => Raw(key) as byte[];
        public IList<string> GetStringArrayList(string key) => (Raw(key) as IEnumerable<string>)?.ToList();
        public IList<Java.Lang.Integer> GetIntegerArrayList(string key) => (Raw(key) as IEnumerable<int>)?.Select(i => new Java.Lang.Integer(i)).ToList();
        public Java.Lang.Object GetParcelable(string key) => Raw(key) as Java.Lang.Object;
        public IParcelable[] GetParcelableArray(string key) => Raw(key) as IParcelable[];
        public IList<IParcelable> GetParcelableArrayList(string key) => (Raw(key) as IEnumerable<IParcelable>)?.ToList();
        public Java.IO.ISerializable GetSerializable(string key) => Raw(key) as Java.IO.ISerializable;
        public Bundle GetBundle(string key) => Raw(key) as Bundle;

        public int DescribeContents() => 0;
        /// <summary>
        /// The bundle object itself is appended as one value and nothing is flattened, so reading
        /// it back gives the same instance, not a copy as Android does.
        /// </summary>
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { dest.WriteValue(this); }
        public override string ToString() => "Bundle[{" + string.Join(", ", Values.Select(kv => kv.Key + "=" + kv.Value)) + "}]";
    }

    [Flags]
    public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

    public interface IParcelable : Android.Runtime.IJavaObject
    {
        int DescribeContents();
        void WriteToParcel(Parcel dest, ParcelableWriteFlags flags);
    }

    public interface IParcelableCreator : Android.Runtime.IJavaObject
    {
        Java.Lang.Object CreateFromParcel(Parcel source);
        Java.Lang.Object[] NewArray(int size);
    }

    /// <summary>Values written in order and read back in the same order.</summary>
    public class Parcel : Java.Lang.Object
    {
        readonly List<object> values = new List<object>();
        int position;
        public static Parcel Obtain() => new Parcel();
        /// <summary>
        /// Only empties this parcel and rewinds it; nothing is returned to a pool.
        /// </summary>
        public void Recycle() { values.Clear(); position = 0; }
        /// <summary>
        /// Counts written values, not bytes as Android does; two WriteInt calls give 2, not 8.
        /// </summary>
        public int DataSize() => values.Count;
        public int DataPosition() => position;
        /// <summary>
        /// The position is an index into the list of written values, not a byte offset, so a
        /// position saved from Android code's byte arithmetic points at the wrong value here.
        /// </summary>
        public void SetDataPosition(int pos) { position = pos; }
        public void WriteValue(object v) { values.Add(v); }
        object Next() => position < values.Count ? values[position++] : null;
        public void WriteString(string v) => values.Add(v);
        public void WriteInt(int v) => values.Add(v);
        public void WriteLong(long v) => values.Add(v);
        public void WriteDouble(double v) => values.Add(v);
        public void WriteFloat(float v) => values.Add(v);
        public void WriteByte(sbyte v) => values.Add(v);
        public void WriteStringArray(string[] v) => values.Add(v);
        public void WriteStringList(IList<string> v) => values.Add(v?.ToList());
        public void WriteIntArray(int[] v) => values.Add(v);
        public void WriteDoubleArray(double[] v) => values.Add(v);
        public void WriteByteArray(byte[] v) => values.Add(v);
        public void WriteBooleanArray(bool[] v) => values.Add(v);
        public void WriteParcelable(IParcelable p, ParcelableWriteFlags flags) => values.Add(p);
        public void WriteBundle(Bundle b) => values.Add(b);
        public void WriteSerializable(Java.IO.ISerializable s) => values.Add(s);
        public void WriteList(System.Collections.IList l) => values.Add(l);
        public void WriteTypedList(System.Collections.IList l) => values.Add(l);
        public string ReadString() => Next() as string;
        public int ReadInt() => Next() is int i ? i : 0;
        public long ReadLong() => Next() is long l ? l : 0;
        public double ReadDouble() => Next() is double d ? d : 0;
        public float ReadFloat() => Next() is float f ? f : 0;
        public sbyte ReadByte() => Next() is sbyte b ? b : (sbyte)0;
        public string[] CreateStringArray() => Next() as string[];
        public void ReadStringArray(string[] into) { var a = Next() as string[]; a?.CopyTo(into, 0); }
        public IList<string> CreateStringArrayList() => Next() as List<string>;
        public void ReadStringList(IList<string> into) { if (Next() is List<string> l) foreach (var s in l) into.Add(s); }
        public int[] CreateIntArray() => Next() as int[];
        public void ReadIntArray(int[] into) { var a = Next() as int[]; a?.CopyTo(into, 0); }
        public double[] CreateDoubleArray() => Next() as double[];
        public byte[] CreateByteArray() => Next() as byte[];
        public bool[] CreateBooleanArray() => Next() as bool[];
        public void ReadBooleanArray(bool[] into) { var a = Next() as bool[]; a?.CopyTo(into, 0); }
        /// <summary>
        /// The class loader is ignored and no creator is called, so this returns the very object
        /// WriteParcelable stored.
        /// </summary>
        public Java.Lang.Object ReadParcelable(Java.Lang.ClassLoader loader) => Next() as Java.Lang.Object;
        public Bundle ReadBundle() => Next() as Bundle;
        public Java.IO.ISerializable ReadSerializable() => Next() as Java.IO.ISerializable;
        public void ReadList(System.Collections.IList into, Java.Lang.ClassLoader loader) { if (Next() is System.Collections.IList l) foreach (var x in l) into.Add(x); }
    }

    public class ParcelFileDescriptor : Java.Lang.Object
    {
        internal ParcelFileDescriptor(string path) { Path = path; }
        public string Path { get; }
        public Java.IO.FileDescriptor FileDescriptor => new Java.IO.FileDescriptor(Path);
        public long StatSize => Path != null && System.IO.File.Exists(Path) ? new System.IO.FileInfo(Path).Length : -1;
        /// <summary>
        /// Closes nothing and leaves Path usable, unlike Android, where the descriptor becomes
        /// invalid after Close.
        /// </summary>
        public void Close() { }
    }
}
