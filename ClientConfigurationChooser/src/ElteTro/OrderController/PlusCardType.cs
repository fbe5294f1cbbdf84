/*
 * PlusCardType values, holding a single member, Disabled.
 */
namespace ElteTro.OrderController
{
    public enum PlusCardType
    {
        Disabled
    }
}
