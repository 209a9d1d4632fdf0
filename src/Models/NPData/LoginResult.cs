/*
 * Groups the Json.NET models used through login and secondary authentication: the login session,
 * agreement results, secondary-auth status and detail, and the token exchange request and result.
 * Most properties carry an explicit snake_case JSON name; those without one are matched under
 * their C# property name. Auth types and statuses are deserialized straight into enums, while
 * result codes stay strings beside a static SuccessResultValue.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using Fenberia.Data.Enums;

namespace Fenberia.Data.Models.NPData
{
    public class LoginResult
    {
        [JsonProperty(PropertyName = "login_name")]
        public string LoginName { get; set; }

        [JsonProperty(PropertyName = "session")]
        public string Session { get; set; }

        [JsonProperty(PropertyName = "session_secret")]
        public string SessionSecret { get; set; }

        /// <summary>
        /// Parsed by Json.NET into a DateTime, so a value it cannot read as a date fails
        /// deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "expire_at")]
        public DateTime ExpireAt { get; set; }

        [JsonProperty(PropertyName = "user_status")]
        public string UserStatus { get; set; }

        [JsonProperty(PropertyName = "location_id")]
        public string LocationId { get; set; }

        [JsonProperty(PropertyName = "access_mask")]
        public string AccessMask { get; set; }

        [JsonProperty(PropertyName = "user_id")]
        public string UserId { get; set; }

        [JsonProperty(PropertyName = "user_center")]
        public string UserCenter { get; set; }

        [JsonProperty(PropertyName = "login_center")]
        public string LoginCenter { get; set; }

        [JsonProperty(PropertyName = "user_name")]
        public string UserName { get; set; }

        [JsonProperty(PropertyName = "portal_name")]
        public string PortalName { get; set; }

        [JsonProperty(PropertyName = "external_account")]
        public ExternalAccount ExternalAccount { get; set; }

        /// <summary>
        /// Roles arrive here as an integer array, unlike GetUserRolesResult, which holds a list of
        /// MyRoles.
        /// </summary>
        [JsonProperty(PropertyName = "roles")]
        public int[] Roles { get; set; }

        /// <summary>
        /// AccountType and PublishContinent have no JsonProperty, so Json.NET reads and writes them
        /// under their own property names.
        /// </summary>
        public string AccountType { get; set; }

        public PublishContinentData PublishContinent { get; set; }
    }

    public class MarketAgreeResult
    {
        [JsonProperty(PropertyName = "result_code")]
        public string ResultCode { get; set; }
        [JsonProperty(PropertyName = "result_message")]
        public string ResultMessage { get; set; }

        /// <summary>
        /// Static, so Json.NET does not serialize it; it holds the success code that a ResultCode
        /// can be checked against.
        /// </summary>
        public static readonly string SuccessResultValue = "00000"; // 성공

    }

    public class NextAuthenticationResult
    {
        [JsonProperty(PropertyName = "auth_type")]
        public SecondaryAuthType AuthType { get; set; }

        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }
        /// <summary>
        /// No JsonProperty, so Json.NET matches it by its property name; if no such key is present,
        /// it stays null.
        /// </summary>
        public IEnumerable<SecondaryAuthType> Alternatives { get; set; }
    }
    
    public class GamePlayAgreementResult
    {
        [JsonProperty(PropertyName = "result_code")]
        public string ResultCode { get; set; }
        [JsonProperty(PropertyName = "result_message")]
        public string ResultMessage { get; set; }
        [JsonProperty(PropertyName = "register")]
        public string Register { get; set; }
        /// <summary>
        /// Every agreement field, flags and age included, stays a string.
        /// </summary>
        [JsonProperty(PropertyName = "needrealnamecheck")]
        public string NeedRealNameCheck { get; set; }
        [JsonProperty(PropertyName = "age")]
        public string Age { get; set; }
        [JsonProperty(PropertyName = "accounttypecode")]
        public string AccountTypecode { get; set; }
        [JsonProperty(PropertyName = "createdate")]
        public string CreateDate { get; set; }
        public static readonly string SuccessResultValue = "00000"; // 성공
    }

    public class SecondaryAuthStatusResult
    {
        [JsonProperty(PropertyName = "auth_type")]
        public SecondaryAuthType AuthType { get; set; }

        /// <summary>
        /// Deserialized straight into SecAuthResult, just as AuthType is into SecondaryAuthType.
        /// </summary>
        [JsonProperty(PropertyName = "auth_status")]
        public SecAuthResult AuthStatus { get; set; }
    }

    public class TokenRequest
    {
        [JsonProperty("app_id")]
        public string AppId { get; set; }

        /// <summary>
        /// The property Session is written as session_id, the same key that TokenResult reads back
        /// into SessionId.
        /// </summary>
        [JsonProperty("session_id")]
        public string Session { get; set; }
    }

    public class TokenResult
    {
        [JsonProperty(PropertyName = "authn_token")]
        public string AuthnToken { get; set; }

        [JsonProperty(PropertyName = "session_id")]
        public string SessionId { get; set; }
    }

    public class SecondaryAuthDetail
    {
        [JsonProperty("auth_type")]
        public SecondaryAuthType AuthType { get; set; }
    }
}
