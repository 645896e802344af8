/*
 * Declares an empty data-transfer type that holds no data yet.
 */
namespace Models.OnlineRecruitment
{
    public class MultiChoiceAnswerDto
    {
    }
}
