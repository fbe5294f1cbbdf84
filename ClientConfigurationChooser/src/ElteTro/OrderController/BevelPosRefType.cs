/*
 * Bevel position references; default(BevelPosRefType) is Undefined, the first member.
 */
namespace ElteTro.OrderController
{
    public enum BevelPosRefType
    {
        Undefined,
        Auto,
        Front,
        Back,
        StepBack,
        Relation
    }
}
