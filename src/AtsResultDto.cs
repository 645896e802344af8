/*
 * Holds a result record (SmurmyCV text, a match percentage, an approval byte) and the classes
 * System.Text.Json fills from a JSON reply: a "choices" array whose items carry a "message" with
 * role and content, and a "finish_reason".
 */
using System.Text.Json.Serialization;

namespace Models.OnlineRecruitment
{
    public class AtsResultDto
    {
        public string SmurmyCV { get; set; } = string.Empty;
        public double MatchjobPercentage { get; set; }
        public byte AiApprovalStatus { get; set; }
    }
    public class OpenAiResponse
    {
        [JsonPropertyName("choices")]
        public List<Choice> Choices { get; set; } = new();
    }

    public class Choice
    {
        [JsonPropertyName("message")]
        public Message Message { get; set; } = new();

        [JsonPropertyName("finish_reason")]
        public string FinishReason { get; set; } = string.Empty;
    }

    public class Message
    {
        [JsonPropertyName("role")]
        public string Role { get; set; } = string.Empty;

        [JsonPropertyName("content")]
        public string Content { get; set; } = string.Empty;
    }
}
