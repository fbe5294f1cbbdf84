/*
 * Order formats, holding a single member, B2bOptic.
 */
namespace ElteTro.OrderController
{
    public enum OrderFormat
    {
        B2bOptic
    }
}
