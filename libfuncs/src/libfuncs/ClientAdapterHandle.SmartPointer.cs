namespace libfuncs
{
	internal sealed partial class ClientAdapterHandle
	{
		/// <summary>
		/// Releases the held object once and clears the handle. A null handle does nothing.
		/// </summary>
		private unsafe void _SmartPointer_dtor()
		{
			if (_ptr != null)
			{
				Module1.ClientAdapterRelease(_ptr);
				_ptr = null;
			}
		}

		private unsafe void _SmartPointer_m_dtor()
		{
			if (_ptr != null)
			{
				Module1.ClientAdapterRelease(_ptr);
				_ptr = null;
			}
		}
	}
}
