/*
 * Generic dialog configuration carrying a typed Value, a Title, and Disabled and ReadOnly flags.
 */
namespace Velranex.Core.Models.General
{
    public class DialogSettings<T>
    {
        public T Value { get; set; }
        public string Title { get; set; }
        public bool Disabled { get; set; }
        public bool ReadOnly { get; set; }
    }
}
