namespace Fenberia.Data
{
    /// <summary>
    /// Billing model of a game.
    /// </summary>
    public enum BusinessModelKind
    {
        //NCMALL 게임 아이템 유료화
        FreeToPlay,

        //월정액 게임 이용 결제
        PayToPlay
    }
}
