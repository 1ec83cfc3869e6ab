// Part of a plain stand-in for the native disc-burning engine, for running the assembly under
// Mono on Linux (no real drive).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using MisaFen.StarBurnX;

namespace EngineStandIn
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DiscEraserObject : EventSource, DiscEraser
    {
        public DiscEraserObject()
            : base(typeof(IDiscEraserEvents))
        {
        }

        /// <summary>Reports 8 steps for a full erase and 2 for a quick one, then empties the disc.</summary>
        public void Erase(bool FullErase)
        {
            Start();
            lock (Disc.Sync)
            {
                Disc.CheckReady();
                int steps = FullErase ? 8 : 2;
                for (int step = 1; step <= steps; step++)
                    Raise<IDiscEraserEvents>(sink => sink.OnProgress(step, steps));
                Disc.Sessions.Clear();
            }
        }

        public void EraseLastSession()
        {
            Start();
            lock (Disc.Sync)
            {
                Disc.CheckReady();
                Disc.Sessions.Remove(LastSession());
            }
        }

        public void UncloseLastSession()
        {
            Start();
            lock (Disc.Sync)
            {
                Disc.CheckReady();
                LastSession().Closed = false;
            }
        }

        private static Session LastSession()
        {
            if (Disc.Sessions.Count == 0)
                throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_NO_DATA);
            return Disc.Sessions[Disc.Sessions.Count - 1];
        }
    }

    /// <summary>
    /// Reads tracks back: a track's bytes, or every track's bytes in order, into one file.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class GrabberObject : EventSource, Grabber
    {
        public GrabberObject()
            : base(typeof(IGrabberEvents))
        {
        }

        public void GrabTrackAsData(int nTrackNumber, string FileName)
        {
            Grab(() => new List<Track> { Disc.GetTrack(nTrackNumber) }, FileName, false);
        }

        public void GrabTrackAsAudio(int nTrackNumber, string FileName)
        {
            Grab(() => new List<Track> { Disc.GetTrack(nTrackNumber) }, FileName, true);
        }

        public void GrabDisc(string FileName)
        {
            Grab(Disc.Tracks, FileName, false);
        }

        /// <summary>
        /// Copies every track just as GrabDisc does, since this stub has no DVD-Video reading of
        /// its own, unlike the engine.
        /// </summary>
        public void GrabDVDVideoDisc(string FileName)
        {
            Grab(Disc.Tracks, FileName, false);
        }

        private void Grab(Func<List<Track>> pick, string fileName, bool audio)
        {
            Start();
            lock (Disc.Sync)
            {
                Disc.CheckReady();
                List<Track> tracks = pick();
                if (tracks.Count == 0)
                    throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_NO_DATA);
                int total = 0;
                var bytes = new MemoryStream();
                foreach (Track track in tracks)
                {
                    total += track.Sectors;
                    byte[] trackBytes = track.Bytes();
                    bytes.Write(trackBytes, 0, trackBytes.Length);
                }
                for (int read = 1; read <= total; read++)
                {
                    Raise<IGrabberEvents>(sink => sink.OnProgress(read, total));
                    if (audio)
                        Raise<IGrabberEvents>(sink => sink.OnFileCompressingProgress((int)(100L * read / total)));
                }
                Errors.WriteFile(fileName, bytes.ToArray());
            }
        }
    }
}
