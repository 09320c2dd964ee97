/*
 * Wraps a backend call's outcome: an ApiResult code, its ApiResultType, an optional JSON syntax
 * error, content metadata and a parameter dictionary. BackendResult<T> adds a typed Data payload.
 * The static factories build the generic form by reflection when the payload type is known only at
 * run time, and the constructors of BackendResult<T> copy metadata from an existing result. Copies
 * share the source's Parameters dictionary rather than cloning it, so changes through one show in
 * the other.
 */
using Velranex.Core.Shared.General;
using System;
using System.Collections.Generic;

namespace Velranex.Core.Models.General
{
    public class BackendResult
    {
        public ApiResult Result { get; set; }
        public ApiResultType Type { get; set; }
        public JsonSyntaxError? JsonSyntaxError { get; set; }
        public string ContentType { get; set; } = string.Empty;
        public string ContentFileName { get; set; } = string.Empty;
        /// <summary>
        /// Starts as an empty dictionary, so lookups on a default-constructed result need no null
        /// check.
        /// </summary>
        public Dictionary<ApiResultParameter, object> Parameters { get; set; } = new Dictionary<ApiResultParameter, object>();

        public BackendResult() { }
        public BackendResult(string? contentType, string? contentFileName,
            ApiResult result, ApiResultType type,
            Dictionary<ApiResultParameter, object> parameters, JsonSyntaxError? jsonSyntaxError)
        {
            ContentType = contentType;
            ContentFileName = contentFileName;
            Result = result;
            Type = type;
            Parameters = parameters;
            JsonSyntaxError = jsonSyntaxError;
        }

        #region Convenience methods
        /// <summary>
        /// Groups ApiResult values into four families. A code outside all of them makes every one
        /// of these flags false.
        /// </summary>
        public bool IsSuccessful => Result == ApiResult.Ok || Result == ApiResult.OkProceed || Result == ApiResult.Created;
        public bool IsLogicError => Result == ApiResult.InformationError || Result == ApiResult.AccessError;
        public bool IsSyntaxError => Result == ApiResult.RazorError || Result == ApiResult.JsonError;
        public bool IsUnspecifiedError => Result == ApiResult.HttpError || Result == ApiResult.SystemError;
        #endregion
        #region static methods
        /// <summary>
        /// Builds BackendResult&lt;dataType&gt; through its parameterless constructor and copies
        /// each field from result. SetValue throws if data is neither null nor assignable to
        /// dataType.
        /// </summary>
        public static BackendResult MakeGenericBackendResult(BackendResult result, Type dataType, object? data = default)
        {
            Type genericType = typeof(BackendResult<>).MakeGenericType(dataType);
            var response = (BackendResult)Activator.CreateInstance(genericType);
            response.Result = result.Result;
            response.Type = result.Type;
            response.Parameters = result.Parameters;
            response.ContentType = result.ContentType;
            response.ContentFileName = result.ContentFileName;
            response.JsonSyntaxError = result.JsonSyntaxError;
            genericType.GetProperty("Data").SetValue(response, data);
            return response;
        }

        public static BackendResult MakeGenericBackendResult(Type dataType, ApiResult result, ApiResultType type,
            Dictionary<ApiResultParameter, object>? parameters = default, JsonSyntaxError? jsonSyntaxError = default,
            string? contentType = default, string? contentFileName = default, object? data = default)
        {
            Type genericType = typeof(BackendResult<>).MakeGenericType(dataType);
            var response = (BackendResult)Activator.CreateInstance(genericType);
            response.Result = result;
            response.Type = type;
            // A null parameters argument becomes a fresh empty dictionary, unlike the first
            // overload, which reuses the source's dictionary.
            response.Parameters = parameters ?? new Dictionary<ApiResultParameter, object>();
            response.ContentType = contentType;
            response.ContentFileName = contentFileName;
            response.JsonSyntaxError = jsonSyntaxError;
            genericType.GetProperty("Data").SetValue(response, data);
            return response;
        }
        #endregion
    }

    public class BackendResult<T> : BackendResult
    {
        public BackendResult() { }
        public BackendResult(BackendResult source, T data = default)
            : base(
                  source.ContentType, source.ContentFileName,
                  source.Result, source.Type, source.Parameters, source.JsonSyntaxError)
        {
            Data = data;
        }

        /// <summary>
        /// Converts the payload of another generic result. For a BackendResult&lt;string&gt; with
        /// Data "ab" and the converter s =&gt; ((string)s).Length, the new BackendResult&lt;int&gt;
        /// gets Data 2. A null source payload skips the converter and leaves default(T).
        /// </summary>
        public BackendResult(BackendResult source, Func<object, T> dataConverter)
            : base(
                  source.ContentType, source.ContentFileName,
                  source.Result, source.Type, source.Parameters, source.JsonSyntaxError)
        {
            // Rejects a non-generic source up front, since it has no Data property to read.
            if (!source.GetType().IsGenericType)
            {
                throw new ArgumentException("This constuctor works only with generic (<T>) BackendResult objects.", nameof(source));
            }
            var sourceData = source.GetType().GetProperty("Data").GetValue(source);
            Data = sourceData != null ? dataConverter.Invoke(sourceData) : default;
        }


        public T? Data { get; set; }
    }
}
