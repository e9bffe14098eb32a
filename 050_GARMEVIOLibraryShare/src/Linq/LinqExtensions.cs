/*
 * LINQ extension helpers: wrap a value as a one-item sequence, run side effects over a sequence,
 * page results, and sort by a property path given as text. The string-based ordering methods all
 * go through ApplyOrder, which builds a key selector at run time and calls the matching Enumerable
 * method by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace GARMEVIO.Library.Share.Linq
{
  public static class LinqExtensions
  {
    public static IEnumerable<T> AsEnumerable<T>(this T t)
    {
      yield return t;
    }

    /// <summary>
    /// Lazy: the action runs only when the result is enumerated, and again on every enumeration.
    /// </summary>
    public static IEnumerable<TSource> Apply<TSource>(this IEnumerable<TSource> ts, Action<TSource> action)
    {
      return ts.Select(t =>
      {
        action(t);
        return t;
      });
    }

    public static void ForEach<TSource>(this IEnumerable<TSource> ts, Action<TSource> action)
    {
      // Copies to a List first, so the whole source is enumerated before any action runs.
      ts.ToList().ForEach(action);
    }

    public static IEnumerable<TSource> Page<TSource>(this IEnumerable<TSource> source, int page, int pageSize)
    {
      // Pages are 1-based: page 3 with pageSize 10 skips 20 items and takes the next 10.
      return source.Skip((page - 1) * pageSize).Take(pageSize);
    }

    public static IOrderedEnumerable<T> OrderBy<T>(this IEnumerable<T> source, string property)
    {
      return ApplyOrder<T>(source, property, "OrderBy");
    }

    public static IOrderedEnumerable<T> OrderByDescending<T>(this IEnumerable<T> source, string property)
    {
      return ApplyOrder<T>(source, property, "OrderByDescending");
    }

    public static IOrderedEnumerable<T> ThenBy<T>(this IOrderedEnumerable<T> source, string property)
    {
      return ApplyOrder<T>(source, property, "ThenBy");
    }

    public static IOrderedEnumerable<T> ThenByDescending<T>(this IOrderedEnumerable<T> source, string property)
    {
      return ApplyOrder<T>(source, property, "ThenByDescending");
    }

    static IOrderedEnumerable<T> ApplyOrder<T>(IEnumerable<T> source, string property, string methodName)
    {
      // A dotted path such as "Address.City" walks one public property per segment, building x =>
      // x.Address.City; an unknown segment makes GetProperty return null and Expression.Property
      // throw.
      var props = property.Split('.');
      var type = typeof(T);
      var arg = Expression.Parameter(type, "x");
      Expression expr = arg;

      foreach (var prop in props)
      {
        // Use reflection (not ComponentModel) to mirror LINQ
        var pi = type.GetProperty(prop);
        expr = Expression.Property(expr, pi);
        type = pi.PropertyType;
      }

      var delegateType = typeof(Func<,>).MakeGenericType(typeof(T), type);
      var lambda = Expression.Lambda(delegateType, expr, arg);

      // Picks the overload with two generic arguments and two parameters, the one without an
      // IComparer; the key type is known only at run time, hence MakeGenericMethod and Invoke.
      var orderByMethod = typeof(Enumerable).GetMethods()
        .Single(method => method.Name == methodName
                          && method.IsGenericMethodDefinition
                          && method.GetGenericArguments().Length == 2
                          && method.GetParameters().Length == 2);

      var result = orderByMethod.MakeGenericMethod(typeof(T), type)
        .Invoke(null, new object[] { source, lambda.Compile() });

      return (IOrderedEnumerable<T>)result;
    }
  }
}
