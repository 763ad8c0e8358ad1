/*
 * Splits a sequence lazily into fixed-size buckets, yielding full buckets as arrays and the final
 * partial bucket as a truncated view.
 */
using System.Linq;
using System.Collections.Generic;

namespace Mitevex.Sync.Infrastructure
{
	public static class LinqExtensions
	{
		/// <summary>
		/// size must be at least 1. For example, five items with size 2 yield [a,b], [c,d], [e].
		/// </summary>
		public static IEnumerable<IEnumerable<TSource>> Batch<TSource>(this IEnumerable<TSource> source, int size)
		{
			TSource[] bucket = null;
			var count = 0;

			foreach (var item in source)
			{
				if (bucket == null) 
					bucket = new TSource[size];

				bucket[count++] = item;

				if (count != size) 
					continue;

				yield return bucket;

				// A new array is allocated for the next bucket because the yielded array now
				// belongs to the caller, and refilling it would overwrite that batch.
				bucket = null;
				count = 0;
			}

			// Return the last bucket with all remaining elements
			if (bucket != null && count > 0)
				yield return bucket.Take(count);
		}
	}
}
