/*
 * Covers job-posting and document validation, time formatting on applied jobs, and JSON reading of
 * a screening reply. The validators are driven through Messages.For. The time and JSON checks call
 * no validator and test only property getters and System.Text.Json binding.
 */
using System.Text.Json;
using Models.OnlineRecruitment.Resource;

namespace Models.OnlineRecruitment.Tests;

public class JobPostingAndApplicationTests
{
    [Fact]
    public void JobPosting_PassesCompleteAndTellsMissingPositionsFromOutOfRange()
    {
        var validator = new RecruitJobDtoValidator();
        var job = new RecruitJobDto
        {
            JobCategoryCode = 1, PositionCode = "CHEF", JobRoleCode = 1, ContractCode = 1, WorkSiteCode = 1, GenderCode = 1, JobTypeCode = 1,
            LastApplayDate = new DateTime(2027, 1, 31), AvailablePositions = 3, FromExperience = 2, ToExperience = null,
        };
        Assert.True(validator.Validate(job).IsValid);

        // Null and -1 produce different messages, so a missing count is told apart from one that
        // is out of range.
        job.AvailablePositions = null;
        Assert.Equal([RecruitmentRes.AvailablePositionsRequired], Messages.For(validator, job, "AvailablePositions"));
        job.AvailablePositions = -1;
        Assert.Equal([RecruitmentRes.AvailablePositionsRange], Messages.For(validator, job, "AvailablePositions"));
    }

    [Fact]
    public void JobDocument_RejectsMaxValueDocumentType()
    {
        // int.MaxValue is reported with the required message, as if no document type had been
        // chosen.
        var document = new ForeignerUserJobDocumentsDto { ForeignerUserCode = 1, RecruitJobCode = 1, DocumentTypeCode = int.MaxValue };
        Assert.Equal([RecruitmentRes.DocumentTypeCodeRequired], Messages.For(new ForeignerUserJobDocumentsDtoValidator(), document, "DocumentTypeCode"));
    }

    [Fact]
    public void AppliedJob_ShowsInterviewTimesAsHoursAndMinutes()
    {
        // 9:05 comes out as "09:05", so hours and minutes are zero-padded to two digits.
        var applied = new AppliedJobsDto { FromTime = new TimeSpan(9, 5, 0), ToTime = new TimeSpan(13, 30, 0) };
        Assert.Equal("09:05", applied.FromTimeFormatted);
        Assert.Equal("13:30", applied.ToTimeFormatted);
        // An unset FromTime gives an empty string rather than "00:00".
        Assert.Equal("", new AppliedJobsDto().FromTimeFormatted);
    }

    [Fact]
    public void ScreeningReply_ReadsContentAndFinishReasonAndKeepsMissingMessageEmpty()
    {
        const string json = """
            {"id":"chatcmpl-1","choices":[
              {"index":0,"message":{"role":"assistant","content":"Match: 82%"},"finish_reason":"stop"},
              {"index":1,"finish_reason":"length"}]}
            """;
        var reply = JsonSerializer.Deserialize<OpenAiResponse>(json)!;
        Assert.Equal("Match: 82%", reply.Choices[0].Message.Content);
        Assert.Equal("stop", reply.Choices[0].FinishReason);
        Assert.NotNull(reply.Choices[1].Message);
        // A missing message still deserializes to a non-null Message with empty Content, so
        // callers can read Content without a null check.
        Assert.Equal("", reply.Choices[1].Message.Content);
    }
}
