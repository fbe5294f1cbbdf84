/*
 * Lens kinds, holding a single member, Lens.
 */
namespace ElteTro.OrderController
{
    public enum LensType
    {
        Lens
    }
}
