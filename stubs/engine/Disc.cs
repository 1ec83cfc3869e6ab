// Part of a plain stand-in for the native disc-burning engine, for running the assembly under
// Mono on Linux (no real drive).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using MisaFen.StarBurnX;

namespace EngineStandIn
{
    /// <summary>
    /// The errors the stand-in reports: the engine's result codes as failure HRESULTs.
    /// </summary>
    internal static class Errors
    {
        internal const int NoConnection = unchecked((int)0x80040200);

        internal static COMException Make(STARBURN_RESULT_CODES code)
        {
            return new COMException(code.ToString(), unchecked((int)0x80040000) | (int)code);
        }

        internal static COMException NotImplemented()
        {
            return Make(STARBURN_RESULT_CODES.STARBURN_ERR_NOT_IMPLEMENTED);
        }

        internal static byte[] ReadFile(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw Make(STARBURN_RESULT_CODES.STARBURN_ERR_FILE_NOT_FOUND);
            return File.ReadAllBytes(path);
        }

        internal static void WriteFile(string path, byte[] bytes)
        {
            try
            {
                File.WriteAllBytes(path, bytes);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                throw Make(STARBURN_RESULT_CODES.STARBURN_ERR_FS_FILE_CREATION);
            }
        }
    }

    /// <summary>
    /// A track: named contents in order. Its bytes are the files' bytes one after another.
    /// </summary>
    internal sealed class Track
    {
        internal const int SectorSize = 2048;
        internal readonly List<KeyValuePair<string, byte[]>> Files = new List<KeyValuePair<string, byte[]>>();

        internal static int SectorsOf(byte[] bytes)
        {
            return (bytes.Length + SectorSize - 1) / SectorSize;
        }

        internal int Sectors
        {
            get
            {
                int sectors = 0;
                foreach (var file in Files)
                    sectors += SectorsOf(file.Value);
                return sectors;
            }
        }

        internal byte[] Bytes()
        {
            var all = new MemoryStream();
            foreach (var file in Files)
                all.Write(file.Value, 0, file.Value.Length);
            return all.ToArray();
        }
    }

    internal sealed class Session
    {
        internal readonly List<Track> Tracks = new List<Track>();
        internal bool Closed = true;
    }

    /// <summary>
    /// The one virtual drive of the process: its tray and the disc in it. Every operation on it
    /// holds Sync for its whole run.
    /// </summary>
    internal static class Disc
    {
        internal static readonly object Sync = new object();
        internal static bool TrayOpen;
        internal static bool TrayLocked;
        internal static readonly List<Session> Sessions = new List<Session>();

        internal static void CheckReady()
        {
            if (TrayOpen)
                throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_DEVICE_NOT_READY);
        }

        /// <summary>All tracks of the disc; track n is at index n - 1.</summary>
        internal static List<Track> Tracks()
        {
            var tracks = new List<Track>();
            foreach (Session session in Sessions)
                tracks.AddRange(session.Tracks);
            return tracks;
        }

        internal static Track GetTrack(int number)
        {
            List<Track> tracks = Tracks();
            if (number < 1 || number > tracks.Count)
                throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_INCORRECT_TRACK_NUMBER);
            return tracks[number - 1];
        }
    }
}
