/*
 * Frame materials; default(FrameMaterialType) is Metal, the first member.
 */
namespace ElteTro.OrderController
{
    public enum FrameMaterialType
    {
        Metal,
        Cell,
        Rimless,
        Titan,
        NatureMaterial
    }
}
