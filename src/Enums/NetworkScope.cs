/*
 * Marks a network as private (0, the default) or public (1).
 */
namespace Fenberia.Data.Enums
{
    public enum NetworkScope
    {
        Private = 0,

        Public = 1,
    }
}
