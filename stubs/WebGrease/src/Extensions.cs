// Stand-in for WebGrease.Css.Extensions: ForEach over any sequence, the member 008's controllers call.
using System;
using System.Collections.Generic;

namespace WebGrease.Css.Extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            if (items == null)
                return;
            foreach (var item in items)
                action(item);
        }
    }
}
