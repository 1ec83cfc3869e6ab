// Part of a plain stand-in for the native disc-burning engine, for running the assembly under
// Mono on Linux (no real drive).
using System;
using System.Runtime.InteropServices;
using MisaFen.StarBurnX;

namespace EngineStandIn
{
    /// <summary>
    /// The image, DVD-Video, Video CD and Super Video CD burners. Nothing of the assembly's
    /// surface names their content, so each burns an empty closed session.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class EmptySessionBurner : EventSource
    {
        protected EmptySessionBurner(Type events)
            : base(events)
        {
        }

        protected abstract bool TestWriteDisabled();
        protected abstract void Progress();

        protected virtual void CloseSessionBegin()
        {
        }

        protected virtual void CloseSessionEnd()
        {
        }

        protected virtual void VerifyProgress()
        {
        }

        protected void BurnEmpty(bool testBurn)
        {
            Start();
            lock (Disc.Sync)
            {
                Disc.CheckReady();
                if (testBurn && TestWriteDisabled())
                    throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_CANCELED);
                Progress();
                CloseSessionBegin();
                Disc.Sessions.Add(new Session());
                CloseSessionEnd();
            }
        }

        protected void VerifyEmpty()
        {
            Start();
            lock (Disc.Sync)
            {
                Disc.CheckReady();
                VerifyProgress();
            }
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ImageBurnerObject : EmptySessionBurner, ImageBurner
    {
        public ImageBurnerObject()
            : base(typeof(IImageBurnerEvents))
        {
        }

        public void Burn(bool TestBurn)
        {
            BurnEmpty(TestBurn);
        }

        /// <summary>
        /// IsMDSImage and IsXA are ignored in this stub, which burns the same empty session as
        /// Burn, unlike the engine, which burns the image it was given.
        /// </summary>
        public void BurnEx(bool TestBurn, bool IsMDSImage, bool IsXA)
        {
            BurnEmpty(TestBurn);
        }

        public void Verify()
        {
            VerifyEmpty();
        }

        protected override bool TestWriteDisabled()
        {
            bool stop = false;
            Raise<IImageBurnerEvents>(sink => sink.OnTestWriteDisabled(ref stop));
            return stop;
        }

        protected override void Progress()
        {
            // Progress is raised once with fixed values in this stub, rather than repeatedly as
            // the burn advances in the engine.
            Raise<IImageBurnerEvents>(sink => sink.OnProgress(100, 0));
        }

        protected override void CloseSessionBegin()
        {
            Raise<IImageBurnerEvents>(sink => sink.OnCloseSessionBegin());
        }

        protected override void CloseSessionEnd()
        {
            Raise<IImageBurnerEvents>(sink => sink.OnCloseSessionEnd());
        }

        protected override void VerifyProgress()
        {
            Raise<IImageBurnerEvents>(sink => sink.OnVerify(100, 0));
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DvdVideoBurnerObject : EmptySessionBurner, DVDVideoBurner
    {
        public DvdVideoBurnerObject()
            : base(typeof(IDvdVideoBurnerEvents))
        {
        }

        public void Burn(bool TestBurn, string VolumeName, string PublisherName, string ApplicationName)
        {
            BurnEmpty(TestBurn);
        }

        public void SaveImageFile(string FileName, string VolumeName, string PublisherName, string ApplicationName)
        {
            // Writes an empty file whatever the names passed in, unlike the engine, which saves an
            // image of the DVD-Video content.
            Errors.WriteFile(FileName, new byte[0]);
        }

        public void Verify()
        {
            VerifyEmpty();
        }

        protected override bool TestWriteDisabled()
        {
            bool stop = false;
            Raise<IDvdVideoBurnerEvents>(sink => sink.OnTestWriteDisabled(ref stop));
            return stop;
        }

        protected override void Progress()
        {
            Raise<IDvdVideoBurnerEvents>(sink => sink.OnProgress(100, 0));
        }

        protected override void CloseSessionBegin()
        {
            Raise<IDvdVideoBurnerEvents>(sink => sink.OnCloseSessionBegin());
        }

        protected override void CloseSessionEnd()
        {
            Raise<IDvdVideoBurnerEvents>(sink => sink.OnCloseSessionEnd());
        }

        protected override void VerifyProgress()
        {
            Raise<IDvdVideoBurnerEvents>(sink => sink.OnVerify(100, 0));
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class VideoCdBurnerObject : EmptySessionBurner, VideoCDBurner
    {
        public VideoCdBurnerObject()
            : base(typeof(IVideoCdBurnerEvents))
        {
        }

        public void Burn(bool TestBurn)
        {
            BurnEmpty(TestBurn);
        }

        protected override bool TestWriteDisabled()
        {
            bool stop = false;
            Raise<IVideoCdBurnerEvents>(sink => sink.OnTestWriteDisabled(ref stop));
            return stop;
        }

        protected override void Progress()
        {
            Raise<IVideoCdBurnerEvents>(sink => sink.OnProgress(100, 0));
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class SuperVideoCdBurnerObject : EmptySessionBurner, SuperVideoCdBurner
    {
        public SuperVideoCdBurnerObject()
            : base(typeof(ISuperVideoCdBurnerEvents))
        {
        }

        public void Burn(bool TestBurn)
        {
            BurnEmpty(TestBurn);
        }

        protected override bool TestWriteDisabled()
        {
            bool stop = false;
            Raise<ISuperVideoCdBurnerEvents>(sink => sink.OnTestWriteDisabled(ref stop));
            return stop;
        }

        protected override void Progress()
        {
            Raise<ISuperVideoCdBurnerEvents>(sink => sink.OnProgress(100, 0));
        }
    }
}
