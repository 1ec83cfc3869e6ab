// Part of a plain stand-in for the native disc-burning engine, for running the assembly under
// Mono on Linux (no real drive).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using MisaFen.StarBurnX;

namespace EngineStandIn
{
    /// <summary>
    /// An audio file added to an audio burner; it becomes one track.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class AudioTrackObject : AudioTrack
    {
        internal readonly string Name;
        internal readonly byte[] Bytes;

        internal AudioTrackObject(string name, byte[] bytes)
        {
            Name = name;
            Bytes = bytes;
        }
    }

    /// <summary>
    /// Burns one closed session holding one track per added file.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class AudioBurnerObject : EventSource, AudioBurner
    {
        private readonly List<AudioTrackObject> added = new List<AudioTrackObject>();

        public AudioBurnerObject()
            : base(typeof(IAudioBurnerEvents))
        {
        }

        public AudioTrack AddFile(string FileName)
        {
            var track = new AudioTrackObject(Path.GetFileName(FileName), Errors.ReadFile(FileName));
            added.Add(track);
            return track;
        }

        public void Burn(bool TestBurn)
        {
            Start();
            lock (Disc.Sync)
            {
                Disc.CheckReady();
                // This stub still appends the session to Disc after a test burn, while a real test
                // write runs with the laser off and leaves the disc unchanged.
                if (TestBurn)
                {
                    bool stop = false;
                    Raise<IAudioBurnerEvents>(sink => sink.OnTestWriteDisabled(ref stop));
                    if (stop)
                        throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_CANCELED);
                }
                if (added.Count == 0)
                    throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_NO_DATA);
                var session = new Session();
                int total = 0;
                foreach (AudioTrackObject item in added)
                {
                    var track = new Track();
                    track.Files.Add(new KeyValuePair<string, byte[]>(item.Name, item.Bytes));
                    session.Tracks.Add(track);
                    total += track.Sectors;
                }
                int firstNumber = Disc.Tracks().Count + 1;
                int written = 0;
                for (int i = 0; i < session.Tracks.Count; i++)
                {
                    int number = firstNumber + i;
                    Raise<IAudioBurnerEvents>(sink => sink.OnTrackWriteBegin(number));
                    for (int sector = 0; sector < session.Tracks[i].Sectors; sector++)
                    {
                        written++;
                        Raise<IAudioBurnerEvents>(sink => sink.OnProgress(written, total));
                    }
                }
                Raise<IAudioBurnerEvents>(sink => sink.OnCloseSessionBegin());
                Disc.Sessions.Add(session);
                Raise<IAudioBurnerEvents>(sink => sink.OnCloseSessionEnd());
            }
        }
    }

    /// <summary>
    /// A list of audio tracks. Nothing of the assembly's surface fills it.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class AudioTracksObject : AudioTracks
    {
        private readonly List<AudioTrackObject> tracks = new List<AudioTrackObject>();

        public IEnumerator GetEnumerator()
        {
            return tracks.GetEnumerator();
        }

        public void Clear()
        {
            tracks.Clear();
        }

        public void Remove(int Index)
        {
            if (Index < 0 || Index >= tracks.Count)
                throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_INDEX_OUT_OF_RANGE);
            tracks.RemoveAt(Index);
        }
    }
}
