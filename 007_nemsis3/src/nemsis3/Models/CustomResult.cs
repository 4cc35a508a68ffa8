/*
 * Carries event, custom config and group correlation ids as plain strings.
 */
namespace nemsis3.Models
{
    public sealed class CustomResult
    {
        public string EventId { get; set; }
        public string CustomConfigId { get; set; }
        public string GroupCorrelationId { get; set; }
    }

}
