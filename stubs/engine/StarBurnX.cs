// Part of a plain stand-in for the native disc-burning engine, for running the assembly under
// Mono on Linux (no real drive).
using System.Runtime.InteropServices;
using MisaFen.StarBurnX;

namespace EngineStandIn
{
    /// <summary>
    /// The entry object. It accepts no licence; nothing else depends on it.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class StarBurnXObject : StarBurnX
    {
        /// <summary>
        /// Every licence string is refused here, whereas the engine accepts a valid licence.
        /// </summary>
        public void Initialize(string license)
        {
            throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_INVALID_LICENSE);
        }

        public void InitializeEx(string license, STARBURN_TRANSPORT transport)
        {
            throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_INVALID_LICENSE);
        }

        public void Uninitialize()
        {
        }

        public void Refresh()
        {
        }

        public bool CheckSPTDDriver(out byte majorVersion, out byte minorVersion)
        {
            majorVersion = 0;
            minorVersion = 0;
            return false;
        }

        public void GetVersion(out byte majorVersion, out byte minorVersion, out int starBurnXBuildID, out int sdkBuildID)
        {
            majorVersion = 1;
            minorVersion = 0;
            starBurnXBuildID = 1;
            sdkBuildID = 1;
        }
    }

    /// <summary>
    /// The virtual drive's tray.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DriveObject : Drive
    {
        public void Load()
        {
            lock (Disc.Sync)
                Disc.TrayOpen = false;
        }

        public void Eject()
        {
            lock (Disc.Sync)
            {
                if (Disc.TrayLocked)
                    throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_OBJECT_IS_BUSY);
                Disc.TrayOpen = true;
            }
        }

        public void LockTray()
        {
            lock (Disc.Sync)
                Disc.TrayLocked = true;
        }

        public void UnlockTray()
        {
            lock (Disc.Sync)
                Disc.TrayLocked = false;
        }

        public void Refresh()
        {
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DriveInfoObject : DriveInfo
    {
        public void Refresh()
        {
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DiscInfoObject : DiscInfo
    {
        public void Refresh()
        {
        }
    }
}
