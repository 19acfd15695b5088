namespace ZentaTia
{
    // wrkls195 is a hidden string: it is declared here without its text.
    static class Constants
    {
        public static readonly string wrkls195;
    }
}
