/*
 * Receives the burner's COM event callbacks and forwards each one to the matching public delegate
 * field, doing nothing when that field is null. Owning code attaches delegates to the fields and
 * records the connection cookie in m_dwCookie. Ref arguments pass through to the delegate so it
 * can change them, and the one callback that returns a value falls back to a default result.
 */
namespace MisaFen.StarBurnX
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// With no class interface generated, COM callers see this object only through the event
    /// interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDataBurnerEvents_SinkHelper : IDataBurnerEvents
    {
        public IDataBurnerEvents_OnFileIgnoredEventHandler m_OnFileIgnoredDelegate;
        public IDataBurnerEvents_OnBufferUnderrunEventHandler m_OnBufferUnderrunDelegate;
        public IDataBurnerEvents_OnCloseSessionEndEventHandler m_OnCloseSessionEndDelegate;
        public IDataBurnerEvents_OnCloseSessionBeginEventHandler m_OnCloseSessionBeginDelegate;
        public IDataBurnerEvents_OnVerifyEventHandler m_OnVerifyDelegate;
        public IDataBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;
        public IDataBurnerEvents_OnNameCollisionEventHandler m_OnNameCollisionDelegate;
        public IDataBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
        public IDataBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
        /// <summary>
        /// Connection cookie for this helper, zero until owning code stores the value it got when
        /// the helper was advised.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// When no delegate is attached, stopSession goes back to the caller exactly as it was
        /// passed in.
        /// </summary>
        public void OnFileIgnored(string strFilePath, STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON enuReason, ref bool stopSession)
        {
            if (m_OnFileIgnoredDelegate != null)
                m_OnFileIgnoredDelegate(strFilePath, enuReason, ref stopSession);
        }
        
        public void OnBufferUnderrun()
        {
            if (m_OnBufferUnderrunDelegate != null)
                m_OnBufferUnderrunDelegate();
        }
        
        public void OnCloseSessionEnd()
        {
            if (m_OnCloseSessionEndDelegate != null)
                m_OnCloseSessionEndDelegate();
        }
        
        public void OnCloseSessionBegin()
        {
            if (m_OnCloseSessionBeginDelegate != null)
                m_OnCloseSessionBeginDelegate();
        }
        
        /// <summary>
        /// Byte counts are forwarded as received, with no check that nBytesDone lies within
        /// nBytesTotal.
        /// </summary>
        public void OnVerify(int nBytesDone, int nBytesTotal)
        {
            if (m_OnVerifyDelegate != null)
                m_OnVerifyDelegate(nBytesDone, nBytesTotal);
        }
        
        public void OnTestWriteDisabled(ref bool stopSession)
        {
            if (m_OnTestWriteDisabledDelegate != null)
                m_OnTestWriteDisabledDelegate(ref stopSession);
        }
        
        /// <summary>
        /// Without a delegate, strFinalSelectedFilePath is left unchanged and the result is the
        /// default value of STARBURN_NAME_COLLISION_SOLUTION.
        /// </summary>
        public STARBURN_NAME_COLLISION_SOLUTION OnNameCollision(string strTargetFilePath, string strFinalPossibleFilePath, ref string strFinalSelectedFilePath)
        {
            if (m_OnNameCollisionDelegate != null)
                return (STARBURN_NAME_COLLISION_SOLUTION)m_OnNameCollisionDelegate(strTargetFilePath, strFinalPossibleFilePath, ref strFinalSelectedFilePath);

            STARBURN_NAME_COLLISION_SOLUTION result = new STARBURN_NAME_COLLISION_SOLUTION();
            return result;
        }
        
        public void OnBuffer(int percentComplete)
        {
            if (m_OnBufferDelegate != null)
                m_OnBufferDelegate(percentComplete);
        }
        
        public void OnProgress(int sectorsWritten, int totalSectors)
        {
            if (m_OnProgressDelegate != null)
                m_OnProgressDelegate(sectorsWritten, totalSectors);
        }
        
        /// <summary>
        /// Starts with no delegates and a zero cookie, so every callback does nothing until owning
        /// code fills a field.
        /// </summary>
        internal IDataBurnerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnFileIgnoredDelegate = null;
            m_OnBufferUnderrunDelegate = null;
            m_OnCloseSessionEndDelegate = null;
            m_OnCloseSessionBeginDelegate = null;
            m_OnVerifyDelegate = null;
            m_OnTestWriteDisabledDelegate = null;
            m_OnNameCollisionDelegate = null;
            m_OnBufferDelegate = null;
            m_OnProgressDelegate = null;
        }
    }
}
