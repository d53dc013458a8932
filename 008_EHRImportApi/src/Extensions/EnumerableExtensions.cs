/*
 * Supplies LINQ-style helpers: a pairwise Zip, Append for one item, and ToEnumerable to wrap a
 * single value as a sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EHR.Import.Api.Extensions
{
	public static class EnumerableExtensions
	{
		/// <summary>
		/// Arguments are checked here, outside the iterator, so a null throws at the call itself.
		/// Inside a yield method, the check would wait until the first MoveNext.
		/// </summary>
		public static IEnumerable<TResult> Zip<TFirst, TSecond, TResult>(
			this IEnumerable<TFirst> first, 
			IEnumerable<TSecond> second, 
			Func<TFirst, TSecond, TResult> resultSelector)
		{
			if (first == null)
			{
				throw new ArgumentNullException(nameof(first));
			}

			if (second == null)
			{
				throw new ArgumentNullException(nameof(second));
			}

			if (resultSelector == null)
			{
				throw new ArgumentNullException(nameof(resultSelector));
			}

			return ZipIterator(first, second, resultSelector);
		}

		static IEnumerable<TResult> ZipIterator<TFirst, TSecond, TResult>(
			IEnumerable<TFirst> first, 
			IEnumerable<TSecond> second, 
			Func<TFirst, TSecond, TResult> resultSelector)
		{
			// Both enumerators are disposed when iteration ends or the caller stops early.
			using (var e1 = first.GetEnumerator())
			using (var e2 = second.GetEnumerator())
			{
				// Stops at the shorter sequence: lengths 3 and 2 yield 2 results. Because e1 is
				// advanced first, the first sequence may be read one element past the last pair.
				while (e1.MoveNext() && e2.MoveNext())
				{
					yield return resultSelector(e1.Current, e2.Current);
				}
			}
		}

		/// <summary>
		/// Lazily adds item after the last element of source; a null item is yielded like any other
		/// value.
		/// </summary>
		public static IEnumerable<T> Append<T>(this IEnumerable<T> source, T item)
		{
			return source.Concat(item.ToEnumerable());
		}

		public static IEnumerable<T> ToEnumerable<T>(this T source)
		{
			// Returns a one-element sequence even when source is null.
			return Enumerable.Repeat(source, 1);
		}
	}
}
