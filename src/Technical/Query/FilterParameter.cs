/*
 * Holds a single filter condition as a property name, filter type and value. It is compared by
 * content, so QueryObject can find a matching filter in its list and remove it.
 */
namespace Velranex.Core.Models.Technical.Query
{
    public class FilterParameter : FilterParameterBase
    {
        public string PropertyName { get; set; }
        public FilterType FilterType { get; set; }
        public object Value { get; set; }

        public FilterParameter(string propertyName, FilterType filterType, object value)
        {
            PropertyName = propertyName;
            FilterType = filterType;
            Value = value;
        }

        /// <summary>
        /// Value is compared by value, so equal boxed values or strings match.
        /// </summary>
        public override bool Equals(object obj)
        {
            FilterParameter parameter = obj as FilterParameter;
            return parameter is null ? false : PropertyName == parameter.PropertyName && FilterType == parameter.FilterType && Equals(Value, parameter.Value);
        }

        /// <summary>
        /// A null Value makes the nullable sum null, and GetValueOrDefault then returns 0 for the
        /// whole hash. PropertyName must not be null here, or GetHashCode throws.
        /// </summary>
        public override int GetHashCode()
        {
            return (17
                + 29 * PropertyName.GetHashCode()
                + 31 * FilterType.GetHashCode()
                + 29 * Value?.GetHashCode()).GetValueOrDefault();
        }
    }
}
