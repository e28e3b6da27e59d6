/*
 * Holds one counted reference to a native ScriptCore. Assigning adds a reference to the new
 * pointer and releases the old one, and disposing releases the held pointer once and clears it.
 */
using System;
using System.Runtime.InteropServices;

namespace libfuncs
{
	internal sealed class ScriptCoreHandle : IDisposable
	{
		private unsafe ScriptCore* _ptr;

		public unsafe ScriptCoreHandle()
		{
			_ptr = null;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe ScriptCore* op_MemberSelection()
		{
			return _ptr;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe ScriptCoreHandle op_Assign(ScriptCore* p)
		{
			// The new pointer is referenced before the old one is released, so assigning a handle
			// its own current pointer never drops the count to zero in between; assigning null
			// just releases and clears.
			if (p != null)
			{
				Module1.ScriptCoreAddRef(p);
			}
			if (_ptr != null)
			{
				Module1.ScriptCoreRelease(_ptr);
			}
			_ptr = p;
			return this;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Equals(object obj)
		{
			bool result;
			if (obj != null && obj.GetType() == GetType())
			{
				result = ((ScriptCoreHandle)obj)._ptr == _ptr;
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

		/// <summary>
		/// Releases the held object once and clears the handle. A null handle does nothing.
		/// </summary>
		private unsafe void _SmartPointer_dtor()
		{
			if (_ptr != null)
			{
				Module1.ScriptCoreRelease(_ptr);
				_ptr = null;
			}
		}

		/// <summary>
		/// Does the same work as _SmartPointer_dtor; Dispose(false) reaches this path.
		/// </summary>
		private unsafe void _SmartPointer_m_dtor()
		{
			if (_ptr != null)
			{
				Module1.ScriptCoreRelease(_ptr);
				_ptr = null;
			}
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
