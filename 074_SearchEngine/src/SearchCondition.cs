/*
 * Tree of search conditions that converts itself into a Lucene Query for a named index. The base
 * class yields null. A boolean node combines its children's queries with per-child occurrence
 * flags and skips null children. A range node builds an integer or double numeric range query.
 * Manager builds boolean trees of strict matches for deleting by key, and converts caller-supplied
 * trees in QueryRaw.
 */
using System;
using System.Collections.Generic;

using Lucene.Net.Documents;
using Lucene.Net.Search;
using Lucene.Net.Analysis;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;

namespace SearchEngine
{
    // Classes for "raw" search query. They can be added manually, or be the result
    // of parsing the regular query string.
    public class SearchCondition
    {
        /// <summary>
        /// Null means no condition, and SearchConditionBooleanQuery drops such children instead of
        /// adding them.
        /// </summary>
        public virtual Query ToQuery(string indexName)
        {
            return null;
        }
    }

    public class SearchConditionBooleanQuery : SearchCondition
    {
        private List<SearchConditionBooleanQueryItem> items = new List<SearchConditionBooleanQueryItem>();

        public List<SearchConditionBooleanQueryItem> Items
        {
            set { items = value; }
            get { return items; }
        }

        /// <summary>
        /// An empty item list gives an empty BooleanQuery. The cast maps each SearchConditionOccur
        /// value onto the Lucene Occur member with the same numeric value.
        /// </summary>
        public override Query ToQuery(string indexName)
        {
            BooleanQuery query = new BooleanQuery();

            foreach (SearchConditionBooleanQueryItem item in Items)
            {
                Query subQuery = item.Item.ToQuery(indexName);
                if (subQuery != null)
                {
                    query.Add(subQuery, (Occur)item.Occur);
                }
            }
            return query;
        }
    }

    public class SearchConditionBooleanQueryItem
    {
        public SearchCondition Item
        {
            get;
            set;
        }

        public SearchConditionOccur Occur
        {
            get;
            set;
        }
    }
    
    // Properties optimized for serialization:
    // a) to be non-virtual - to avoid any issues with perspective of "what class should I create to serialize in this field
    // b) to be readable/writeable - to avoid unnecessary declarations like 'Item'
    public class SearchConditionRangeQuery : SearchCondition
    {
        public string Field
        {
            get;
            set;
        }

        public FieldType FieldType
        {
            get;
            set;
        }

        /// <summary>
        /// A null bound leaves that end of the range open.
        /// </summary>
        public Double? Min
        {
            get;
            set;
        }

        public Double? Max
        {
            get;
            set;
        }

        /// <summary>
        /// Passed unchanged to Lucene's NumericRangeQuery.
        /// </summary>
        public Int32 PrecisionStep
        {
            get;
            set;
        }

        public Boolean MinInclusive
        {
            get;
            set;
        }

        public Boolean MaxInclusive
        {
            get;
            set;
        }

        /// <summary>
        /// Parameterless for serialization. Both bounds start null, so an unset range is open on
        /// both sides.
        /// </summary>
        public SearchConditionRangeQuery() {}

        public SearchConditionRangeQuery(string field, FieldType fieldType, Double? min, Double? max, int precisionStep, Boolean minInclusive, Boolean maxInclusive)
        {
            Field = field;
            FieldType = fieldType;
            Min = min;
            Max = max;
            PrecisionStep = precisionStep;
            MinInclusive = minInclusive;
            MaxInclusive = maxInclusive;
        }

        /// <summary>
        /// Integer bounds go through Convert.ToInt32, which rounds to nearest with ties to even, so
        /// 2.5 gives 2, 2.6 gives 3 and 3.5 gives 4. It throws OverflowException outside the Int32
        /// range, infinities included. For doubles, a negative-infinity minimum or
        /// positive-infinity maximum is treated as an open end, the same as null. Any other
        /// FieldType throws.
        /// </summary>
        public override Query ToQuery(string indexName)
        {
            switch (FieldType)
            {
                case FieldType.IntegerType:
                    Int32? minInteger = Min == null ? (Int32?)null : Convert.ToInt32(Min.Value);
                    Int32? maxInteger = Max == null ? (Int32?)null : Convert.ToInt32(Max.Value);
                    return NumericRangeQuery.NewIntRange(Field, PrecisionStep, minInteger, maxInteger, MinInclusive, MaxInclusive);
                case FieldType.DoubleType:
                    Double? minDouble = Min == null || Double.IsNegativeInfinity(Min.Value) ? null : Min;
                    Double? maxDouble = Max == null || Double.IsPositiveInfinity(Max.Value) ? null : Max;
                    return NumericRangeQuery.NewDoubleRange(Field, PrecisionStep, minDouble, maxDouble, MinInclusive, MaxInclusive);
                default:
                    throw new InvalidOperationException("Unsupported FieldType: " + FieldType);
            }
        }
    }
}
