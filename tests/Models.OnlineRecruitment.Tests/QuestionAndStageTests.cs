/*
 * Checks the validators for interview stages, question templates, ranking answers and job
 * questions. Length limits are probed with strings one past the limit, and numeric ranges with
 * values just outside them. Messages are read per property through Messages.For.
 */
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment.Tests;

public class QuestionAndStageTests
{
    [Fact]
    public void InterviewStage_AllowsLongerNameThanArabicNameAndRequiresBody()
    {
        var validator = new PersonalInterviewStagesDtoValidator();
        // Name at 150 characters passes while Arabic_Name at 101 fails, so the two fields have
        // different limits. An empty Body is reported as missing.
        var stage = new PersonalInterviewStagesDto { Name = new string('a', 150), Arabic_Name = new string('a', 101), Subject = "Invitation", Body = "" };
        Assert.Empty(Messages.For(validator, stage, "Name"));
        Assert.Equal([RecruitmentRes.Arabic_NameExceededMaxLength], Messages.For(validator, stage, "Arabic_Name"));
        Assert.Equal([RecruitmentRes.BodyRequired], Messages.For(validator, stage, "Body"));
    }

    [Fact]
    public void QuestionTemplate_LimitsDescriptionAndRejectsNegativeType()
    {
        var validator = new QuestionTemplateValidator();
        var template = new QuestionTemplateDto { QuestionDescription = "Years in hospitality?", QuestionDescription_Arabic = "سنوات الخبرة؟", QuestionTypeCode = 1, QuestionKind = 1 };
        Assert.True(validator.Validate(template).IsValid);

        // 251 characters is one past a 250 limit, and a QuestionTypeCode of -1 is rejected.
        template.QuestionDescription = new string('a', 251);
        template.QuestionTypeCode = -1;
        Assert.Equal([RecruitmentRes.QuestionDescriptionExceededMaxLength], Messages.For(validator, template, "QuestionDescription"));
        Assert.NotEmpty(Messages.For(validator, template, "QuestionTypeCode"));
    }

    [Fact]
    public void RankingAnswer_LimitsArabicDescription()
    {
        // The Arabic description raises the same message key as the English one,
        // AnswerDescriptionExceededMaxLength.
        var answer = new RankingAnswerDto { AnswerDescription = "First", AnswerDescription_Arabic = new string('a', 251) };
        Assert.Equal([RecruitmentRes.AnswerDescriptionExceededMaxLength], Messages.For(new RankingAnswerValidator(), answer, "AnswerDescription_Arabic"));
    }

    [Fact]
    public void JobQuestionGrade_IsOptionalButMustBeBetween1And255()
    {
        var validator = new RecruitJobQuestionDtoValidator();
        // A null grade passes, while 0 and 256, just outside 1 to 255, both give the range
        // message.
        Assert.True(validator.Validate(new RecruitJobQuestionDto { QuestionGrade = null }).IsValid);
        Assert.Equal([RecruitmentRes.QuestionGradeRange], Messages.For(validator, new RecruitJobQuestionDto { QuestionGrade = 0 }, "QuestionGrade"));
        Assert.Equal([RecruitmentRes.QuestionGradeRange], Messages.For(validator, new RecruitJobQuestionDto { QuestionGrade = 256 }, "QuestionGrade"));
    }
}
