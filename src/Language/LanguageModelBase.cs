/*
 * Base language model holding nested dictionaries for enum and validation texts, plus a static
 * registry of concrete model types.
 */
using System;
using System.Collections.Generic;

namespace Velranex.Core.Models.Language
{
    public abstract class LanguageModelBase
    {
        public Dictionary<string, Dictionary<string, string>> Enums { get; set; } = new Dictionary<string, Dictionary<string, string>>();
        public Dictionary<string, Dictionary<string, string>> ValidationMessages { get; set; } = new Dictionary<string, Dictionary<string, string>>();
    }

    public static class RegisteredLanguageModels
    {
        private static readonly List<Type> models = new List<Type>();

        /// <summary>
        /// Records model.GetType(), the runtime type rather than T, and adds duplicates again. A
        /// null model throws NullReferenceException.
        /// </summary>
        public static void RegisterModel<T>(T model) where T : LanguageModelBase => models.Add(model.GetType());
        /// <summary>
        /// Exposes the live list, so later registrations appear through it.
        /// </summary>
        public static IReadOnlyList<Type> RegisteredModels => models;
    }
}
