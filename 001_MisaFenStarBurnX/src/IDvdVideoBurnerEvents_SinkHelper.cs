using System;
using System.Runtime.InteropServices;

namespace MisaFen.StarBurnX
{
	/// <summary>
	/// One sink per handler with one delegate field set. Notifications for unset fields do nothing.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IDvdVideoBurnerEvents_SinkHelper:IDvdVideoBurnerEvents
	{
		public IDvdVideoBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
		public IDvdVideoBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
		public IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;
		public IDvdVideoBurnerEvents_OnPaddingEventHandler m_OnPaddingDelegate;
		public IDvdVideoBurnerEvents_OnCloseSessionBeginEventHandler m_OnCloseSessionBeginDelegate;
		public IDvdVideoBurnerEvents_OnCloseSessionEndEventHandler m_OnCloseSessionEndDelegate;
		public IDvdVideoBurnerEvents_OnVerifyEventHandler m_OnVerifyDelegate;
		public int m_dwCookie;

		/// <summary>
		/// Progress here is a percent and a speed, not the track and second the CD sinks report.
		/// </summary>
		public void OnProgress(
			int nPercent,
			int nKbSpeed)
		{
			if(m_OnProgressDelegate!=null)
			{
				m_OnProgressDelegate(
					nPercent,
					nKbSpeed);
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

		public void OnPadding(
			int nPaddedSectors,
			int nPaddedKbSpeed)
		{
			if(m_OnPaddingDelegate!=null)
			{
				m_OnPaddingDelegate(
					nPaddedSectors,
					nPaddedKbSpeed);
			}
			return;
		}

		public void OnCloseSessionBegin()
		{
			if(m_OnCloseSessionBeginDelegate!=null)
			{
				m_OnCloseSessionBeginDelegate();
			}
			return;
		}

		public void OnCloseSessionEnd()
		{
			if(m_OnCloseSessionEndDelegate!=null)
			{
				m_OnCloseSessionEndDelegate();
			}
			return;
		}

		public void OnVerify(
			int nPercent,
			int nSpeed)
		{
			if(m_OnVerifyDelegate!=null)
			{
				m_OnVerifyDelegate(
					nPercent,
					nSpeed);
			}
			return;
		}

		internal IDvdVideoBurnerEvents_SinkHelper()
		{
			m_dwCookie=0;
			m_OnProgressDelegate=null;
			m_OnBufferDelegate=null;
			m_OnTestWriteDisabledDelegate=null;
			m_OnPaddingDelegate=null;
			m_OnCloseSessionBeginDelegate=null;
			m_OnCloseSessionEndDelegate=null;
			m_OnVerifyDelegate=null;
			return;
		}
	}
}
