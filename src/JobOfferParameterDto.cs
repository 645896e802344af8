/*
 * Declares an empty data-transfer type with no members to carry.
 */
namespace Models.OnlineRecruitment
{
    public class JobOfferParameterDto
    {
    }
}
