/*
 * One contact entry of a recruit, typed by ContactTypeCode, with a default flag.
 */
namespace Models.OnlineRecruitment
{
    
    public class RecruitEmployeeContactDto
    {
        public int? RecruitEmployeeContactCode { get; set; }
        public int RecruitEmployeeCode { get; set; }
        public int ContactTypeCode { get; set; }
        public string ContactValue { get; set; }
        public bool IsDefault { get; set; }

        /// <summary>
        /// RecruitEmployeeContactDtoValidator does not check the type name or the paging fields.
        /// </summary>
        public string ContactTypeName { get; set; }
        public int CurrentPageIndex { get; set; }
        public int PageCount { get; set; }
    }
}
