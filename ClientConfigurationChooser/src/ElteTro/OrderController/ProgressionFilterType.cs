/*
 * Progression filter kinds; default(ProgressionFilterType) is NotSet, the first member.
 */
namespace ElteTro.OrderController
{
    public enum ProgressionFilterType
    {
        NotSet,
        Regular,
        Medium,
        Short,
        Flex
    }
}
