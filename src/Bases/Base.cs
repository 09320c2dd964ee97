/*
 * Abstract root whose subclasses must each supply their own Equals and GetHashCode overrides.
 */
namespace Velranex.Core.Models.Bases
{
    public abstract class Base
    {
        public abstract override bool Equals(object obj);

        public abstract override int GetHashCode();
    }
}
