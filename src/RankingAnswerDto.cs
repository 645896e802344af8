/*
 * One answer option of a ranking question, with English and Arabic text, its template code and an
 * integer RankingAnswerCorrect.
 */
namespace Models.OnlineRecruitment
{        
    public class RankingAnswerDto
    {        
        public int? RankingAnswerCode { get; set; }
        public int QuestionTemplateCode { get; set; }
        public string AnswerDescription { get; set; }
        public string AnswerDescription_Arabic { get; set; }
        public int RankingAnswerCorrect { get; set; }       
    }
}
