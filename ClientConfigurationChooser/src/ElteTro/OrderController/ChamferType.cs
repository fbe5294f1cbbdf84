/*
 * Chamfer kinds, holding a single member, Back.
 */
namespace ElteTro.OrderController
{
    public enum ChamferType
    {
        Back
    }
}
