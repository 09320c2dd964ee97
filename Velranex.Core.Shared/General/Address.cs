namespace Velranex.Core.Shared.General
{
    /// <summary>
    /// Postal address of a person or an organisation.
    /// </summary>
    public class Address
    {
    }
}
