/*
 * Pins down four things in BackendResult: how each ApiResult falls into exactly one of four kinds,
 * and how the two MakeGenericBackendResult overloads build a typed BackendResult<T>. It also
 * covers how the converting constructor maps data and the text layout of JsonSyntaxError.ToString.
 */
using System;
using System.Collections.Generic;
using Velranex.Core.Models.General;
using Velranex.Core.Shared.General;
using Xunit;

namespace Velranex.Core.Models.Tests
{
    public class BackendResultTests
    {
        /// <summary>
        /// Success covers Ok, OkProceed and Created. All four flags are checked for every member,
        /// so a member counted in two kinds, or in none, fails.
        /// </summary>
        [Theory]
        [InlineData(ApiResult.Ok, "success")]
        [InlineData(ApiResult.OkProceed, "success")]
        [InlineData(ApiResult.Created, "success")]
        [InlineData(ApiResult.InformationError, "logic")]
        [InlineData(ApiResult.AccessError, "logic")]
        [InlineData(ApiResult.RazorError, "syntax")]
        [InlineData(ApiResult.JsonError, "syntax")]
        [InlineData(ApiResult.HttpError, "unspecified")]
        [InlineData(ApiResult.SystemError, "unspecified")]
        public void Result_FallsIntoExactlyOneKind(ApiResult apiResult, string kind)
        {
            var result = new BackendResult { Result = apiResult };

            Assert.Equal(kind == "success", result.IsSuccessful);
            Assert.Equal(kind == "logic", result.IsLogicError);
            Assert.Equal(kind == "syntax", result.IsSyntaxError);
            Assert.Equal(kind == "unspecified", result.IsUnspecifiedError);
        }

        [Fact]
        public void MakeGenericBackendResult_FromAResult_CopiesItsFieldsAndSetsTheData()
        {
            // The source carries a distinct content type, file name, parameter set and syntax
            // error, so each one can be traced into the result.
            var source = new BackendResult("text/csv", "users.csv", ApiResult.Created, default,
                new Dictionary<ApiResultParameter, object>(), new JsonSyntaxError { Title = "t" });

            var result = Assert.IsType<BackendResult<int[]>>(BackendResult.MakeGenericBackendResult(source, typeof(int[]), new[] { 4, 2 }));

            Assert.Equal(new[] { 4, 2 }, result.Data);
            Assert.Equal(ApiResult.Created, result.Result);
            Assert.Equal("text/csv", result.ContentType);
            Assert.Equal("users.csv", result.ContentFileName);
            // Assert.Same shows the parameter dictionary and the syntax error are shared by
            // reference with the source rather than cloned, so a change to one is seen through the
            // other.
            Assert.Same(source.Parameters, result.Parameters);
            Assert.Same(source.JsonSyntaxError, result.JsonSyntaxError);
        }

        [Fact]
        public void MakeGenericBackendResult_FromValues_SetsThemAndAnEmptyParameterSet()
        {
            var result = Assert.IsType<BackendResult<string>>(BackendResult.MakeGenericBackendResult(
                typeof(string), ApiResult.AccessError, default, contentType: "text/plain", data: "denied"));

            Assert.Equal("denied", result.Data);
            Assert.Equal(ApiResult.AccessError, result.Result);
            Assert.Equal("text/plain", result.ContentType);
            // Built from loose values, the result still gets a non-null, empty parameter set.
            Assert.Empty(result.Parameters);
        }

        [Fact]
        public void ConvertingConstructor_ConvertsData_SkipsNull_AndRefusesANonGenericSource()
        {
            var source = new BackendResult<int>(new BackendResult { Result = ApiResult.Ok }, 5);
            var empty = new BackendResult<string>(new BackendResult(), (string)null);

            var converted = new BackendResult<string>(source, x => "n" + x);
            // Null source data must never reach the converter: this lambda would throw if called.
            // The target keeps default(int), which is 0.
            var fromEmpty = new BackendResult<int>(empty, x => throw new InvalidOperationException("called for null data"));

            Assert.Equal("n5", converted.Data);
            Assert.Equal(ApiResult.Ok, converted.Result);
            Assert.Equal(0, fromEmpty.Data);
            // A plain, non-generic BackendResult source is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => new BackendResult<string>(new BackendResult(), x => x.ToString()));
        }

        [Fact]
        public void JsonSyntaxError_ToString_ListsDetailTitleAndEachErrorsMessages()
        {
            var error = new JsonSyntaxError
            {
                Detail = "Bad body",
                Title = "Invalid",
                Status = 400,
                Errors = new Dictionary<string, string[]> { { "Name", new[] { "Required", "Too short" } }, { "Age", new[] { "Not a number" } } }
            };

            string nl = Environment.NewLine;
            // The expected layout is a Detail line and a Title line, then for each error key a
            // "Key:" line followed by its messages joined by commas. Every line ends in
            // Environment.NewLine, and Status does not appear.
            Assert.Equal($"Detail:Bad body{nl}Title:Invalid{nl}Name:{nl}Required,Too short{nl}Age:{nl}Not a number{nl}", error.ToString());
        }
    }
}
