/*
 * Wraps a native ClientAdapter pointer in a disposable handle that starts out null. It exposes the
 * raw pointer and compares and hashes by address, and Dispose(true) tears it down through
 * _SmartPointer_dtor and suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace libfuncs
{
	internal sealed partial class ClientAdapterHandle : IDisposable
	{
		private unsafe ClientAdapter* _ptr;

		public unsafe ClientAdapterHandle()
		{
			_ptr = null;
		}

		public unsafe ClientAdapter* GetPointer()
		{
			return _ptr;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe ClientAdapter* op_MemberSelection()
		{
			return _ptr;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Equals(object obj)
		{
			bool result;
			// Equality needs the same runtime type and the same pointer address, so two handles
			// that are both still null compare equal.
			if (obj != null && obj.GetType() == GetType())
			{
				result = ((ClientAdapterHandle)obj)._ptr == _ptr;
			}
			else
			{
				result = false;
			}
			return result;
		}

		public sealed override unsafe int GetHashCode()
		{
			return (int)_ptr;
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				_SmartPointer_dtor();
			}
			else
			{
				_SmartPointer_m_dtor();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
