/*
 * Two operation kinds, New and Edit, with New as default 0.
 */
namespace Velranex.Core.Models.General
{
    public enum OperationType
    {
        New = 0,
        Edit = 1
    }
}
