/*
 * Bevel kinds; default(BevelType) is None, the first member.
 */
namespace ElteTro.OrderController
{
    public enum BevelType
    {
        None,
        Bevel,
        Flat,
        Grooved
    }
}
