// Stand-in for DevExpress.Utils.Extensions: only the ForEach extension that FMain calls.
using System;
using System.Collections.Generic;

namespace DevExpress.Utils.Extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            // Copied first, so that the action may change the collection the sequence reads.
            foreach (var item in new List<T>(source))
                action(item);
        }
    }
}
