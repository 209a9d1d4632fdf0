/*
 * Holds an empty CancelSecondaryAuth type with no JSON content and the user profile result. In the
 * profile, gender code and age arrive as numbers while the birthday stays a string.
 */
using Fenberia.Data.Enums;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class CancelSecondaryAuth
    {
    }

    public class GetUserProfileResult
    {
        [JsonProperty(PropertyName = "user_id")]     
        public string UserId { get; set; }

        [JsonProperty(PropertyName = "gender_code")]       
        public int GenderCode { get; set; }

        [JsonProperty(PropertyName = "legal_birthday")]    
        public string LegalBirthday { get; set; }

        [JsonProperty(PropertyName = "age")]       
        public int Age { get; set; }
    }
}
