/*
 * Marker attribute that CSVWorker checks to reject empty column values.
 */
using System;

namespace Common
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class Required : Attribute
    {
    }
}
