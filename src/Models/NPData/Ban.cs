/*
 * Holds one ban record that Json.NET can fill through the snake_case names on its properties, or
 * that Parse can build from an XML element. Parse walks the element's direct children once and
 * matches each child name exactly, with case, to a property. It then converts that child's inner
 * text into the property. A child that never appears leaves its property at the default (0,
 * DateTime.MinValue, false or null), and if a child repeats, the last one wins.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using NCLog;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class Ban
    {
        [JsonProperty(PropertyName = "ban_id")]
        public int BanId { get; set; }
        [JsonProperty(PropertyName = "app_group_id")]
        public int AppGroupId { get; set; }
        [JsonProperty(PropertyName = "ban_policy_id")]
        public int BanPolicyId { get; set; }

        [JsonProperty(PropertyName = "effective_from")]
        public DateTime EffectiveFrom { get; set; }
        [JsonProperty(PropertyName = "effective_to")]
        public DateTime EffectiveTo { get; set; }
        [JsonProperty(PropertyName = "user_unban_from")]
        public DateTime? UserUnbanFrom { get; set; }
        [JsonProperty(PropertyName = "ban_reason_code")]
        public int BanReasonCode { get; set; }
        [JsonProperty(PropertyName = "ban_reason")]
        public string BanReason { get; set; }

        [JsonProperty(PropertyName = "is_accumulative")]
        public bool IsAccumulative { get; set; }
        [JsonProperty(PropertyName = "registrar_type")]
        public int RegistrarType { get; set; }
        [JsonProperty(PropertyName = "registered")]
        public DateTime Registered { get; set; }
        [JsonProperty(PropertyName = "unbanner_type")]
        public int UnbannerType { get; set; }

        /// <summary>
        /// Parse has no case for this property, so only JSON deserialization fills it.
        /// </summary>
        [JsonProperty(PropertyName = "unbanned")]
        public string Unbanned { get; set; }

        public static Ban Parse(XmlNode xmlNode)
        {
            // A null node, or one whose name is not exactly Ban, is rejected before any child is
            // read.
            if (xmlNode == null || xmlNode.Name != "Ban")
                throw new ArgumentException("Ban.Parse requires Ban XmlNode");

            var ban = new Ban();
            // ChildNodes also yields non-element children such as text or comment nodes; their
            // names match no case, so they fall to the default branch and are only logged.
            foreach (XmlNode node in xmlNode.ChildNodes)
                switch (node.Name)
                {
                    case "BanId":
                        // int.Parse, bool.Parse and DateTime.Parse throw on empty or malformed
                        // text, so one bad child aborts the whole parse; DateTime.Parse reads its
                        // text with the current culture.
                        ban.BanId = int.Parse(node.InnerText);
                        break;
                    case "AppGroupId":
                        ban.AppGroupId = int.Parse(node.InnerText);
                        break;
                    case "BanPolicyId":
                        ban.BanPolicyId = int.Parse(node.InnerText);
                        break;
                    case "EffectiveFrom":
                        ban.EffectiveFrom = DateTime.Parse(node.InnerText);
                        break;
                    case "EffectiveTo":
                        ban.EffectiveTo = DateTime.Parse(node.InnerText);
                        break;
                    case "UserUnbanFrom":
                        if (DateTime.TryParse(node.InnerText, out var date))
                            ban.UserUnbanFrom = date;
                        break;
                    case "BanReasonCode":
                        ban.BanReasonCode = int.Parse(node.InnerText);
                        break;
                    case "BanReason":
                        ban.BanReason = node.InnerText;
                        break;
                    case "IsAccumulative":
                        ban.IsAccumulative = bool.Parse(node.InnerText);
                        break;
                    case "RegistrarType":
                        ban.RegistrarType = int.Parse(node.InnerText);
                        break;
                    case "Registered":
                        ban.Registered = DateTime.Parse(node.InnerText);
                        break;
                    case "UnbannerType":
                        ban.UnbannerType = int.Parse(node.InnerText);
                        break;
                    default:
                        // Unknown children are logged at debug level and skipped rather than
                        // failing the parse.
                        Logger.Instance.Debug($"Unhandled property {node.Name} in Ban XmlElement");
                        break;
                }
            return ban;
        }
    }
}
