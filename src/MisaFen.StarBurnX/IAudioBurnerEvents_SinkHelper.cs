/*
 * Receives the audio burner's COM events and forwards each one to a .NET delegate stored in a
 * matching public field. Every callback first checks its own field and returns without doing
 * anything when that field is null, so an instance can carry any subset of handlers. The
 * attributes keep the class out of type-library browsing and stop COM from generating a class
 * interface, so callers reach it only through IAudioBurnerEvents. Code in this assembly creates an
 * instance, then fills in the cookie and one or more delegate fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using MisaFen.StarBurnX;

namespace MisaFen.StarBurnX {
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IAudioBurnerEvents_SinkHelper : IAudioBurnerEvents {
        /// <summary>
        /// Starts at zero and holds the connection cookie that identifies this sink to its
        /// connection point.
        /// </summary>
        public int m_dwCookie;
        public void OnProgress(int Elapsed, int Remaining) {
            if (m_OnProgressDelegate != null) { 
                m_OnProgressDelegate(Elapsed, Remaining);
                return;
            }
            return;
        }

        public void OnBuffer(int FilledBuffer) {
            if (m_OnBufferDelegate != null) { 
                m_OnBufferDelegate(FilledBuffer);
                return;
            }
            return;
        }

        /// <summary>
        /// Cancel passes by reference, so a value the delegate writes flows back to the COM caller.
        /// With no delegate set, Cancel comes back exactly as the caller passed it.
        /// </summary>
        public void OnTestWriteDisabled(ref bool Cancel) {
            if (m_OnTestWriteDisabledDelegate != null) { 
                m_OnTestWriteDisabledDelegate(ref Cancel);
                return;
            }
            return;
        }

        public void OnCloseSessionBegin() {
            if (m_OnCloseSessionBeginDelegate != null) { 
                m_OnCloseSessionBeginDelegate();
                return;
            }
            return;
        }

        public void OnCloseSessionEnd() {
            if (m_OnCloseSessionEndDelegate != null) { 
                m_OnCloseSessionEndDelegate();
                return;
            }
            return;
        }

        public void OnBufferUnderrun() {
            if (m_OnBufferUnderrunDelegate != null) { 
                m_OnBufferUnderrunDelegate();
                return;
            }
            return;
        }

        public void OnTrackWriteBegin(int TrackNumber) {
            if (m_OnTrackWriteBeginDelegate != null) { 
                m_OnTrackWriteBeginDelegate(TrackNumber);
                return;
            }
            return;
        }


        /// <summary>
        /// Each delegate field stays null until assigned, and a null field makes its callback a
        /// no-op.
        /// </summary>
        public IAudioBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IAudioBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
        public IAudioBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;
        public IAudioBurnerEvents_OnCloseSessionBeginEventHandler m_OnCloseSessionBeginDelegate;
        public IAudioBurnerEvents_OnCloseSessionEndEventHandler m_OnCloseSessionEndDelegate;
        public IAudioBurnerEvents_OnBufferUnderrunEventHandler m_OnBufferUnderrunDelegate;
        public IAudioBurnerEvents_OnTrackWriteBeginEventHandler m_OnTrackWriteBeginDelegate;

        /// <summary>
        /// Because the constructor is internal, only code inside this assembly can create a sink.
        /// </summary>
        internal IAudioBurnerEvents_SinkHelper() {
            m_dwCookie = 0;
            
            m_OnProgressDelegate = null;
            m_OnBufferDelegate = null;
            m_OnTestWriteDisabledDelegate = null;
            m_OnCloseSessionBeginDelegate = null;
            m_OnCloseSessionEndDelegate = null;
            m_OnBufferUnderrunDelegate = null;
            m_OnTrackWriteBeginDelegate = null;
        }
    }
}
