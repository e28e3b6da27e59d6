namespace libfuncs
{
	/// <summary>
	/// The binding's own native classes. Module1 reaches them only through pointers and works on
	/// them by byte offsets, so they are declared opaque, without members.
	/// </summary>
	internal struct BindingData { }

	internal struct BindingHandler { }

	internal struct CallEvent { }

	internal struct ClientAdapter
	{
		internal struct AutoLock { }
	}

	internal struct CookieVisitor { }

	internal struct DOMVisitor { }

	internal struct JsExtendHandler { }

	internal struct RSEventListener { }

	internal struct RegisterEvents { }

	internal struct SchemeHandlerFactoryWrapper { }

	internal struct SchemeHandlerWrapper
	{
		internal struct AutoLock { }
	}

	internal struct ScriptCore
	{
		internal struct AutoLock { }
	}

	internal struct SmartHandle { }

	internal struct SmartIndex { }

	internal struct StreamAdapter
	{
		internal struct AutoLock { }
	}
}

namespace CefBridge
{
	/// <summary>
	/// Start-up bookkeeping of the binding's native module.
	/// </summary>
	internal static class Progress
	{
		internal enum State
		{
			Uninitialized
		}
	}

	internal sealed class ThisModule { }

	internal struct LanguageSupport { }
}
