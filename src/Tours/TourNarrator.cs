using System.Threading.Tasks;

namespace ZentaTia.Tours
{
    // Shell for the declaration pass; the tours part writes it.
    public class TourNarrator
    {
        public Task<int> PlayAsync(string fullPath) => Task.FromResult(0);
        public void Pause() { }
        public int Resume() => 0;
        public void Stop() { }
    }
}
