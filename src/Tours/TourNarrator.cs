using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;

namespace ZentaTia.Tours
{
    /// <summary>
    /// Plays a step's narration clip, pausable. Windows plays it through winmm (wav or mp3); elsewhere a
    /// command-line player on the PATH plays it (wav), paused and resumed with stop/continue signals.
    /// With no clip or no player nothing plays and the length is 0.
    /// </summary>
    public class TourNarrator
    {
        private const string Alias = "tournarration";

        [DllImport("winmm.dll", CharSet = CharSet.Unicode)]
        private static extern int mciSendString(string command, StringBuilder returnValue, int returnLength, IntPtr callback);

        // Command-line players tried in order, with the arguments they need before the file.
        private static readonly (string Name, string Args)[] Players =
        {
            ("paplay", ""), ("pw-play", ""), ("aplay", "-q "), ("ffplay", "-nodisp -autoexit -loglevel quiet ")
        };

        private readonly Stopwatch clock = new Stopwatch();
        private int lengthMs;
        private bool mciOpen;
        private Process player;

        private static bool Windows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// Starts the clip and returns its length in ms; 0 when nothing plays or the length is unknown.
        /// </summary>
        public Task<int> PlayAsync(string fullPath)
        {
            Stop();
            if (string.IsNullOrEmpty(fullPath) || !File.Exists(fullPath)) return Task.FromResult(0);
            try
            {
                if (Windows)
                {
                    if (mciSendString("open \"" + fullPath + "\" type mpegvideo alias " + Alias, null, 0, IntPtr.Zero) != 0) return Task.FromResult(0);
                    mciOpen = true;
                    StringBuilder length = new StringBuilder(32);
                    mciSendString("set " + Alias + " time format milliseconds", null, 0, IntPtr.Zero);
                    mciSendString("status " + Alias + " length", length, length.Capacity, IntPtr.Zero);
                    int.TryParse(length.ToString(), out lengthMs);
                    mciSendString("play " + Alias, null, 0, IntPtr.Zero);
                }
                else
                {
                    var found = Players.Select(p => (p.Args, Path: FindOnPath(p.Name))).FirstOrDefault(p => p.Path != null);
                    if (found.Path == null) return Task.FromResult(0);
                    player = Process.Start(new ProcessStartInfo(found.Path, found.Args + "\"" + fullPath + "\"") { UseShellExecute = false, CreateNoWindow = true });
                    lengthMs = WaveLengthMs(fullPath);
                }
                clock.Restart();
                return Task.FromResult(lengthMs);
            }
            catch (Exception)
            {
                Stop();
                return Task.FromResult(0);
            }
        }

        public void Pause()
        {
            if (!Playing) return;
            clock.Stop();
            if (mciOpen) mciSendString("pause " + Alias, null, 0, IntPtr.Zero);
            else Signal("STOP");
        }

        /// <summary>
        /// Continues a paused clip and returns the ms still to play.
        /// </summary>
        public int Resume()
        {
            if (!Playing) return 0;
            if (mciOpen) mciSendString("resume " + Alias, null, 0, IntPtr.Zero);
            else Signal("CONT");
            clock.Start();
            return Math.Max(0, lengthMs - (int)clock.ElapsedMilliseconds);
        }

        public void Stop()
        {
            try
            {
                if (mciOpen) mciSendString("close " + Alias, null, 0, IntPtr.Zero);
                if (player != null && !player.HasExited) player.Kill();
            }
            catch (Exception)
            {
                // The player has gone already.
            }
            player?.Dispose();
            player = null;
            mciOpen = false;
            lengthMs = 0;
            clock.Reset();
        }

        private bool Playing => mciOpen || (player != null && !player.HasExited);

        private void Signal(string signal)
        {
            try
            {
                using (Process kill = Process.Start(new ProcessStartInfo("kill", "-" + signal + " " + player.Id) { UseShellExecute = false, CreateNoWindow = true }))
                {
                    kill.WaitForExit(1000);
                }
            }
            catch (Exception)
            {
                // Without kill the clip plays on.
            }
        }

        private static string FindOnPath(string name)
        {
            return (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator)
                .Where(d => d.Length > 0)
                .Select(d => Path.Combine(d, name))
                .FirstOrDefault(File.Exists);
        }

        /// <summary>
        /// The length of a PCM wave file from its header; 0 for anything else.
        /// </summary>
        private static int WaveLengthMs(string path)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                if (reader.BaseStream.Length < 12 || Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF") return 0;
                reader.ReadInt32();
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "WAVE") return 0;
                int byteRate = 0;
                while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                {
                    string chunk = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    int size = reader.ReadInt32();
                    if (chunk == "fmt ")
                    {
                        reader.ReadBytes(8);
                        byteRate = reader.ReadInt32();
                        reader.BaseStream.Seek(size - 12, SeekOrigin.Current);
                    }
                    else if (chunk == "data")
                    {
                        return byteRate > 0 ? (int)(size * 1000L / byteRate) : 0;
                    }
                    else
                    {
                        reader.BaseStream.Seek(size + (size & 1), SeekOrigin.Current);
                    }
                }
                return 0;
            }
        }
    }
}
