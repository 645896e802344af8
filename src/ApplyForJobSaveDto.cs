/*
 * Request and reply shapes for applying to a job: two codes are sent in, and two flags come back.
 */
namespace Models.OnlineRecruitment
{
    public class ApplyForJobSaveDto
    {
        public int RecruitJobCode { get; set; }
        public int ForeignerUserCode { get; set; }

    }

   public class ApplyForJobSaveResultDto
    {
        public bool NeedFillProfile { get; set; }
        public bool JobHaveQuestions { get; set; }

    }

}
