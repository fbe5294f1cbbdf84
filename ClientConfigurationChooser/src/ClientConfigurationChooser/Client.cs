/*
 * Enumerates 24 client programs with no explicit values, so members count up from WinFit = 0
 * (UniFit is 7), and inserting a member renumbers every one after it.
 */
namespace ClientConfigurationChooser
{
    /// <summary>
    /// Die Client-Programme, für die der Config-Chooser Voreinstellungen kennt
    /// </summary>
    public enum Client
    {
        WinFit,
        WinOnline,
        GlassWorld,
        WinWorld,
        VCOnline,
        AldazoOnline,
        EyeOn,
        UniFit,
        Eyeline,
        OWDigi,
        UOOnline,
        UOOnlineCustomLogo,
        UOOnlineNoLogo,
        IGAOnline,
        OWOnline,
        UniOnline,
        UniLog,
        OpenChannel,
        PeldeRix,
        Velratix,
        Foster,
        Ixtelin,
        DRAVARIX,
        MelverixOnline
    }
}
