using System;
using System.Xml.Serialization;
using RestSharp.Extensions;

namespace Fenberia.Data.Models.Login
{
    /// <summary>
    /// One remembered login entry, holding the account type, the name, its last update and the
    /// continent.
    /// </summary>
    public class SavedUserId
    {
        /// <summary>
        /// 로그인에 사용한 계정의 타입 코드.
        /// AccountType 값을 숫자형으로 문자열로 변경하여 사용함.
        /// </summary>
        public string AccountTypeIndex { get; set; }

        public string LoginName { get; set; }

        public DateTime Update { get; set; }

        public PublishContinentData PublishContinent { get; set; }
    }
}
