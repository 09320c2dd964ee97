/*
 * Base class for filter parameters whose == and != operators route to the virtual Equals, so each
 * subclass decides what equality means.
 */
namespace Velranex.Core.Models.Technical.Query
{
    public class FilterParameterBase
    {
        public override bool Equals(object obj)
        {
            if (obj is null || GetType() != obj.GetType())
                return false;

            // Once the types match, this falls back to reference equality; subclasses override it
            // with content checks.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(FilterParameterBase a, FilterParameterBase b)
        {
            // Two nulls are equal, and a null left side never calls Equals.
            if (a is null)
                return b is null;

            return a.Equals(b);
        }

        public static bool operator !=(FilterParameterBase a, FilterParameterBase b)
        {
            return !(a == b);
        }
    }
}
