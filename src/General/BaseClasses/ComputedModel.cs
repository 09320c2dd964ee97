/*
 * Empty class with no members, so deriving from it adds no state or behaviour.
 */
namespace Velranex.Core.Models.General.BaseClasses
{
    public class ComputedModel
    {
    }
}
