/*
 * Install, Update and Recover are 0 to 2; CancelStandby and Stable jump to 9 and 10.
 */
namespace Fenberia.Data.Models.Games
{
    public enum GameUpdateStatus
    {
        Install = 0,

        Update,

        Recover,

        CancelStandby = 9,

        Stable = 10
    }
}
