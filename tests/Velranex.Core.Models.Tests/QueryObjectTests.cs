/*
 * Specifies how QueryObject turns filters, multi-filters, an order and paging into query-string
 * pairs. It also covers rejecting duplicates, removing filters, resetting, parsing a query string
 * and rebuilding from plain strings. Each test compares the whole GetQueryParams dictionary, so
 * any extra or missing key fails.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Velranex.Core.Models.Technical.Query;
using Velranex.Core.Models.User;
using Xunit;

namespace Velranex.Core.Models.Tests
{
    public class QueryObjectTests
    {
        [Fact]
        public void GetQueryParams_GivesAKeyForEachFilterOrderAndPage()
        {
            // WardId is added as From through a selector and as To by name, and both end up under
            // the same WardId key.
            QueryObject query = QueryObject.CreateNew()
                .AddFilter("Username", "kiss")
                .AddFilter<UserBaseData>(x => x.WardId, 3, FilterType.From)
                .AddFilter("WardId", 9, FilterType.To)
                .AddFilter("Ssn", "123", FilterType.Not)
                .AddFilter("PersonName", "Ann", FilterType.Contains)
                .AddFilter("EntryId", new List<int> { 1, 2 }, FilterType.In)
                .AddFilter("Roles", new[] { "doctor", "nurse" }, FilterType.ContainsAny)
                .AddFilter("Email", "A@b.hu", FilterType.Ucic)
                .AddFilter("UserTagIds", 7, FilterType.ArrayContains)
                .AddFilter("DateOfBirth", null)
                .AddMultiFilter(new List<string> { "Username", "PersonName" }, "kiss", FilterType.Contains)
                .AddMultiFilter(new Dictionary<Expression<Func<UserBaseData, object>>, FilterType>
                {
                    { x => x.WardId, FilterType.From },
                    { x => x.EntryId, FilterType.Not }
                }, new List<int> { 4, 5 })
                .AddOrder<UserBaseData>(x => x.PersonName, OrderDirection.Descending)
                .AddOffset(20)
                .AddLimit(10);

            // Each key is the property name plus a lower-case "-type" suffix, omitted for an
            // untyped filter. Collections are comma-joined, and a null value becomes the string
            // "\0". Multi-filter keys join each property's key with commas. Order, offset and
            // limit use dash-prefixed keys, and the order value is the property name.
            Assert.Equal(new Dictionary<string, string>
            {
                { "Username", "kiss" },
                { "WardId-from", "3" },
                { "WardId-to", "9" },
                { "Ssn-not", "123" },
                { "PersonName-contains", "Ann" },
                { "EntryId-in", "1,2" },
                { "Roles-containsany", "doctor,nurse" },
                { "Email-ucic", "A@b.hu" },
                { "UserTagIds-arraycontains", "7" },
                { "DateOfBirth", "\0" },
                { "Username-contains,PersonName-contains", "kiss" },
                { "WardId-from,EntryId-not", "4,5" },
                { "-orderbydesc", "PersonName" },
                { "-offset", "20" },
                { "-limit", "10" }
            }, query.GetQueryParams());
        }

        [Fact]
        public void AddFilter_RepeatedNameAndType_ThrowsUnlessOverridden()
        {
            QueryObject query = QueryObject.CreateNew()
                .AddFilter("WardId", 1, FilterType.From)
                .AddMultiFilter(new List<string> { "A", "B" }, "x");

            // A filter with the same name and type as an existing one throws a plain Exception. A
            // multi-filter over the same property list throws too.
            Assert.Throws<Exception>(() => query.AddFilter("WardId", 2, FilterType.From));
            Assert.Throws<Exception>(() => query.AddMultiFilter(new List<string> { "A", "B" }, "y"));

            // With overrideDuplicates the value is replaced instead. The same name with another
            // type, To beside From, is a separate filter. The calls keep acting on the original
            // query.
            query.AddFilter("WardId", 2, FilterType.From, overrideDuplicates: true)
                .AddFilter("WardId", 5, FilterType.To)
                .AddMultiFilter(new List<string> { "A", "B" }, "y", overrideDuplicates: true);

            Assert.Equal(new Dictionary<string, string> { { "WardId-from", "2" }, { "WardId-to", "5" }, { "A,B", "y" } }, query.GetQueryParams());
        }

        [Fact]
        public void Remove_DropsFiltersByNameAndSelector_AndPropertiesFromMultiFilters()
        {
            QueryObject query = QueryObject.CreateNew()
                .AddFilter("WardId", 1, FilterType.From)
                .AddFilter("WardId", 5, FilterType.To)
                .AddFilter("PersonName", "Ann")
                .AddFilter("Ssn", "123")
                .AddMultiFilter(new List<string> { "Username", "PersonName" }, "kiss", FilterType.Contains)
                .AddMultiFilter(new List<string> { "Email", "Ssn" }, "1");

            // RemoveFilter by name drops both WardId entries. RemovePropertyFromMultiFilter strips
            // PersonName but keeps Username in that multi-filter. RemoveMultiFilter matches
            // properties with ExactMatch, the type an untyped multi-filter gets. The plain Ssn
            // filter survives.
            query.RemoveFilter("WardId")
                .RemoveFilter<UserBaseData>(x => x.PersonName)
                .RemovePropertyFromMultiFilter<UserBaseData>(x => x.PersonName)
                .RemoveMultiFilter(new Dictionary<string, FilterType> { { "Email", FilterType.ExactMatch }, { "Ssn", FilterType.ExactMatch } });

            Assert.Equal(new Dictionary<string, string> { { "Ssn", "123" }, { "Username-contains", "kiss" } }, query.GetQueryParams());
        }

        [Fact]
        public void Remove_FindsAnEqualFilterAndMultiFilterBuiltAnew()
        {
            QueryObject query = QueryObject.CreateNew()
                .AddFilter("WardId", 5, FilterType.From)
                .AddFilter("Name", "Kiss")
                .AddMultiFilter(new Dictionary<string, FilterType> { { "A", FilterType.Contains } }, 7);

            // Newly built FilterParameter and MultiFilterParameter objects with the same names,
            // types and values find the ones added earlier, so removal compares by value.
            query.RemoveFilter(new FilterParameter("WardId", FilterType.From, 5))
                .RemoveMultiFilter(new MultiFilterParameter(new Dictionary<string, FilterType> { { "A", FilterType.Contains } }, 7));

            Assert.Equal(new Dictionary<string, string> { { "Name", "Kiss" } }, query.GetQueryParams());
        }

        [Fact]
        public void Reset_ClearsFiltersOrderAndPagingButKeepsMultiFilters()
        {
            QueryObject query = QueryObject.CreateNew()
                .AddFilter("Ssn", "123")
                .AddMultiFilter(new List<string> { "A", "B" }, "x")
                .AddOrder("Ssn", OrderDirection.Ascending)
                .AddOffset(1)
                .AddLimit(2);

            // Reset clears plain filters, the order, offset and limit, but leaves multi-filters in
            // place.
            query.Reset();

            Assert.Equal(new Dictionary<string, string> { { "A,B", "x" } }, query.GetQueryParams());
        }

        [Fact]
        public void AddFilter_QueryString_AddsAnExactMatchFilterPerKey()
        {
            // The string is split into pairs on "&" and "=", and values are URL-decoded, so %20
            // becomes a space.
            QueryObject query = QueryObject.CreateNew().AddFilter("a=1&b=two%20words");

            Assert.Equal(new Dictionary<string, string> { { "a", "1" }, { "b", "two words" } }, query.GetQueryParams());
        }

        [Fact]
        public void FromBasicParts_ParsesFilterTypesAndDirectionByName()
        {
            var filters = new Dictionary<string, IEnumerable<(string filterType, string filterValue)>>
            {
                { "WardId", new[] { ("From", "3"), ("To", "9") } },
                { "EntryId", new[] { ("In", "1,2") } }
            };

            // Filter types and the direction are parsed from their enum names, and 40 and 20 come
            // out as -offset and -limit.
            QueryObject query = QueryObject.FromBasicParts(filters, ("PersonName", "Descending"), 40, 20);

            Assert.Equal(new Dictionary<string, string>
            {
                { "WardId-from", "3" },
                { "WardId-to", "9" },
                { "EntryId-in", "1,2" },
                { "-orderbydesc", "PersonName" },
                { "-offset", "40" },
                { "-limit", "20" }
            }, query.GetQueryParams());
            // Direction "None" yields no order at all, and null filters, offset and limit are
            // accepted.
            Assert.Null(QueryObject.FromBasicParts(null, ("PersonName", "None"), null, null).Order);
        }

        /// <summary>
        /// An unknown filter type name (Between) or an unknown direction name (Upwards) each makes
        /// FromBasicParts throw ArgumentException.
        /// </summary>
        [Theory]
        [InlineData("Between", "Ascending")]
        [InlineData("From", "Upwards")]
        public void FromBasicParts_UnknownName_Throws(string filterType, string direction)
        {
            var filters = new Dictionary<string, IEnumerable<(string filterType, string filterValue)>>
            {
                { "WardId", new[] { (filterType, "3") } }
            };

            Assert.Throws<ArgumentException>(() => QueryObject.FromBasicParts(filters, ("PersonName", direction), null, null));
        }
    }
}
