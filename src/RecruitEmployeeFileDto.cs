/*
 * Links one named file of a given type code to a recruited employee, and object initializers must
 * set the required FileName.
 */
namespace Models.OnlineRecruitment
{
    public class RecruitEmployeeFileDto
    {
        public int RecruitEmployeeFileCode { get; set; }
        public int RecruitEmployeeCode { get; set; }
        public int FileTypeCode { get; set; }
        public required string FileName { get; set; }

    }
}
