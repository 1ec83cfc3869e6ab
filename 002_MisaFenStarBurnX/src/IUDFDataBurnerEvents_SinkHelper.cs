using System.Runtime.InteropServices;

namespace MisaFen.StarBurnX {

	/// <summary>
	/// Only the event interface is exposed to COM; no class interface is generated.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IUDFDataBurnerEvents_SinkHelper : IUDFDataBurnerEvents {

		public IUDFDataBurnerEvents_OnBufferUnderrunEventHandler m_OnBufferUnderrunDelegate;

		public IUDFDataBurnerEvents_OnCloseSessionEndEventHandler m_OnCloseSessionEndDelegate;

		public IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler m_OnCloseSessionBeginDelegate;

		public IUDFDataBurnerEvents_OnVerifyEventHandler m_OnVerifyDelegate;

		public IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;

		public IUDFDataBurnerEvents_OnNameCollisionEventHandler m_OnNameCollisionDelegate;

		public IUDFDataBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;

		public IUDFDataBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;

		/// <summary>
		/// Cookie from Advise, needed to Unadvise this sink.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// If no delegate is set, the notification is ignored.
		/// </summary>
		public void OnBufferUnderrun()
		{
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

		public void OnVerify(int percent, int timeRemaining)
		{
			if (m_OnVerifyDelegate != null)
			{
				m_OnVerifyDelegate(percent, timeRemaining);
				return;
			}
		}

		/// <summary>
		/// A handler can change cancel through the ref parameter. With no handler, the component's
		/// value is left as it was.
		/// </summary>
		public void OnTestWriteDisabled(ref bool cancel)
		{
			if (m_OnTestWriteDisabledDelegate != null)
			{
				m_OnTestWriteDisabledDelegate(ref cancel);
				return;
			}
		}

		/// <summary>
		/// Without a handler this returns the enum's zero value and leaves newName unchanged. With
		/// a handler, the handler chooses both the result and newName.
		/// </summary>
		public STARBURN_NAME_COLLISION_SOLUTION OnNameCollision(string path, string name, ref string newName)
		{
			if (m_OnNameCollisionDelegate != null)
			{
				return m_OnNameCollisionDelegate(path, name, ref newName);
			}
			else
				return default(STARBURN_NAME_COLLISION_SOLUTION);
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

		internal IUDFDataBurnerEvents_SinkHelper()
		{
			m_dwCookie = 0;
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
