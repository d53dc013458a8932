/*
 * Holds a choice among two or three reference-typed alternatives, each in its own settable
 * property. Map picks the first non-null property in declaration order and applies the matching
 * function.
 */
using System;

namespace EHR.Import.Api.Commons
{
	public class Either<T1, T2>
		where T1 : class
		where T2 : class
	{
		public T1 First { get; set; }
		public T2 Second { get; set; }

		/// <summary>
		/// IsFirst and IsSecond are checked independently, so both can be true when both properties
		/// are set.
		/// </summary>
		public bool IsFirst()
		{
			return First != null;
		}

		public bool IsSecond()
		{
			return Second != null;
		}

		/// <summary>
		/// If both sides are set, First wins and map2 is never called. If neither is set, Map
		/// throws InvalidOperationException.
		/// </summary>
		public TResult Map<TResult>(Func<T1, TResult> map1, Func<T2, TResult> map2)
		{
			if (First != null)
				return map1(First);

			if (Second != null)
				return map2(Second);

			throw new InvalidOperationException();
		}
	}

	public class Either<T1, T2, T3>
		where T1 : class
		where T2 : class
		where T3 : class
	{
		public T1 First { get; set; }
		public T2 Second { get; set; }
		public T3 Third { get; set; }

		public bool IsFirst()
		{
			return First != null;
		}

		public bool IsSecond()
		{
			return Second != null;
		}

		public bool IsThird()
		{
			return Third != null;
		}

		/// <summary>
		/// Checks First, then Second, then Third, and maps only the first non-null one. If none is
		/// set, Map throws InvalidOperationException.
		/// </summary>
		public TResult Map<TResult>(Func<T1, TResult> map1, Func<T2, TResult> map2, Func<T3, TResult> map3)
		{
			if (First != null)
				return map1(First);

			if (Second != null)
				return map2(Second);

			if (Third != null)
				return map3(Third);

			throw new InvalidOperationException();
		}
	}
}
