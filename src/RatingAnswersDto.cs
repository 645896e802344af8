/*
 * One rating option of a question template: its number and a symbol icon string.
 */
namespace Models.OnlineRecruitment
{        
    public class RatingAnswersDto
    {        
        public int RatingAnswerCode { get; set; }
        public int QuestionTemplateCode { get; set; }
        public int RatingNumber { get; set; }
        public string RatingSymbolIcon { get; set; }        
    }
}
