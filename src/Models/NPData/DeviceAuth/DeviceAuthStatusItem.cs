/*
 * One registered device as read from JSON. device_id binds to a Guid, so an id that is not a GUID
 * fails deserialization. Type and status come from device_type and device_status, and the other
 * properties use default names.
 */
using Newtonsoft.Json;
using System;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    public class DeviceAuthStatusItem
    {
        [JsonProperty(PropertyName = "device_id")]
        public Guid Id { get; set; }

        [JsonProperty(PropertyName = "device_type")]
        public DeviceType DeviceType { get; set; }

        [JsonProperty(PropertyName = "device_status")]
        public DeviceStatus Status { get; set; }

        public string Description { get; set; }

        public DateTime LastChanged { get; set; }

        public DateTime Registered { get; set; }
    }
}
