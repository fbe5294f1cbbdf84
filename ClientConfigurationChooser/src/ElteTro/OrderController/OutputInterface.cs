/*
 * Seven output interfaces; default(OutputInterface) is ImpressionConsulting2Way, the first member.
 */
namespace ElteTro.OrderController
{
    public enum OutputInterface
    {
        ImpressionConsulting2Way,
        Eyewin,
        WinOpto,
        Opsis,
        Amparex,
        Optisoft,
        Aberrometer
    }
}
