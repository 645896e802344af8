/*
 * Education status lookup entry holding an integer code with English and Arabic names.
 */
namespace Models.OnlineRecruitment
{
    public class EducationStatusDto
    {
        public int EducationStatusCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }
    }


}
