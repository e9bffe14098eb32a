using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Share.Utility
{
	/// <summary>
	/// This class contains utility methods for working with collection objects.  This provides implementations for some .Net 2.0
	/// methods and works for both .Net 1.1 and 2.0. 
	/// </summary>
	public class CollectionUtil
	{
		/// <summary>
		/// Represents a method that is called to transform an element in a sequence.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="element"></param>
		public delegate T Transformer<T>(T element);

		/// <summary>
		/// Removes duplicate objects from a given list input and returned the deduped list of objects.
		/// </summary>
		/// <param name="sequence">The IEnumerable collection that will have duplicates removed from.</param>
		/// <typeparam name="T">The type of the collection given.</typeparam>
		/// <returns>The given collection with duplicates removed and an IList return type.</returns>
		public static IList<T> DeDupe<T>(IEnumerable<T> sequence)
		{
			var noDupesList = new List<T>();

			foreach (T element in sequence)
			{
				if (!noDupesList.Contains(element))
				{
					noDupesList.Add(element);
				}
			}

			return noDupesList;
		}

		/// <summary>
		/// Used to take the collection of column headers and evaluate whether any sortable headers exist within this
		/// result set.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="sequence">The collection to be inspected for comparison match.</param>
		/// <param name="predicate">The function to use to determine if this collection has a match in it.</param>
		/// <returns>True if a match was found, false if not.</returns>
		public static bool HasMatch<T>(IEnumerable<T> sequence, Predicate<T> predicate)
		{
			foreach (T element in sequence)
			{
				if (predicate.Invoke(element))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// This function will convert one list to another list by iterating through all of the items of the list given and
		/// adding them to the new list one at a time.
		/// </summary>
		/// <typeparam name="TIn">Type for the given list's template.</typeparam>
		/// <typeparam name="TOut">Type for the new list's template.</typeparam>
		/// <param name="list">IList of any given type.</param>
		/// <param name="converter">The function that will convert the elements TIn to elements of TOut</param>
		/// <returns>A new list of element TOut</returns>
		public static IList<TOut> ConvertAll<TIn, TOut>(IList<TIn> list, Converter<TIn, TOut> converter)
		{
			var newList = new List<TOut>();
			foreach (TIn element in list)
			{
				newList.Add(converter.Invoke(element));
			}
			return newList;
		}
	}
}
