namespace libfuncs
{
	/// <summary>
	/// The events and listeners that ChromeApp raises and calls.
	/// </summary>
	public delegate void ComponentInitialized();

	public delegate void DocumentCompletedEvent();

	public delegate void FrameLoadStartEvent();

	public delegate void FrameLoadEndEvent();

	public delegate void FileDownloadingEvent(long totalSize, long loadedSize);

	public delegate void FileDownloadCompletedEvent();

	public delegate void ToolTipEventListener(string text);

	public delegate void ContextMenuBeforeEvent(long menuType, long editFlags, string imageUrl, string linkUrl, string selectText, string pageUrl, string frameUrl);

	public delegate void CacheConnectListener(string dbName);

	public delegate int CacheExecuteListener(string commandText);

	public delegate string CacheQueryListener(string commandText);

	public delegate void CacheCloseListener();

	public delegate string CallCSharpMethodListener(string methodName, string paramValues);

	public delegate void NewWindowEvent(string newUrl);

	public delegate void ElementEventListener();
}
