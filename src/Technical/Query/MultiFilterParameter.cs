/*
 * Holds one filter value applied to several properties at once, each with its own filter type.
 * QueryObject joins these properties into a single key.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velranex.Core.Models.Technical.Query
{
    public class MultiFilterParameter : FilterParameterBase
    {
        public Dictionary<string, FilterType> Properties { get; set; }
        public object Value { get; set; }

        public MultiFilterParameter(Dictionary<string, FilterType> properties, object value)
        {
            Properties = properties;
            Value = value;
        }

        public override bool Equals(object obj)
        {
            MultiFilterParameter parameter = obj as MultiFilterParameter;
            // SequenceEqual compares the pairs in dictionary enumeration order, so the same pairs
            // added in a different order do not match.
            return parameter is null ? false : Properties.SequenceEqual(parameter.Properties) && Equals(Value, parameter.Value);
        }

        public override int GetHashCode()
        {
            // Summing per-pair hashes makes the hash independent of order. A null Value turns the
            // sum null and yields 0.
            return (31
                + 19 * Properties.Sum(x => x.Key.GetHashCode() + x.Value.GetHashCode())
                + 41 * Value?.GetHashCode()).GetValueOrDefault();
        }
    }
}
