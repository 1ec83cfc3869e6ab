/*
 * Forwards callbacks from a video CD burner COM object to .NET delegates.
 * IVideoCdBurnerEvents_SinkHelper is the sink the COM side calls; each instance holds one delegate
 * and the cookie of its own connection. IVideoCdBurnerEvents_EventProvider creates one helper per
 * add_ call and advises it on the connection point it finds through a weakly held
 * IConnectionPointContainer. It unadvises the helper on the matching remove_ and releases the
 * connection point when the last helper goes.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MisaFen.StarBurnX
{
	/// <summary>
	/// Hidden from the type library and given no class interface, so COM reaches the helper through
	/// IVideoCdBurnerEvents.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IVideoCdBurnerEvents_SinkHelper:IVideoCdBurnerEvents
	{
		/// <summary>
		/// The provider sets just one of these three delegates per helper; a callback whose
		/// delegate is null does nothing.
		/// </summary>
		public IVideoCdBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
		public IVideoCdBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
		public IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;
		/// <summary>
		/// Holds the cookie returned by Advise; it is 0 until the provider stores it, and remove_
		/// passes it to Unadvise.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Passes both values from the COM caller through to the handler unchanged.
		/// </summary>
		public void OnProgress(
			int nPercent,
			int nTimeRemaining)
		{
			if(m_OnProgressDelegate!=null)
			{
				m_OnProgressDelegate(
					nPercent,
					nTimeRemaining);
			}
			return;
		}

		public void OnBuffer(
			int nPercent)
		{
			if(m_OnBufferDelegate!=null)
			{
				m_OnBufferDelegate(nPercent);
			}
			return;
		}

		/// <summary>
		/// bCancelBurning is passed by reference, so a value the handler assigns goes back to the
		/// COM caller when this returns.
		/// </summary>
		public void OnTestWriteDisabled(
			ref Boolean bCancelBurning)
		{
			if(m_OnTestWriteDisabledDelegate!=null)
			{
				m_OnTestWriteDisabledDelegate(ref bCancelBurning);
			}
			return;
		}

		/// <summary>
		/// Internal, so only this assembly creates helpers; the fields start empty until the
		/// provider fills them in.
		/// </summary>
		internal IVideoCdBurnerEvents_SinkHelper()
		{
			m_dwCookie=0;
			m_OnProgressDelegate=null;
			m_OnBufferDelegate=null;
			m_OnTestWriteDisabledDelegate=null;
			return;
		}
	}

	internal sealed partial class IVideoCdBurnerEvents_EventProvider:
		IVideoCdBurnerEvents_Event,
		IDisposable
	{
		/// <summary>
		/// Held weakly; Init reads Target to find the connection point.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Does the same lookup as the audio provider's Init with a different interface ID, and
		/// resets the sink list to empty.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint=null;
			Guid riid;
			byte[] aBytes=new byte[16];
			aBytes[0]=194; aBytes[1]=85; aBytes[2]=237; aBytes[3]=179; aBytes[4]=227; aBytes[5]=77; aBytes[6]=92; aBytes[7]=75;
			aBytes[8]=138; aBytes[9]=254; aBytes[10]=172; aBytes[11]=71; aBytes[12]=97; aBytes[13]=187; aBytes[14]=20; aBytes[15]=250;
			riid=new Guid(aBytes);
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(
				ref riid,
				out pConnectionPoint);
			m_ConnectionPoint=(System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
			m_aEventSinkHelpers=new ArrayList();
			return;
		}

		public void add_OnProgress(
			IVideoCdBurnerEvents_OnProgressEventHandler handler)
		{
			// All changes to the connection point and the sink list happen under lock(this).
			lock(this)
			{
				if(m_ConnectionPoint==null)
				{
					Init();
				}
				IVideoCdBurnerEvents_SinkHelper pEventSinkHelper=new IVideoCdBurnerEvents_SinkHelper();
				int dwCookie=0;
				m_ConnectionPoint.Advise(
					pEventSinkHelper,
					out dwCookie);
				pEventSinkHelper.m_dwCookie=dwCookie;
				pEventSinkHelper.m_OnProgressDelegate=handler;
				m_aEventSinkHelpers.Add(pEventSinkHelper);
			}
			return;
		}

		/// <summary>
		/// Removes the first helper whose OnProgress delegate equals the handler. nCount includes
		/// every helper, so the connection point is released only when that helper was the last of
		/// any kind.
		/// </summary>
		public void remove_OnProgress(
			IVideoCdBurnerEvents_OnProgressEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int nCount=m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						IVideoCdBurnerEvents_SinkHelper pEventSinkHelper=(IVideoCdBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(pEventSinkHelper.m_OnProgressDelegate!=null&&pEventSinkHelper.m_OnProgressDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
							if(nCount<=1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							// Required because RemoveAt shortened the list, so the loop bound
							// nCount no longer matches it.
							break;
						}
					}
				}
			}
			return;
		}

		public void add_OnBuffer(
			IVideoCdBurnerEvents_OnBufferEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null)
				{
					Init();
				}
				IVideoCdBurnerEvents_SinkHelper pEventSinkHelper=new IVideoCdBurnerEvents_SinkHelper();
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

		public void remove_OnBuffer(
			IVideoCdBurnerEvents_OnBufferEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int nCount=m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						IVideoCdBurnerEvents_SinkHelper pEventSinkHelper=(IVideoCdBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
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
			IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint==null)
				{
					Init();
				}
				IVideoCdBurnerEvents_SinkHelper pEventSinkHelper=new IVideoCdBurnerEvents_SinkHelper();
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

		public void remove_OnTestWriteDisabled(
			IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers!=null)
				{
					int nCount=m_aEventSinkHelpers.Count;
					for (int i=0; i<nCount; i++)
					{
						IVideoCdBurnerEvents_SinkHelper pEventSinkHelper=(IVideoCdBurnerEvents_SinkHelper)m_aEventSinkHelpers[i];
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

		/// <summary>
		/// Throws InvalidCastException if the object lacks IConnectionPointContainer; the
		/// connection point itself is looked up only on the first add_.
		/// </summary>
		public IVideoCdBurnerEvents_EventProvider(
			object RCWTypeRef)
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPointContainer temp=
				(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWTypeRef;
			m_wkConnectionPointContainer=new System.WeakReference(temp,false);
			return;
		}

		public void Dispose()
		{
			// Runs cleanup now; there is no finalizer to run it later.
			Cleanup();
			GC.SuppressFinalize(this);
			return;
		}
	}
}
