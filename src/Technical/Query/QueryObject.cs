/*
 * Builds a query description through a fluent API and turns it into a flat map of query-string
 * parameters. Callers add filters, multi-property filters, one sort order, an offset and a limit
 * through Add methods that return the same instance for chaining, and Remove and Reset methods
 * undo them. GetQueryParams encodes each part as a key carrying a suffix for its filter type or
 * role, such as Name-contains or -orderby. Filters stay unique per property and type, and
 * multi-filters per their ordered property/type pairs, unless overrideDuplicates is passed.
 * FromBasicParts rebuilds an instance from parts already split into strings.
 */
using Velranex.Core.Shared.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;
using System.Web;

namespace Velranex.Core.Models.Technical.Query
{
    public class QueryObject
    {
        /// <summary>
        /// Maps each filter type to the suffix appended to the property name in a parameter key.
        /// ExactMatch adds nothing, so a bare name means exact match. A type with no entry here
        /// makes the indexer in GetQueryParams throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<FilterType, string> filterStrings = new Dictionary<FilterType, string>()
        {
            {FilterType.ExactMatch, string.Empty },
            {FilterType.From, "-from" },
            {FilterType.To, "-to" },
            {FilterType.Not, "-not" },
            {FilterType.Contains, "-contains" },
            {FilterType.ContainsAny, "-containsany" },
            {FilterType.In, "-in" },
            {FilterType.Ucic, "-ucic" },
            {FilterType.ArrayContains, "-arraycontains" }
        };

        /// <summary>
        /// Sort keys carry the direction and the property name goes in the value, e.g. key
        /// -orderbydesc with value Name.
        /// </summary>
        private readonly Dictionary<OrderDirection, string> orderStrings = new Dictionary<OrderDirection, string>()
        {
            {OrderDirection.Ascending, "-orderby" },
            {OrderDirection.Descending, "-orderbydesc" },
        };
        /// <summary>
        /// The Remove methods replace these lists instead of only mutating them, so a read-only
        /// view taken earlier keeps wrapping the old list; re-read Filters and MultiFilters after a
        /// change.
        /// </summary>
        private List<FilterParameter> filters = new List<FilterParameter>();
        private List<MultiFilterParameter> multiFilters = new List<MultiFilterParameter>();

        public ReadOnlyCollection<FilterParameter> Filters => filters.AsReadOnly();

        public ReadOnlyCollection<MultiFilterParameter> MultiFilters => multiFilters.AsReadOnly();

        public OrderParameter Order { get; private set; }

        public OffsetParameter Offset { get; private set; }

        public LimitParameter Limit { get; private set; }

        /// <summary>
        /// Emits filters first, then multi-filters, then order, offset and limit. Keys must be
        /// unique: Dictionary.Add throws ArgumentException if two parts produce the same key, e.g.
        /// a multi-filter with a single property whose key equals a filter key.
        /// </summary>
        public Dictionary<string, string> GetQueryParams()
        {
            Dictionary<string, string> retVal = new Dictionary<string, string>();

            foreach (FilterParameter filter in filters)
            {
                string value;

                // A null value is sent as a single NUL character, which keeps it distinct from an
                // empty string.
                if (filter.Value == null)
                    value = "\0";
                else
                    value = (filter.FilterType == FilterType.In || filter.FilterType == FilterType.ContainsAny) && !(filter.Value is string) ? string.Join(',', ((IEnumerable)filter.Value).Cast<object>().Select(x => x.ToString())) : filter.Value.ToString();

                retVal.Add(
                    filter.PropertyName + filterStrings[filter.FilterType],
                    value
                );
            }

            foreach (MultiFilterParameter multiFilter in multiFilters)
            {
                string value;

                if (multiFilter.Value == null)
                    value = "\0";
                else if (multiFilter.Value.GetType().IsGenericType && multiFilter.Value.GetType().GetGenericTypeDefinition() == typeof(List<>))
                    value = string.Join(',', ((IEnumerable)multiFilter.Value).Cast<object>().Select(x => x.ToString()));
                else
                    value = multiFilter.Value.ToString();

                // The key lists each property with its suffix, comma-separated, in dictionary
                // order: Name/Contains plus Email/Contains gives Name-contains,Email-contains.
                string key = string.Join(',', multiFilter.Properties.Select(x => x.Key + filterStrings[x.Value]));

                retVal.Add(
                    key,
                    value
                );
            }

            // Only one order is held, so at most one of -orderby or -orderbydesc appears.
            if (Order != null)
                retVal.Add(orderStrings[Order.Direction], Order.PropertyName);

            if (Offset != null)
                retVal.Add("-offset", Offset.OffsetValue.ToString());

            if (Limit != null)
                retVal.Add("-limit", Limit.LimitValue.ToString());

            return retVal;
        }

        /// <summary>
        /// A filter is identified by property name plus filter type, so an exact filter and a
        /// Contains filter on Name can coexist. With overrideDuplicates the existing filter's value
        /// is replaced in place and keeps its position; without it, a duplicate throws.
        /// </summary>
        public QueryObject AddFilter(string propertyName, object filterValue, FilterType filterType = FilterType.ExactMatch, bool overrideDuplicates = false)
        {
            if (filters.Any(x => x.PropertyName == propertyName && x.FilterType == filterType))
            {
                if (overrideDuplicates)
                    filters.First(x => x.PropertyName == propertyName && x.FilterType == filterType).Value = filterValue;
                else
                    throw new Exception("Another filer is already added with the same property name and filter type. Use the overrideDuplicates parameter if this is intentional.");
            }
            else
            {
                filters.Add(new FilterParameter(propertyName, filterType, filterValue));
            }

            return this;
        }

        /// <summary>
        /// Turns the selector into a name with ExpressionHelper and delegates to the string
        /// overload, so the same duplicate rules apply.
        /// </summary>
        public QueryObject AddFilter<T>(Expression<Func<T, object>> selector, object filterValue, FilterType filterType = FilterType.ExactMatch, bool overrideDuplicates = false)
        {
            string propertyName = ExpressionHelper.GetPropertyName(selector);
            return AddFilter(propertyName, filterValue, filterType, overrideDuplicates);
        }

        /// <summary>
        /// Parses a query string and adds each key as an ExactMatch filter with its value, so the
        /// whole key, suffix included, becomes the property name. Repeated keys arrive as one
        /// comma-joined value from NameValueCollection. A key that already exists as an ExactMatch
        /// filter throws, because overrideDuplicates stays false.
        /// </summary>
        public QueryObject AddFilter(string queryString)
        {
            NameValueCollection queryStringValues = HttpUtility.ParseQueryString(queryString);

            foreach (string key in queryStringValues.AllKeys)
            {
                AddFilter(
                    key,
                    queryStringValues[key]
                    );
            }

            return this;
        }

        /// <summary>
        /// Duplicate detection compares the property/type pairs in enumeration order, so the same
        /// pairs in another order form a separate multi-filter.
        /// </summary>
        public QueryObject AddMultiFilter(Dictionary<string, FilterType> propertyNameFilterTypePairs, object filterValue, bool overrideDuplicates = false)
        {
            if (multiFilters.Any(x => x.Properties.SequenceEqual(propertyNameFilterTypePairs)))
            {
                if (overrideDuplicates)
                    multiFilters.First(x => x.Properties.SequenceEqual(propertyNameFilterTypePairs)).Value = filterValue;
                else
                    throw new Exception("Another multiFiler is already added with the same list of property name and filter type. Use the overrideDuplicates parameter if this is intentional.");
            }
            else
            {
                // The stored Properties is the caller's own dictionary object, so later changes to
                // it, or RemovePropertyFromMultiFilter, alter both.
                multiFilters.Add(new MultiFilterParameter(propertyNameFilterTypePairs, filterValue));
            }

            return this;
        }

        public QueryObject AddMultiFilter<T>(Dictionary<Expression<Func<T, object>>, FilterType> propertyFilterTypePairs, object filterValue, bool overrideDuplicates = false)
        {
            // ToDictionary throws if two selectors resolve to the same property name.
            Dictionary<string, FilterType> propertyNameFilterTypePairs = propertyFilterTypePairs.ToDictionary(x => ExpressionHelper.GetPropertyName(x.Key), x => x.Value);

            return AddMultiFilter(propertyNameFilterTypePairs, filterValue, overrideDuplicates);
        }

        public QueryObject AddMultiFilter(List<string> propertyNames, object filterValue, FilterType filterType = FilterType.ExactMatch, bool overrideDuplicates = false)
        {
            // Gives every listed property the same filter type; a name repeated in the list makes
            // ToDictionary throw.
            Dictionary<string, FilterType> propertyNameFilterTypePairs = propertyNames.ToDictionary(x => x, x => filterType);

            return AddMultiFilter(propertyNameFilterTypePairs, filterValue, overrideDuplicates);
        }

        /// <summary>
        /// Replaces any earlier order; passing null clears it, just as ResetOrder does.
        /// </summary>
        public QueryObject AddOrder(OrderParameter order)
        {
            this.Order = order;
            return this;
        }

        public QueryObject AddOrder(string propertyName, OrderDirection direction)
        {
            this.Order = new OrderParameter(propertyName, direction);
            return this;
        }

        public QueryObject AddOrder<T>(Expression<Func<T, object>> selector, OrderDirection direction = OrderDirection.Ascending)
        {
            this.Order = new OrderParameter(ExpressionHelper.GetPropertyName(selector), direction);
            return this;
        }

        /// <summary>
        /// Offset and limit replace earlier values and are stored and emitted exactly as given.
        /// </summary>
        public QueryObject AddOffset(int offsetValue)
        {
            Offset = new OffsetParameter(offsetValue);
            return this;
        }

        public QueryObject AddLimit(int limitValue)
        {
            Limit = new LimitParameter(limitValue);
            return this;
        }

        /// <summary>
        /// Removes filters of every type for this property name by building a new list.
        /// </summary>
        public QueryObject RemoveFilter(string propertyName)
        {
            filters = Filters.Where(x => x.PropertyName != propertyName).ToList();
            return this;
        }

        /// <summary>
        /// Remove uses the overridden Equals, so a filter with the same name, type and value is
        /// found.
        /// </summary>
        public QueryObject RemoveFilter(FilterParameter filter)
        {
            // Value must match as well, so a filter whose value was overridden can only be removed
            // by passing the new value.
            filters.Remove(filter);
            return this;
        }

        public QueryObject RemoveFilter<T>(Expression<Func<T, object>> selector)
        {
            // The selector is resolved again for each filter; the result matches the string
            // overload.
            filters = Filters.Where(x => x.PropertyName != ExpressionHelper.GetPropertyName(selector)).ToList();
            return this;
        }

        public QueryObject RemoveMultiFilter(Dictionary<string, FilterType> propertyNameFilterTypePair)
        {
            // Removes only multi-filters whose pairs match in the same order; multi-filters that
            // only partly overlap stay.
            multiFilters = MultiFilters.Where(x => !x.Properties.SequenceEqual(propertyNameFilterTypePair)).ToList();
            return this;
        }

        public QueryObject RemoveMultiFilter(MultiFilterParameter multiFilter)
        {
            // Matching uses MultiFilterParameter.Equals, so it needs the same pairs in the same
            // order and an equal value.
            multiFilters.Remove(multiFilter);
            return this;
        }

        public QueryObject RemoveMultiFilter<T>(Dictionary<Expression<Func<T, object>>, FilterType> propertyFilterTypePair)
        {
            Dictionary<string, FilterType> propertyNameFilterTypePair = propertyFilterTypePair.ToDictionary(x => ExpressionHelper.GetPropertyName(x.Key), x => x.Value);
            multiFilters = MultiFilters.Where(x => !x.Properties.SequenceEqual(propertyNameFilterTypePair)).ToList();
            return this;
        }

        public QueryObject RemovePropertyFromMultiFilter(string propertyName)
        {
            // Removes the property from each multi-filter's dictionary in place, whatever its
            // filter type. A multi-filter left with no properties stays in the list and emits an
            // empty key.
            multiFilters.ForEach(x => x.Properties.Remove(propertyName));
            return this;
        }

        public QueryObject RemovePropertyFromMultiFilter<T>(Expression<Func<T, object>> selector)
        {
            multiFilters.ForEach(x => x.Properties.Remove(ExpressionHelper.GetPropertyName(selector)));
            return this;
        }

        /// <summary>
        /// Clears only single-property filters; multi-filters survive this and Reset, and only the
        /// RemoveMultiFilter methods take them out.
        /// </summary>
        public QueryObject ResetFilter()
        {
            filters.Clear();
            return this;
        }

        public QueryObject ResetOrder()
        {
            Order = null;
            return this;
        }

        public QueryObject ResetOffset()
        {
            Offset = null;
            return this;
        }

        public QueryObject ResetLimit()
        {
            Limit = null;
            return this;
        }

        /// <summary>
        /// Clears filters, order, offset and limit, but keeps multi-filters.
        /// </summary>
        public QueryObject Reset()
        {
            ResetFilter();
            ResetOrder();
            ResetOffset();
            ResetLimit();
            return this;
        }

        /// <summary>
        /// Rebuilds a query from parts already split into strings. Each filter key maps to pairs of
        /// filter-type name and value, and Enum.Parse throws on a name it does not know. Offset and
        /// limit are set first, and the order is skipped when its direction is None.
        /// </summary>
        public static QueryObject FromBasicParts(Dictionary<string, IEnumerable<(string filterType, string filterValue)>> filters, (string propertyName, string direction)? order, int? offset, int? limit)
        {
            QueryObject queryObject = new QueryObject();

            if (offset != null)
                queryObject.AddOffset((int)offset);
            if (limit != null)
                queryObject.AddLimit((int)limit);

            if (filters != null && filters.Count > 0)
            {
                foreach (KeyValuePair<string, IEnumerable<(string, string)>> filter in filters)
                {
                    foreach ((string filterType, string filterValue) in filter.Value)
                        queryObject.AddFilter(filter.Key, filterValue, Enum.Parse<FilterType>(filterType));
                }
            }

            // The direction must be an OrderDirection name such as Descending; Enum.Parse here is
            // case-sensitive.
            if (order != null && order.Value.direction != "None")
                queryObject.AddOrder(order.Value.propertyName, Enum.Parse<OrderDirection>(order.Value.direction));

            return queryObject;
        }

        /// <summary>
        /// Equivalent to the constructor, and gives a starting point for chaining.
        /// </summary>
        public static QueryObject CreateNew() => new QueryObject();
    }
}
