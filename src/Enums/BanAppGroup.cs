namespace Fenberia.Data.Enums
{
    /// <summary>
    /// 접근권한 제한 게임 그룹
    /// </summary>
    public enum BanAppGroup
    {
        /// <summary>
        /// Values are implicit 0, 1, 2, so inserting a member renumbers the ones after it.
        /// </summary>
        INTEGRATION_BAN,
        GAME_BAN,
        END_BAN,
    }
}
