/*
 * Currency lookup entry: a byte-sized code with English and Arabic names.
 */
namespace Models.OnlineRecruitment
{
    public class CurrencyDto
    {
        public byte CurrencyCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
}
