/*
 * Role list result; GetRolesResult adds nothing, so both types read the same roles JSON.
 */
using System.Collections.Generic;
using Fenberia.Data.Enums;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class GetRolesResult : GetUserRolesResult { }
    public class GetUserRolesResult
    {
        [JsonProperty(PropertyName = "roles")]
        public IList<MyRoles> Roles { get; set; }
    }
}
