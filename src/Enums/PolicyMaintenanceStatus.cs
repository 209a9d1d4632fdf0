/*
 * Service policy states are numbered from 1, so value 0 names none.
 */
namespace Fenberia.Data.Enums
{
    public enum PolicyMaintenanceStatus
    {
        Normal = 1,

        Maintenance = 2,

        ForceUpdate = 3,

        OptionalUpdate = 4
    }
}
