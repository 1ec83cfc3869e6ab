// Part of a plain stand-in for the native disc-burning engine, for running the assembly under
// Mono on Linux (no real drive).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MisaFen.StarBurnX;

namespace EngineStandIn
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00000001-0000-0000-C000-000000000046")]
    public interface IClassFactory
    {
        void CreateInstance(IntPtr outer, ref Guid riid, out IntPtr ppv);

        /// <summary>
        /// Empty, so lock requests are ignored, whereas under the COM IClassFactory contract
        /// LockServer(true) keeps the server loaded until a matching LockServer(false).
        /// </summary>
        void LockServer(bool fLock);
    }

    /// <summary>
    /// Registers a class factory for each of the assembly's creatable classes with the COM
    /// library, so that "new DataBurner()" and the like create the stand-in objects.
    /// </summary>
    public static class Registration
    {
        private const int ClsctxInprocServer = 1;
        private const int RegclsMultipleUse = 1;
        private static readonly List<ClassFactory> factories = new List<ClassFactory>();

        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)] object factory, int ctx, int flags, out int cookie);

        public static void RegisterAll()
        {
            lock (factories)
            {
                if (factories.Count > 0)
                    return;
                Register(typeof(StarBurnXClass), () => new StarBurnXObject());
                Register(typeof(DriveClass), () => new DriveObject());
                Register(typeof(DriveInfoClass), () => new DriveInfoObject());
                Register(typeof(DiscInfoClass), () => new DiscInfoObject());
                Register(typeof(DataBurnerClass), () => new DataBurnerObject());
                Register(typeof(UDFDataBurnerClass), () => new UdfDataBurnerObject());
                Register(typeof(DataFilesClass), () => new DataFilesObject());
                Register(typeof(AudioTracksClass), () => new AudioTracksObject());
                Register(typeof(AudioBurnerClass), () => new AudioBurnerObject());
                Register(typeof(ImageBurnerClass), () => new ImageBurnerObject());
                Register(typeof(DVDVideoBurnerClass), () => new DvdVideoBurnerObject());
                Register(typeof(VideoCDBurnerClass), () => new VideoCdBurnerObject());
                Register(typeof(SuperVideoCdBurnerClass), () => new SuperVideoCdBurnerObject());
                Register(typeof(DiscEraserClass), () => new DiscEraserObject());
                Register(typeof(GrabberClass), () => new GrabberObject());
            }
        }

        private static void Register(Type coclass, Func<object> make)
        {
            var factory = new ClassFactory(make);
            Guid clsid = coclass.GUID;
            int cookie;
            int hr = CoRegisterClassObject(ref clsid, factory, ClsctxInprocServer, RegclsMultipleUse, out cookie);
            if (hr < 0)
                throw new COMException("CoRegisterClassObject failed for " + coclass.Name, hr);
            factories.Add(factory);
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ClassFactory : IClassFactory
    {
        private const int ClassENoAggregation = unchecked((int)0x80040110);
        private readonly Func<object> make;

        internal ClassFactory(Func<object> make)
        {
            this.make = make;
        }

        public void CreateInstance(IntPtr outer, ref Guid riid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (outer != IntPtr.Zero)
                throw new COMException("Aggregation is not supported", ClassENoAggregation);
            IntPtr unknown = Marshal.GetIUnknownForObject(make());
            try
            {
                int hr = Marshal.QueryInterface(unknown, ref riid, out ppv);
                if (hr < 0)
                    throw new COMException("The stand-in does not implement " + riid, hr);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void LockServer(bool fLock)
        {
        }
    }
}
