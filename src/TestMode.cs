namespace Fenberia.Data
{
    /// <summary>
    /// 테스트 종류
    /// Init : 00 : 초기화 (테스트 없음) 0
    /// OBT : 01 : 비공개 테스트 보라색 Open Beta 1
    /// CBT : 02 : 클로즈드 베타 파란색 Closed Beta 2
    /// FGT : 03 : 프리 패턴 3
    /// SOON : 04 : 임시서버스 오픈예정 표시용 Coming Soon 4
    /// NEW : 05 : 임시서버스 오픈된 경우 표색 New Server 5
    /// UPDATE : 06 : 임시서버스 작업으로 인한 일시적 서비스 중지 Under Maintenance 6
    /// TEST : 07 : 관리용 테스트 서버 Test Server 7
    /// LIVE : 08 : 라이브 서버 Production Server 8
    /// </summary>
    public enum TestMode {
        /// <summary>
        /// Values 0 to 8 follow the codes listed above.
        /// </summary>
        Init,
        Obt ,
        Cbt ,
        Fgt ,
        Soon ,
        New ,
        Update ,
        Test ,
        Live
    }
}
