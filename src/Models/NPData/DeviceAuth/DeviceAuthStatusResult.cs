/*
 * Device status result whose constructor defaults to an empty device list and a limit of 5.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    public class DeviceAuthStatusResult
    {
        public DeviceAuthStatusResult()
        {
            Devices = Enumerable.Empty<DeviceAuthStatusItem>();
            Limit = DefaultLimitCount;
        }

        public int Limit { get; set; }

        public IEnumerable<DeviceAuthStatusItem> Devices { get; set; }

        /// <summary>
        /// Counts by enumerating Devices on each read, with a null Devices giving 0; neither this
        /// nor Used is serialized.
        /// </summary>
        [JsonIgnore]
        public int DeviceCount => Devices?.Count() ?? 0;

        [JsonIgnore]
        public bool Used => DeviceCount > 0;

        public const int DefaultLimitCount = 5;
    }
}
