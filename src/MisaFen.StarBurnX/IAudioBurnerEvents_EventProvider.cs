/*
 * Connects the event source of an audio burner COM object to .NET event handlers. The constructor
 * keeps only a weak reference to the object's IConnectionPointContainer. The first add_ call runs
 * Init, which looks up the connection point for one fixed interface ID and starts an empty sink
 * list. Each add_ call advises its own sink helper and stores the returned cookie in it. Each
 * remove_ call unadvises the matching helper, and removing the last helper releases the connection
 * point, so a later add_ runs Init again; add_ and remove_ change this state only under
 * lock(this).
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MisaFen.StarBurnX
{

	internal sealed partial class IAudioBurnerEvents_EventProvider:
		IAudioBurnerEvents_Event,
		IDisposable
	{
		/// <summary>
		/// Weak, so this provider does not keep the COM object alive; Init reads its Target
		/// whenever the connection point has to be looked up again.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add_ call, in subscription order; it is null before
		/// the first add_ and again after the last helper is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means Init has not run yet or the last sink was removed; every add_ checks it to
		/// decide whether to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point for the interface ID built below and replaces the sink list
		/// with a new empty one, so it must run before any Advise; every caller invokes it inside
		/// the lock.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint=null;
			Guid riid;
			byte[] aBytes=new byte[16];
			aBytes[0]=71; aBytes[1]=233; aBytes[2]=181; aBytes[3]=3; aBytes[4]=151; aBytes[5]=245; aBytes[6]=242; aBytes[7]=74;
			aBytes[8]=130; aBytes[9]=184; aBytes[10]=123; aBytes[11]=49; aBytes[12]=31; aBytes[13]=34; aBytes[14]=94; aBytes[15]=227;
			// The sixteen bytes go to the Guid(byte[]) constructor, and the result is the
			// interface ID that FindConnectionPoint is asked for.
			riid=new Guid(aBytes);
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(
				ref riid,
				out pConnectionPoint);
			m_ConnectionPoint=(System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
			m_aEventSinkHelpers=new ArrayList();
			return;
		}

		public void add_OnProgress(
			IAudioBurnerEvents_OnProgressEventHandler handler)
		{
			// Locks on the provider itself so concurrent add_ and remove_ calls cannot interleave
			// Init, Advise and the list update.
			lock(this)
			{
				if(m_ConnectionPoint==null)
				{
					Init();
				}
				// Each handler gets a new helper with only its OnProgress delegate set, so
				// subscribing the same handler twice makes two separate connections, and the
				// handler runs once per connection.
				IAudioBurnerEvents_SinkHelper pEventSinkHelper=new IAudioBurnerEvents_SinkHelper();
				int dwCookie=0;
				// Advise hands the helper to the COM object as a sink and returns a cookie for
				// this connection; Unadvise later needs exactly this cookie.
				m_ConnectionPoint.Advise(
					pEventSinkHelper,
					out dwCookie);
				pEventSinkHelper.m_dwCookie=dwCookie;
				pEventSinkHelper.m_OnProgressDelegate=handler;
				// The helper is added only after Advise returns, so if Advise throws, nothing is
				// recorded for it.
				m_aEventSinkHelpers.Add(pEventSinkHelper);
			}
			return;
		}

		/// <summary>
		/// Removes at most one subscription: the first helper, in subscription order, whose
		/// OnProgress delegate equals the handler. An unknown handler, or a provider with no sinks,
		/// leaves everything unchanged.
		/// </summary>
		public void remove_OnProgress(
			IAudioBurnerEvents_OnProgressEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					// Count is read before RemoveAt, so nCount includes the helper about to be
					// removed.
					int nCount=m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						IAudioBurnerEvents_SinkHelper pEventSinkHelper=(IAudioBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate equality compares target and method, so a different delegate
						// instance built from the same method and target also matches.
						if(pEventSinkHelper.m_OnProgressDelegate!=null&&pEventSinkHelper.m_OnProgressDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
							// With two helpers, nCount is 2 and one helper stays advised, so the
							// connection point is kept. With one helper, nCount is 1 and the list
							// is now empty, so the connection point is released and both fields
							// reset, and the next add_ runs Init.
							if(nCount<=1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							// Stops after the first match; the list has shrunk, so continuing up
							// to the old nCount would index past its end.
							break;
						}
					}
				}
			}
			return;
		}

		/// <summary>
		/// Follows the same sequence as add_OnProgress, with only the OnBuffer delegate set on the
		/// new helper.
		/// </summary>
		public void add_OnBuffer(
			IAudioBurnerEvents_OnBufferEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null)
				{
					Init();
				}
				IAudioBurnerEvents_SinkHelper pEventSinkHelper=new IAudioBurnerEvents_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(
					pEventSinkHelper,
					out dwCookie);
				pEventSinkHelper.m_dwCookie=dwCookie;
				pEventSinkHelper.m_OnBufferDelegate=handler;
				m_aEventSinkHelpers.Add(pEventSinkHelper);
			}
			return;
		}

		/// <summary>
		/// Does the same search as remove_OnProgress but matches on the OnBuffer delegate; the
		/// release check counts helpers of every event kind, not just this one.
		/// </summary>
		public void remove_OnBuffer(
			IAudioBurnerEvents_OnBufferEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int nCount=m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						IAudioBurnerEvents_SinkHelper pEventSinkHelper=(IAudioBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(pEventSinkHelper.m_OnBufferDelegate!=null&&pEventSinkHelper.m_OnBufferDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
							if(nCount<=1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
			return;
		}

		public void add_OnTestWriteDisabled(
			IAudioBurnerEvents_OnTestWriteDisabledEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null)
				{
					Init();
				}
				IAudioBurnerEvents_SinkHelper pEventSinkHelper=new IAudioBurnerEvents_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(
					pEventSinkHelper,
					out dwCookie);
				pEventSinkHelper.m_dwCookie=dwCookie;
				pEventSinkHelper.m_OnTestWriteDisabledDelegate=handler;
				m_aEventSinkHelpers.Add(pEventSinkHelper);
			}
			return;
		}

		/// <summary>
		/// Matches only helpers whose OnTestWriteDisabled delegate is set, so a handler subscribed
		/// to another event is never removed here.
		/// </summary>
		public void remove_OnTestWriteDisabled(
			IAudioBurnerEvents_OnTestWriteDisabledEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int nCount=m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						IAudioBurnerEvents_SinkHelper pEventSinkHelper=(IAudioBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(pEventSinkHelper.m_OnTestWriteDisabledDelegate!=null&&pEventSinkHelper.m_OnTestWriteDisabledDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
							if(nCount<=1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
			return;
		}

		public void add_OnCloseSessionBegin(
			IAudioBurnerEvents_OnCloseSessionBeginEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null)
				{
					Init();
				}
				IAudioBurnerEvents_SinkHelper pEventSinkHelper=new IAudioBurnerEvents_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(
					pEventSinkHelper,
					out dwCookie);
				pEventSinkHelper.m_dwCookie=dwCookie;
				pEventSinkHelper.m_OnCloseSessionBeginDelegate=handler;
				m_aEventSinkHelpers.Add(pEventSinkHelper);
			}
			return;
		}

		/// <summary>
		/// Unadvises the first helper holding this OnCloseSessionBegin handler and releases the
		/// connection point if it was the last helper.
		/// </summary>
		public void remove_OnCloseSessionBegin(
			IAudioBurnerEvents_OnCloseSessionBeginEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int nCount=m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						IAudioBurnerEvents_SinkHelper pEventSinkHelper=(IAudioBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(pEventSinkHelper.m_OnCloseSessionBeginDelegate!=null&&pEventSinkHelper.m_OnCloseSessionBeginDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
							if(nCount<=1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
			return;
		}

		public void add_OnCloseSessionEnd(
			IAudioBurnerEvents_OnCloseSessionEndEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null)
				{
					Init();
				}
				IAudioBurnerEvents_SinkHelper pEventSinkHelper=new IAudioBurnerEvents_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(
					pEventSinkHelper,
					out dwCookie);
				pEventSinkHelper.m_dwCookie=dwCookie;
				pEventSinkHelper.m_OnCloseSessionEndDelegate=handler;
				m_aEventSinkHelpers.Add(pEventSinkHelper);
			}
			return;
		}

		public void remove_OnCloseSessionEnd(
			IAudioBurnerEvents_OnCloseSessionEndEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int nCount=m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						IAudioBurnerEvents_SinkHelper pEventSinkHelper=(IAudioBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(pEventSinkHelper.m_OnCloseSessionEndDelegate!=null&&pEventSinkHelper.m_OnCloseSessionEndDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
							if(nCount<=1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
			return;
		}

		public void add_OnBufferUnderrun(
			IAudioBurnerEvents_OnBufferUnderrunEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null)
				{
					Init();
				}
				IAudioBurnerEvents_SinkHelper pEventSinkHelper=new IAudioBurnerEvents_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(
					pEventSinkHelper,
					out dwCookie);
				pEventSinkHelper.m_dwCookie=dwCookie;
				pEventSinkHelper.m_OnBufferUnderrunDelegate=handler;
				m_aEventSinkHelpers.Add(pEventSinkHelper);
			}
			return;
		}

		public void remove_OnBufferUnderrun(
			IAudioBurnerEvents_OnBufferUnderrunEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int nCount=m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						IAudioBurnerEvents_SinkHelper pEventSinkHelper=(IAudioBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(pEventSinkHelper.m_OnBufferUnderrunDelegate!=null&&pEventSinkHelper.m_OnBufferUnderrunDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
							if(nCount<=1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
			return;
		}

		public void add_OnTrackWriteBegin(
			IAudioBurnerEvents_OnTrackWriteBeginEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null)
				{
					Init();
				}
				IAudioBurnerEvents_SinkHelper pEventSinkHelper=new IAudioBurnerEvents_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(
					pEventSinkHelper,
					out dwCookie);
				pEventSinkHelper.m_dwCookie=dwCookie;
				pEventSinkHelper.m_OnTrackWriteBeginDelegate=handler;
				m_aEventSinkHelpers.Add(pEventSinkHelper);
			}
			return;
		}

		public void remove_OnTrackWriteBegin(
			IAudioBurnerEvents_OnTrackWriteBeginEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int nCount=m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						IAudioBurnerEvents_SinkHelper pEventSinkHelper=(IAudioBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(pEventSinkHelper.m_OnTrackWriteBeginDelegate!=null&&pEventSinkHelper.m_OnTrackWriteBeginDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
							if(nCount<=1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
			return;
		}

		/// <summary>
		/// Casts the object to IConnectionPointContainer, so an object without that interface
		/// throws InvalidCastException here; no connection point is looked up until the first add_.
		/// </summary>
		public IAudioBurnerEvents_EventProvider(
			object RCWTypeRef)
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPointContainer temp=
				(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWTypeRef;
			// The false argument makes this a short weak reference, which stops resolving once the
			// object is finalized.
			m_wkConnectionPointContainer=new System.WeakReference(temp,false);
			return;
		}

		public void Dispose()
		{
			// Cleanup unadvises the sinks now. The class has no finalizer, so SuppressFinalize has
			// nothing to skip.
			Cleanup();
			GC.SuppressFinalize(this);
			return;
		}
	}
}
