/*
 * Tracer kinds; default(TracerType) is NDK3D, the first member.
 */
namespace ElteTro.OrderController
{
    public enum TracerType
    {
        NDK3D,
        NIDEK
    }
}
