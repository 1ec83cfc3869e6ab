using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace MisaFen.StarBurnX
{
    /// <summary>
    /// Every add_ call advises a new sink helper on the same connection point. Three subscriptions
    /// therefore mean three COM connections, each with its own cookie, and the component calls each
    /// of them.
    /// </summary>
    internal sealed class IImageBurnerEvents_EventProvider :
		IImageBurnerEvents_Event,
		IDisposable
    {
		/// <summary>
		/// Set once by the constructor. The connection point and the sink list are created lazily
		/// from it.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Runs under the lock on the first subscription, and again after the last one was removed.
		/// Each run creates a new, empty sink list.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint tmp;
			// Interface ID passed to FindConnectionPoint. It selects which connection point of the
			// container is used.
			Guid test = new Guid(new byte[] { 0xaf, 0x48, 0x71, 0xa1, 0x6a, 0x9a, 0xd9, 0x43, 0xbf, 0xde, 0xbd, 0xb6, 0x46, 0xd5, 0x2a, 0xd7 });
			m_ConnectionPointContainer.FindConnectionPoint(ref test, out tmp);
			m_ConnectionPoint = (UCOMIConnectionPoint) tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_OnBufferUnderrun(IImageBurnerEvents_OnBufferUnderrunEventHandler TempDelegate)
		{
			// All add_ and remove_ methods lock the same object, so Init, Advise and list changes
			// never interleave.
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				
				IImageBurnerEvents_SinkHelper EventSink = new IImageBurnerEvents_SinkHelper();
				int Cookie = 0;
				// Advise runs before the sink is added to the list. If Advise throws, the sink is
				// never tracked and the list is unchanged.
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				// The delegate is stored after Advise. A callback that arrives in between finds
				// the field null and is dropped.
				EventSink.m_OnBufferUnderrunDelegate = TempDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
		}
		
		
		/// <summary>
		/// Removes only the first sink whose delegate equals the argument. A handler added twice
		/// needs two removals, and a handler that is not found is ignored.
		/// </summary>
		public void remove_OnBufferUnderrun(IImageBurnerEvents_OnBufferUnderrunEventHandler TempDelegate)
		{
			lock(this)
			{
				int i;
				int TempCount = m_aEventSinkHelpers.Count;
				for (i = 0; i < TempCount; i++)
				{
					IImageBurnerEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (IImageBurnerEvents_SinkHelper) m_aEventSinkHelpers[i];
					// Delegate Equals compares target and method, so a new delegate for the same
					// method and instance still matches.
					if (aEventSinkHelper.m_OnBufferUnderrunDelegate != null && aEventSinkHelper.m_OnBufferUnderrunDelegate.Equals(TempDelegate))
					{
						// Unadvise runs only after the sink has left the list. The loop breaks
						// right away, so the index shift from RemoveAt does not matter.
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// TempCount holds the count from before the removal, so 1 means the list
						// is now empty. Example: with two sinks TempCount is 2 and the connection
						// stays; removing the last one releases it, and the next add runs Init
						// again.
						if (TempCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		
		public void add_OnCloseSessionEnd(IImageBurnerEvents_OnCloseSessionEndEventHandler TempDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				
				IImageBurnerEvents_SinkHelper EventSink = new IImageBurnerEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_OnCloseSessionEndDelegate = TempDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
		}
		
		
		public void remove_OnCloseSessionEnd(IImageBurnerEvents_OnCloseSessionEndEventHandler TempDelegate)
		{
			lock(this)
			{
				int i;
				int TempCount = m_aEventSinkHelpers.Count;
				for (i = 0; i < TempCount; i++)
				{
					IImageBurnerEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (IImageBurnerEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (aEventSinkHelper.m_OnCloseSessionEndDelegate != null && aEventSinkHelper.m_OnCloseSessionEndDelegate.Equals(TempDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						if (TempCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		
		public void add_OnCloseSessionBegin(IImageBurnerEvents_OnCloseSessionBeginEventHandler TempDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				
				IImageBurnerEvents_SinkHelper EventSink = new IImageBurnerEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_OnCloseSessionBeginDelegate = TempDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
		}
		
		
		public void remove_OnCloseSessionBegin(IImageBurnerEvents_OnCloseSessionBeginEventHandler TempDelegate)
		{
			lock(this)
			{
				int i;
				int TempCount = m_aEventSinkHelpers.Count;
				for (i = 0; i < TempCount; i++)
				{
					IImageBurnerEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (IImageBurnerEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (aEventSinkHelper.m_OnCloseSessionBeginDelegate != null && aEventSinkHelper.m_OnCloseSessionBeginDelegate.Equals(TempDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						if (TempCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		
		public void add_OnPadding(IImageBurnerEvents_OnPaddingEventHandler TempDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				
				IImageBurnerEvents_SinkHelper EventSink = new IImageBurnerEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_OnPaddingDelegate = TempDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
		}
		
		
		public void remove_OnPadding(IImageBurnerEvents_OnPaddingEventHandler TempDelegate)
		{
			lock(this)
			{
				int i;
				int TempCount = m_aEventSinkHelpers.Count;
				for (i = 0; i < TempCount; i++)
				{
					IImageBurnerEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (IImageBurnerEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (aEventSinkHelper.m_OnPaddingDelegate != null && aEventSinkHelper.m_OnPaddingDelegate.Equals(TempDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						if (TempCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		
		public void add_OnVerify(IImageBurnerEvents_OnVerifyEventHandler TempDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				
				IImageBurnerEvents_SinkHelper EventSink = new IImageBurnerEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_OnVerifyDelegate = TempDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
		}
		
		
		public void remove_OnVerify(IImageBurnerEvents_OnVerifyEventHandler TempDelegate)
		{
			lock(this)
			{
				int i;
				int TempCount = m_aEventSinkHelpers.Count;
				for (i = 0; i < TempCount; i++)
				{
					IImageBurnerEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (IImageBurnerEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (aEventSinkHelper.m_OnVerifyDelegate != null && aEventSinkHelper.m_OnVerifyDelegate.Equals(TempDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						if (TempCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		
		public void add_OnTestWriteDisabled(IImageBurnerEvents_OnTestWriteDisabledEventHandler TempDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				
				IImageBurnerEvents_SinkHelper EventSink = new IImageBurnerEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_OnTestWriteDisabledDelegate = TempDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
		}
		
		
		public void remove_OnTestWriteDisabled(IImageBurnerEvents_OnTestWriteDisabledEventHandler TempDelegate)
		{
			lock(this)
			{
				int i;
				int TempCount = m_aEventSinkHelpers.Count;
				for (i = 0; i < TempCount; i++)
				{
					IImageBurnerEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (IImageBurnerEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (aEventSinkHelper.m_OnTestWriteDisabledDelegate != null && aEventSinkHelper.m_OnTestWriteDisabledDelegate.Equals(TempDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						if (TempCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		
		public void add_OnBuffer(IImageBurnerEvents_OnBufferEventHandler TempDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				
				IImageBurnerEvents_SinkHelper EventSink = new IImageBurnerEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_OnBufferDelegate = TempDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
		}
		
		
		public void remove_OnBuffer(IImageBurnerEvents_OnBufferEventHandler TempDelegate)
		{
			lock(this)
			{
				int i;
				int TempCount = m_aEventSinkHelpers.Count;
				for (i = 0; i < TempCount; i++)
				{
					IImageBurnerEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (IImageBurnerEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (aEventSinkHelper.m_OnBufferDelegate != null && aEventSinkHelper.m_OnBufferDelegate.Equals(TempDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						if (TempCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		
		public void add_OnProgress(IImageBurnerEvents_OnProgressEventHandler TempDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				
				IImageBurnerEvents_SinkHelper EventSink = new IImageBurnerEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_OnProgressDelegate = TempDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
		}
		
		
		public void remove_OnProgress(IImageBurnerEvents_OnProgressEventHandler TempDelegate)
		{
			lock(this)
			{
				int i;
				int TempCount = m_aEventSinkHelpers.Count;
				for (i = 0; i < TempCount; i++)
				{
					IImageBurnerEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (IImageBurnerEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (aEventSinkHelper.m_OnProgressDelegate != null && aEventSinkHelper.m_OnProgressDelegate.Equals(TempDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						if (TempCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Only casts and stores the container. The cast throws InvalidCastException if aObject is
		/// not a connection point container.
		/// </summary>
		public IImageBurnerEvents_EventProvider(object aObject)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) aObject;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
