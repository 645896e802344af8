/*
 * Carries four settable strings: Name, Arabic_Name, Subject and Body, with no logic.
 */
namespace Models.OnlineRecruitment
{
    public class PersonalInterviewStagesDto
    {
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
