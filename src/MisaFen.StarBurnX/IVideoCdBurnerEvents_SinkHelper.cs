using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MisaFen.StarBurnX
{
	/// <summary>
	/// One sink per subscribed handler. Only one of its three delegate fields is set, and calls for
	/// the others are ignored.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IVideoCdBurnerEvents_SinkHelper:IVideoCdBurnerEvents
	{
		public IVideoCdBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
		public IVideoCdBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
		public IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;
		/// <summary>
		/// Cookie from Advise. Unadvise detaches this sink with it, and it is zero until then.
		/// </summary>
		public int m_dwCookie;

		public void OnProgress(
			int nCurrentTrack,
			int nCurrentSecond)
		{
			if(m_OnProgressDelegate!=null)
			{
				m_OnProgressDelegate(
					nCurrentTrack,
					nCurrentSecond);
			}
			return;
		}

		public void OnBuffer(
			int nProcent)
		{
			if(m_OnBufferDelegate!=null)
			{
				m_OnBufferDelegate(nProcent);
			}
			return;
		}

		/// <summary>
		/// The flag is passed by reference, so the handler's value goes back to the component.
		/// </summary>
		public void OnTestWriteDisabled(
			ref Boolean bDisable)
		{
			if(m_OnTestWriteDisabledDelegate!=null)
			{
				m_OnTestWriteDisabledDelegate(ref bDisable);
			}
			return;
		}

		internal IVideoCdBurnerEvents_SinkHelper()
		{
			m_dwCookie=0;
			m_OnProgressDelegate=null;
			m_OnBufferDelegate=null;
			m_OnTestWriteDisabledDelegate=null;
			return;
		}
	}
}
