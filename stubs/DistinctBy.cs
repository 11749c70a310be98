// Stand-in for the DistinctBy extension of Microsoft.Ajax.Utilities (WebGrease), which no registry
// here serves: keeps the first item of each key, in order.
using System;
using System.Collections.Generic;

namespace Microsoft.Ajax.Utilities
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            var seen = new HashSet<TKey>();
            foreach (var item in source)
            {
                if (seen.Add(keySelector(item)))
                    yield return item;
            }
        }
    }
}
