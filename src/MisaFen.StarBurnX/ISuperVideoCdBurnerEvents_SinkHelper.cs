using System.Runtime.InteropServices;

namespace MisaFen.StarBurnX {

	/// <summary>
	/// Sink for Super Video CD burner events. The provider sets one delegate per helper, and
	/// calls for the unset ones do nothing.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ISuperVideoCdBurnerEvents_SinkHelper : ISuperVideoCdBurnerEvents {

		public ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;

		public ISuperVideoCdBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;

		public ISuperVideoCdBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;

		/// <summary>
		/// Cookie returned by Advise for this sink; Unadvise takes it back.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The flag is by reference, so what the handler sets goes back to the engine.
		/// </summary>
		public void OnTestWriteDisabled(ref bool cancelBurning)
		{
			if (m_OnTestWriteDisabledDelegate != null)
			{
				m_OnTestWriteDisabledDelegate(ref cancelBurning);
			}
		}

		public void OnBuffer(int percent)
		{
			if (m_OnBufferDelegate != null)
			{
				m_OnBufferDelegate(percent);
			}
		}

		public void OnProgress(int percent, int timeRemaining)
		{
			if (m_OnProgressDelegate != null)
			{
				m_OnProgressDelegate(percent, timeRemaining);
			}
		}

		internal ISuperVideoCdBurnerEvents_SinkHelper()
		{
		}
	}
}
