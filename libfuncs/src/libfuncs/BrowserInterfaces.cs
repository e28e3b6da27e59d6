namespace libfuncs
{
	/// <summary>
	/// The managed objects that the native half keeps in GC handles. Nothing calls a member of them.
	/// </summary>
	public interface IWebBrowser { }

	public interface IRenderWebBrowser { }

	public interface ISchemeHandler { }

	public interface ISchemeHandlerFactory { }

	public interface ICookieVisitor { }
}
