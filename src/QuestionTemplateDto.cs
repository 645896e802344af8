/*
 * Carries one question template: type and kind codes, English and Arabic descriptions, grade,
 * usage and default flags, and optional answer lists for multiple-choice, ranking and rating
 * questions, plus links to job questions.
 */
namespace Models.OnlineRecruitment
{        
    public class QuestionTemplateDto
    {        
        /// <summary>
        /// The template code is nullable, while QuestionTypeCode and QuestionKind default to 0,
        /// which QuestionTemplateValidator rejects.
        /// </summary>
        public int? QuestionTemplateCode { get; set; }
        public int QuestionTypeCode { get; set; }
        public int QuestionKind { get; set; }
        public string QuestionDescription { get; set; }
        public string QuestionDescription_Arabic { get; set; }
        public int? QuestionGrade { get; set; }
        public string? QuestionTypeName { get; set; }
        public bool IsQuestionUsed { get; set; }
        public bool IsDefaultForNewJob { get; set; }
        public int? SystemMenuCode { get; set; }
        public bool IsActive { get; set; }
        public bool IsMandatoryQuestion { get; set; }
        public bool IsDefaultForPMS { get; set; }
        public byte? ElementTypeCode { get; set; }
        public byte? EvaluationTypeCode { get; set; }
        
        /// <summary>
        /// These lists may be null, and nothing in this class ties them to the question type.
        /// </summary>
        public virtual List<MultiChoiceAnswerDto>? LstMultiChoiceAnswerModel { get; set; }
        public virtual List<RankingAnswerDto>? RankingAnswers { get; set; }
        public virtual List<RatingAnswersDto>? RatingAnswers { get; set; }
        public virtual List<RecruitJobQuestionDto>? RecruitJobQuestions { get; set; }        
    }
}
