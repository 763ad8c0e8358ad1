using Android.Graphics;
using Android.Util;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// A bitmap cache bounded by memory: the size given and each entry's size are in kilobytes,
    /// so the least recently used bitmaps go once their bytes pass the limit.
    /// </summary>
    public class MemoryLimitedLruCache : LruCache
    {
        public MemoryLimitedLruCache(int maxSizeInKilobytes) : base(maxSizeInKilobytes)
        {
        }

        protected override int SizeOf(Java.Lang.Object key, Java.Lang.Object value)
        {
            var bitmap = value as Bitmap;
            return bitmap != null ? bitmap.ByteCount / 1024 : 1;
        }
    }
}
