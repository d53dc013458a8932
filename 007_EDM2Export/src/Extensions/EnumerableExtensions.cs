/*
 * Extension helpers that batch a sequence into arrays, turn exceptions thrown while advancing a
 * sequence into error items, and wrap one value as a sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Interfaces;

// ReSharper disable once CheckNamespace
namespace EDM2Export.Extensions
{
	public static class EnumerableExtensions
	{
		public static IEnumerable<T[]> Split<T>(this IEnumerable<T> source, int count, Func<T, bool>? secondCondition = null)
		{
			// A null source yields one empty chunk.
			if (source == null)
			{
				yield return new T[0];
				yield break;
			}

			using var enumerator = source.GetEnumerator();
			var acc = new List<T>();
			while (enumerator.MoveNext())
			{
				acc.Add(enumerator.Current);

				//splitting on second condition, acc can be smaller than count size
				while (acc.Count < count && (secondCondition == null || !secondCondition(enumerator.Current)))
				{
					if (!enumerator.MoveNext())
					{
						//end of enumerator
						yield return acc.ToArray();
						yield break;
					}
					acc.Add(enumerator.Current);
				}

				yield return acc.ToArray();
				acc.Clear();
			}

			// Reached only once the outer MoveNext fails, so this chunk is empty.
			yield return acc.ToArray();
		}


		public static IEnumerable<T> CatchExceptions<T>(this IEnumerable<T> src)
			where T : IThrowable, new()
		{
			using var enumerator = src.GetEnumerator();
			while (true)
			{
				bool moveNextResult;
				Exception? e = null;
				try
				{
					moveNextResult = enumerator.MoveNext();
				}
				catch (Exception exception)
				{
					e = exception;
					// Marks the step as not finished so the loop keeps calling MoveNext after
					// reporting the error.
					moveNextResult = true;
				}

				if (e != null)
				{
					var error = new T {Exception = e};
					yield return error;
					continue;
				}

				if (!moveNextResult)
				{
					yield break;
				}

				yield return enumerator.Current;
			}
		}

		public static IEnumerable<T> Yield<T>(this T item)
		{
			yield return item;
		}
	}
}
