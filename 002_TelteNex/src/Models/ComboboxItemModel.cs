/*
 * Holds one display text and three separate value slots, and callers may fill any subset of them.
 * GuidValue is a plain string, so no GUID format is checked on read or write. Json.NET fills the
 * object through the empty constructor; code can use named arguments instead.
 */
using Newtonsoft.Json;

namespace TelteNex.Models
{
    public class ComboboxItemModel
    {
        public ComboboxItemModel() { }
        public ComboboxItemModel(string displayMember = default(string), string guidValue = default(string), int? intValue = default(int?), string stringValue = default(string))
        {
            this.DisplayMember = displayMember;
            this.GuidValue = guidValue;
            this.IntValue = intValue;
            this.StringValue = stringValue;
        }
        [JsonProperty(PropertyName = "DisplayMember")]
        public string DisplayMember { get; set; }
        [JsonProperty(PropertyName = "GuidValue")]
        public string GuidValue { get; set; }
        [JsonProperty(PropertyName = "IntValue")]
        public int? IntValue { get; set; }
        [JsonProperty(PropertyName = "StringValue")]
        public string StringValue { get; set; }
    }
}
