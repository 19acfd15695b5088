namespace ZentaTia.Tours
{
    // Shell for the start; the tours part writes the rest.
    public static class TourSamples
    {
        public static void RemoveLeftovers() { }
    }
}
