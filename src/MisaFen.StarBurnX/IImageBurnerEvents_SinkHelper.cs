/*
 * Receives burner event callbacks through IImageBurnerEvents and forwards each one to the matching
 * public delegate field. Callers assign only the delegates they need, and a callback whose
 * delegate is null returns without doing anything.
 */
using System.Runtime.InteropServices;

namespace MisaFen.StarBurnX {

	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM sees this object only
	/// through the interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IImageBurnerEvents_SinkHelper : IImageBurnerEvents {

		public IImageBurnerEvents_OnBufferUnderrunEventHandler m_OnBufferUnderrunDelegate;

		public IImageBurnerEvents_OnCloseSessionEndEventHandler m_OnCloseSessionEndDelegate;

		public IImageBurnerEvents_OnCloseSessionBeginEventHandler m_OnCloseSessionBeginDelegate;

		public IImageBurnerEvents_OnPaddingEventHandler m_OnPaddingDelegate;

		public IImageBurnerEvents_OnVerifyEventHandler m_OnVerifyDelegate;

		public IImageBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;

		public IImageBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;

		public IImageBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;

		public int m_dwCookie;

		public void OnBufferUnderrun()
		{
			// The null check stops a NullReferenceException when no handler is attached, and every
			// callback below uses the same guard.
			if (m_OnBufferUnderrunDelegate != null)
			{
				m_OnBufferUnderrunDelegate();
				return;
			}
		}

		public void OnCloseSessionEnd()
		{
			if (m_OnCloseSessionEndDelegate != null)
			{
				m_OnCloseSessionEndDelegate();
				return;
			}
		}

		public void OnCloseSessionBegin()
		{
			if (m_OnCloseSessionBeginDelegate != null)
			{
				m_OnCloseSessionBeginDelegate();
				return;
			}
		}

		public void OnPadding(int percent, int timeRemaining)
		{
			if (m_OnPaddingDelegate != null)
			{
				m_OnPaddingDelegate(percent, timeRemaining);
				return;
			}
		}

		public void OnVerify(int percent, int timeRemaining)
		{
			if (m_OnVerifyDelegate != null)
			{
				m_OnVerifyDelegate(percent, timeRemaining);
				return;
			}
		}

		/// <summary>
		/// Because cancel is passed by ref, a handler can change it and the new value reaches the
		/// caller. With no handler, cancel comes back unchanged.
		/// </summary>
		public void OnTestWriteDisabled(ref bool cancel)
		{
			if (m_OnTestWriteDisabledDelegate != null)
			{
				m_OnTestWriteDisabledDelegate(ref cancel);
				return;
			}
		}

		public void OnBuffer(int percent)
		{
			if (m_OnBufferDelegate != null)
			{
				m_OnBufferDelegate(percent);
				return;
			}
		}

		public void OnProgress(int percent, int timeRemaining)
		{
			if (m_OnProgressDelegate != null)
			{
				m_OnProgressDelegate(percent, timeRemaining);
				return;
			}
		}

		/// <summary>
		/// Only code in this assembly can create the helper. Each event stays unhandled until its
		/// delegate is set.
		/// </summary>
		internal IImageBurnerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnBufferUnderrunDelegate = null;
			m_OnCloseSessionEndDelegate = null;
			m_OnCloseSessionBeginDelegate = null;
			m_OnPaddingDelegate = null;
			m_OnVerifyDelegate = null;
			m_OnTestWriteDisabledDelegate = null;
			m_OnBufferDelegate = null;
			m_OnProgressDelegate = null;
		}
	}
}
