/*
 * Receives grabber events through the IGrabberEvents interface and passes each one, with its
 * arguments unchanged, to the delegate stored in the matching public field. An event whose field
 * is null is dropped.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    using System.Runtime.CompilerServices;
    using Microsoft.Win32;
    using System.Collections;

    /// <summary>
    /// FHidden hides the class from type library browsers, and ClassInterfaceType.None exposes only
    /// the IGrabberEvents methods to COM instead of a generated class interface.
    /// </summary>
    [TypeLibType(((TypeLibTypeFlags)(TypeLibTypeFlags.FHidden)))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IGrabberEvents_SinkHelper : IGrabberEvents
    {
        /// <summary>
        /// The three handler fields start null and are set from outside this class. Each can hold a
        /// multicast delegate.
        /// </summary>
        public IGrabberEvents_OnProgressEventHandler m_OnProgressDelegate = null;

        public IGrabberEvents_OnFileCompressingProgressEventHandler m_OnFileCompressingProgressDelegate = null;

        public IGrabberEvents_OnBadBlockHitEventHandler m_OnBadBlockHitDelegate = null;

        public int m_dwCookie = 0;

        /// <summary>
        /// Internal, so only this assembly, such as the grabber's event provider, creates helpers.
        /// </summary>
        internal IGrabberEvents_SinkHelper()
        {
        }

        public void OnProgress(int Duration, int CurrentPos)
        {
            // With no handler assigned, the progress values are discarded, not queued for later.
            if (m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate(Duration, CurrentPos);
            }
        }

        public void OnFileCompressingProgress(int CurrentPos)
        {
            if (m_OnFileCompressingProgressDelegate != null)
            {
                m_OnFileCompressingProgressDelegate(CurrentPos);
            }
        }

        /// <summary>
        /// Both block addresses are passed on as ints, in the order they arrive.
        /// </summary>
        public void OnBadBlockHit(int LBA, int BadLBA)
        {
            if (m_OnBadBlockHitDelegate != null)
            {
                m_OnBadBlockHitDelegate(LBA, BadLBA);
            }
        }
    }
}
