/*
 * Builds a user search with the fluent QueryObject calls, prints its query-string pairs, and reads
 * a backend result. The search filters by a WardId selector and by a name search key looked up
 * through UserBaseData, then adds an order and a page window. The result is checked for success
 * before its data is used.
 */
using System;
using System.Collections.Generic;
using Velranex.Core.Models.General;
using Velranex.Core.Models.Technical.Query;
using Velranex.Core.Models.User;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Example
{
    /// <summary>
    /// Builds a user search, prints its query-string parameters and reads a backend result.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            QueryObject query = QueryObject.CreateNew()
                .AddFilter<UserBaseData>(x => x.WardId, 12)
                .AddFilter(UserBaseData.GetQueryParameterForPropertyName(nameof(UserBaseData.PersonName)), "Kiss", FilterType.Contains)
                .AddOrder<UserBaseData>(x => x.PersonName)
                .AddOffset(0)
                .AddLimit(20);

            foreach (KeyValuePair<string, string> parameter in query.GetQueryParams())
                Console.WriteLine($"{parameter.Key}={parameter.Value}");

            // MakeGenericBackendResult is declared to return the non-generic type, so the cast
            // names the BackendResult<T> that typeof(List<string>) selects.
            var result = (BackendResult<List<string>>)BackendResult.MakeGenericBackendResult(
                typeof(List<string>), ApiResult.Ok, default, data: new List<string> { "kiss.anna", "kiss.bela" });
            Console.WriteLine(result.IsSuccessful ? "Found: " + string.Join(", ", result.Data) : "Search failed: " + result.Result);
        }
    }
}
