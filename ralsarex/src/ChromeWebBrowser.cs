/*
 * Hosts an embedded Chromium browser (ChromeApp) inside a WinForms user control and exposes
 * navigation, script, clipboard and page-element operations as methods that forward to it. The
 * browser object is created lazily in the Load handler, and Start then registers a set of listener
 * wrappers that turn browser callbacks into .NET events, a download progress window, tooltips,
 * context-menu updates, cache database calls and reflective calls on the host form. Most public
 * methods assume Load has already created the browser. OpenUrl pumps the message loop until the
 * browser exists and reports itself initialized, so it can be called before the control is shown.
 */
namespace ralsarex
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using libfuncs;
using System.Reflection;

    public class ChromeWebBrowser : UserControl
    {
        /// <summary>
        /// The browser instance; null until the Load handler runs and again after Free.
        /// </summary>
        ChromeApp chrome;
        /// <summary>
        /// Created with the control; its Connect, Execute, Query and Close methods are handed to
        /// the browser as cache listeners in Start.
        /// </summary>
        CacheDB cachedb = new CacheDB();
        /// <summary>
        /// Context menu builder; created in the Load handler, so SetLanguage and
        /// ContextMenuBeforeShow need Load to have run first.
        /// </summary>
        Menus menus;

        /// <summary>
        /// Each listener field holds the wrapper handed to chrome.RegisterEvent; Start treats a
        /// non-null field as already registered and skips it.
        /// </summary>
        private DocumentCompletedEvent documentCompletedEvent;
        private FrameLoadStartEvent frameLoadStartEvent;
        private FrameLoadEndEvent frameLoadEndEvent;
        private FileDownloadingEvent fileDownloading;
        private FileDownloadCompletedEvent fileDownloaded;
        private ComponentInitialized componentInitialized;
        private ToolTipEventListener toolTipEvent;
        /// <summary>
        /// One shared tooltip reused for every tooltip callback, so a new text replaces the
        /// previous one.
        /// </summary>
        private ToolTip myToolTip = new ToolTip();
        private ContextMenuBeforeEvent contextMenuBeforeEvent;
        private CacheConnectListener cacheConnectListener;
        private CacheExecuteListener cacheExecuteListener;
        private CacheQueryListener cacheQueryListener;
        private CacheCloseListener cacheCloseListener;
        private CallCSharpMethodListener callMethod;

        /// <summary>
        /// Read once, when the Load handler builds the ChromeApp, so changes after that point have
        /// no effect on the running browser.
        /// </summary>
        private CSharpBrowserSettings _settings = new CSharpBrowserSettings();
        private NewWindowEvent newWindow;

        public ChromeWebBrowser()
        {
            InitializeComponent();

            //修改默认的跨线程访问异常
            CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// The chained this() runs InitializeComponent first, and only then are the default
        /// settings replaced; the settings must be supplied before Load for the browser to use
        /// them.
        /// </summary>
        public ChromeWebBrowser(CSharpBrowserSettings settings)
            : this()
        {
            _settings = settings;
        }

        private void ChromeWebBrowser_Load(object sender, EventArgs e)
        {
            // The guard keeps a second Load from creating another browser; Start below still runs
            // every time and skips listeners that are already registered.
            if (chrome == null)
            {
                chrome = new ChromeApp(_settings);
                // Menus must exist before SetLanguage, which calls menus.Update.
                menus = new Menus(this);
                //默认设置中文
                this.SetLanguage(BrowserLanguage.Chinese);
                // Assigned after SetLanguage so the popup menu is built with the language already
                // applied.
                chrome.ContextMenu = menus.GetPopupMenu();
                // The 1x1 size marks a browser that has not loaded a page yet; OpenUrl checks
                // Width == 1 to dock it to fill the control on the first load.
                chrome.Width = 1;
                chrome.Height = 1;
            }
            this.Start();
        }

        /// <summary>
        /// Does nothing while chrome is null. Registration order has no dependencies between
        /// listeners, except that the component-initialized listener is registered before the
        /// browser is added to Controls.
        /// </summary>
        public void Start()
        {
            //加载网页
            if (chrome != null)
            {
                //事件注册
                if (componentInitialized == null)
                {
                    componentInitialized = new ComponentInitialized(this.componentInitializedEvent);
                    chrome.RegisterEvent(componentInitialized);
                }
                // Adding the browser to Controls is done on every call, outside the null checks.
                this.Controls.Add(chrome);
                if (documentCompletedEvent == null)
                {
                    documentCompletedEvent = new DocumentCompletedEvent(this.documentComplete);
                    chrome.RegisterEvent(documentCompletedEvent);
                }
                if (frameLoadStartEvent == null)
                {
                    frameLoadStartEvent = new FrameLoadStartEvent(this.frameLoadStart);
                    chrome.RegisterEvent(frameLoadStartEvent);
                }
                if (frameLoadEndEvent == null)
                {
                    frameLoadEndEvent = new FrameLoadEndEvent(this.frameLoadEnd);
                    chrome.RegisterEvent(frameLoadEndEvent);
                }
                if (fileDownloading == null)
                {
                    fileDownloading = new FileDownloadingEvent(this.downloading);
                    chrome.RegisterEvent(fileDownloading);
                }
                if (fileDownloaded == null)
                {
                    fileDownloaded = new FileDownloadCompletedEvent(this.downloaded);
                    chrome.RegisterEvent(fileDownloaded);
                }
                if (toolTipEvent == null)
                {
                    toolTipEvent = new ToolTipEventListener(this.ShowToolTipText);
                    chrome.RegisterEvent(toolTipEvent);
                }
                if (contextMenuBeforeEvent == null)
                {
                    contextMenuBeforeEvent = new ContextMenuBeforeEvent(this.ContextMenuBeforeShow);
                    chrome.RegisterEvent(contextMenuBeforeEvent);
                }
                if (cacheConnectListener == null)
                {
                    cacheConnectListener = new CacheConnectListener(this.cachedb.Connect);
                    chrome.RegisterEvent(cacheConnectListener);
                }
                if (cacheExecuteListener == null)
                {
                    cacheExecuteListener = new CacheExecuteListener(this.cachedb.Execute);
                    chrome.RegisterEvent(cacheExecuteListener);
                }
                if (cacheQueryListener == null)
                {
                    cacheQueryListener = new CacheQueryListener(this.cachedb.Query);
                    chrome.RegisterEvent(cacheQueryListener);
                }
                if (cacheCloseListener == null)
                {
                    cacheCloseListener = new CacheCloseListener(this.cachedb.Close);
                    chrome.RegisterEvent(cacheCloseListener);
                }
                if (callMethod == null)
                {
                    callMethod = new libfuncs.CallCSharpMethodListener(this.CallMethod);
                    chrome.RegisterEvent(callMethod);
                }
                if (newWindow == null)
                {
                    newWindow = new NewWindowEvent(this.NewWindowEvent);
                    chrome.RegisterEvent(newWindow);
                }

                // Keeps the browser above any other child controls of this user control.
                chrome.BringToFront();
            }
        }

        /// <summary>
        /// Only the first seven listener fields are cleared; the cache, method-call, context-menu
        /// and new-window fields keep their wrappers, so a later Start with a new browser does not
        /// register those again. Throws if chrome is already null.
        /// </summary>
        public void Free()
        {
            documentCompletedEvent = null;
            frameLoadStartEvent = null;
            frameLoadEndEvent = null;
            fileDownloading = null;
            fileDownloaded = null;
            componentInitialized = null;
            toolTipEvent = null;

            chrome.Dispose();
            chrome = null;
        }

        /// <summary>
        /// Changes the shared language in Constant and rebuilds the menu text; needs menus, which
        /// exists only after Load.
        /// </summary>
        public void SetLanguage(BrowserLanguage language)
        {
            Constant.SetLanguage(language);
            menus.Update();
        }

        /// <summary>
        /// Blocks the caller while pumping messages with Application.DoEvents, first until Load has
        /// created the browser and then until it reports IsBrowserInitialized; if neither ever
        /// happens the loop does not end.
        /// </summary>
        public void OpenUrl(string Url)
        {
            while (chrome == null)
                Application.DoEvents();
            if (chrome != null)
            {
                while (!chrome.IsBrowserInitialized)
                    Application.DoEvents();
                // Width still being 1 means this is the first page, so the placeholder size from
                // Load is replaced by filling the control.
                if (chrome.Width == 1)
                {
                    chrome.Dock = DockStyle.Fill;
                }
                chrome.Load(Url);
            }
        }

        /// <summary>
        /// 缓存目录设置
        /// </summary>
        /// <param name="path"></param>
        public void SetCookiePath(String path)
        {
            if (this.chrome != null)
            {
                this.chrome.SetCookiePath(path);
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when no browser exists.
        /// </summary>
        public String GetElementValueById(String id)
        {
            if (chrome != null)
            {
                return chrome.GetElementValueById(id);
            }
            return "";
        }

        public void SetElementValueById(String id, String value)
        {
            if (chrome != null)
            {
                chrome.SetElementValueById(id, value);
            }
        }

        #region function

        /// <summary>
        /// The methods in this region call chrome without a null check, so they need the browser
        /// created by Load.
        /// </summary>
        public void SelectAll()
        {
            chrome.SelectAll();
        }

        public void Copy()
        {
            chrome.Copy();
        }

        public void Paste()
        {
            chrome.Paste();
        }

        public void Reload()
        {
            chrome.Reload();
        }

        public void Print()
        {
            chrome.Print();
        }

        public void ViewSource()
        {
            chrome.ViewSource();
        }

        public void LoadHtml(String htmlText)
        {
            chrome.LoadHtml(htmlText);
        }

        /// <summary>
        /// 增加页面元素事件监听
        /// </summary>
        /// <param name="id"></param>
        /// <param name="eventName"></param>
        /// <param name="callFunc"></param>
        public void AppendElementEventListener(String id, String eventName, TCallBackElementEventListener callFunc)
        {
            // The wrapper is also kept in elementEventList, so the control holds a reference to it
            // for as long as the control lives.
            libfuncs.ElementEventListener listen = new ElementEventListener(callFunc);
            elementEventList.Add(listen);
            chrome.AddElementEventListener(id, eventName, listen);
        }

        /// <summary>
        /// 页面执行脚本
        /// </summary>
        /// <param name="script">脚本字符串</param>
        public void ExecuteScript(String script)
        {
            if (chrome != null)
            {
                chrome.ExecuteScript(script);
            }
        }

        /// <summary>
        /// 页面执行脚本 获取JS返回值
        /// </summary>
        /// <param name="script"></param>
        /// <returns></returns>
        public object EvaluateScript(String script)
        {
            // Returns null both when no browser exists and when the script itself produces null,
            // so callers cannot tell the two apart.
            if (chrome != null)
            {
                return chrome.EvaluateScript(script);
            }
            return null;
        }

        public void GoForward()
        {
            chrome.Forward();
        }

        public void GoBack()
        {
            chrome.Back();
        }

        public Boolean canGoForward()
        {
            return chrome.CanGoForward;
        }

        public Boolean canGoBack()
        {
            return chrome.CanGoBack;
        }

        /// <summary>
        /// Formats a byte count with whole units using integer division, which truncates: 1536
        /// gives "1 KB", 5000000 gives 5000000/1024 = 4882, then 4882/1024 = 4, so "4 MB". There is
        /// no larger unit, so 3 GB shows as "3072 MB".
        /// </summary>
        private String CompareFileSize(long size)
        {
            String fileSize = String.Empty;
            long KB = 1024;
            long MB = 1048576;
            // Negative sizes also fall into this branch and print as bytes, for example "-5 B".
            if (size < KB)
            {
                fileSize = size.ToString() + " B";
            }
            else if (size >= KB && size < MB)
            {
                long kb = size / KB;
                fileSize = kb.ToString() + " KB";
            }
            else
            {
                long mb = (size / KB) / KB;
                fileSize = mb.ToString() + " MB";
            }

            return fileSize;
        }

        #endregion function

        /// <summary>
        /// Lets page script call a public instance method declared directly on the host form (not
        /// inherited), passing arguments as one comma-separated string. Returns an empty string
        /// when the method is missing or too few arguments are given, otherwise the result's
        /// ToString, or empty for a void or null result.
        /// </summary>
        private String CallMethod(String methodName, String paramValues)
        {
            // FindForm returns the form this control sits on, so the control must be hosted on a
            // form for this call to work.
            Type type = this.FindForm().GetType();
            //只调用宿主窗体自身声明的公共方法
            MethodInfo methodInfo = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (methodInfo == null)
            {
                return String.Empty;
            }
            // Splitting on commas means a string argument cannot itself contain a comma. An empty
            // paramValues still yields one empty element, so methods with no parameters pass the
            // count check below.
            String[] args = paramValues.Split(',');
            ParameterInfo[] paramInfos = methodInfo.GetParameters();
            // Extra arguments beyond the parameter count are ignored; for example, "5,true,x" for
            // a method taking (Int32, Boolean) passes 5 and true.
            if (args.Length < paramInfos.Length)
            {
                return String.Empty;
            }
            object[] _args = new object[paramInfos.Length];
            int idx = 0;
            foreach (ParameterInfo param in paramInfos)
            {
                // Only String, Int32, Boolean and Double are converted; a parameter of any other
                // type is left null in the argument array. The Parse calls throw on text that does
                // not match the type, and Double.Parse follows the current culture.
                switch (param.ParameterType.Name)
                {
                    case "String":
                        _args[idx] = args[idx];
                        break;

                    case "Int32":
                        _args[idx] = Int32.Parse(args[idx]);
                        break;

                    case "Boolean":
                        _args[idx] = Boolean.Parse(args[idx]);
                        break;

                    case "Double":
                        _args[idx] = Double.Parse(args[idx]);
                        break;
                }
                idx++;
            }
            // Invoked on the form instance, matching the type the method was looked up on.
            object ret = methodInfo.Invoke(this.FindForm(), _args);
            String str = String.Empty;
            if (ret != null)
            {
                str = ret.ToString();
            }
            return str;
        }

        #region 属性

        /// <summary>
        /// 当前连接
        /// </summary>
        public String Url
        {
            // Reads the address from the browser core, or returns an empty string when no browser
            // exists; UserAgent and Title below have no such check.
            get
            {
                if (chrome != null)
                {
                    return chrome.Core.Address;
                }
                return "";
            }
        }

        /// <summary>
        /// 浏览器用户代理
        /// </summary>
        public String UserAgent
        {
            get
            {
                return chrome.GetUserAgent();
            }
        }

        /// <summary>
        /// 页面标题
        /// </summary>
        public String Title
        {
            get
            {
                return chrome.Title;
            }
        }

        #endregion 属性

        #region 事件

        public event EventHandler ComponentInitializedEventHandler;

        /// <summary>
        /// These handlers turn browser callbacks into standard .NET events with empty EventArgs,
        /// raising them only when a subscriber is attached.
        /// </summary>
        private void componentInitializedEvent()
        {
            EventArgs e = new EventArgs();
            if (ComponentInitializedEventHandler != null)
            {
                ComponentInitializedEventHandler(this, e); //激活事件的地方
            }
        }

        public event EventHandler DocumentCompletedEventHandler;

        private void documentComplete()
        {
            EventArgs e = new EventArgs();
            if (DocumentCompletedEventHandler != null)
            {
                DocumentCompletedEventHandler(this, e);
            }
        }

        public event EventHandler PageLoadFinishEventHandler;

        private void frameLoadEnd()
        {
            EventArgs e = new EventArgs();
            if (PageLoadFinishEventHandler != null)
            {
                PageLoadFinishEventHandler(this, e);
            }
        }

        public event EventHandler PageLoadStartEventHandler;

        private void frameLoadStart()
        {
            EventArgs e = new EventArgs();
            if (PageLoadStartEventHandler != null)
            {
                PageLoadStartEventHandler(this, e);
            }
        }

        /// <summary>
        /// Progress window for the current download; null between downloads, so downloaded() and
        /// the next downloading call decide whether a new window is built.
        /// </summary>
        private Form downloadForm;

        /// <summary>
        /// Called repeatedly with the running byte counts; the first call builds the window and its
        /// label, and later calls reuse the window and only rewrite the label text.
        /// </summary>
        private void downloading(long totalSize, long loadedSize)
        {
            String _totalSize = CompareFileSize(totalSize);
            String _loadedSize = CompareFileSize(loadedSize);

            // ControlBox is turned off, so the user cannot close the window; it stays open until
            // downloaded() closes it.
            if (downloadForm == null)
            {
                downloadForm = new Form();
                downloadForm.Text = "下载中";
                downloadForm.Width = 280;
                downloadForm.Height = 150;
                downloadForm.MaximizeBox = false;
                downloadForm.MinimizeBox = false;
                downloadForm.ControlBox = false;
                downloadForm.StartPosition = FormStartPosition.CenterScreen;

                Label label = new Label();
                label.Left = 20;
                label.Top = 50;
                label.Width = 250;
                label.Text = "已下载：" + _loadedSize + "/" + _totalSize;
                downloadForm.Controls.Add(label);
            }
            // Show and BringToFront run on every progress call so the window stays visible while
            // the download is in progress.
            downloadForm.Show();
            downloadForm.BringToFront();
            foreach (Control control in downloadForm.Controls)
            {
                if (control is Label)
                {
                    Label label = (Label)control;
                    label.Text = "已下载：" + _loadedSize + "/" + _totalSize;
                    label.Update();
                }
            }
            downloadForm.Update();
        }

        /// <summary>
        /// Closes the progress window and clears the field so the next download starts with a fresh
        /// window.
        /// </summary>
        private void downloaded()
        {
            if (downloadForm != null)
            {
                downloadForm.Close();
            }
            downloadForm = null;
        }

        /// <summary>
        /// 显示控件ToolTip事件
        /// </summary>
        /// <param name="text"></param>
        private void ShowToolTipText(String text)
        {
            // Ignores tooltip callbacks once the browser is gone; an empty or null text hides all
            // tooltips.
            if (chrome == null)
            {
                return;
            }
            if (String.IsNullOrEmpty(text))
            {
                myToolTip.RemoveAll();
            }
            else
            {
                // Inserts a newline at each multiple of 40 in the string as it is being
                // lengthened. For 85 characters, line is 2: the first insert at 40 gives a
                // 40-character first line, and the second insert at 80 falls one character earlier
                // in the original text, so the second line holds 39 characters.
                Int32 strLen = text.Length;
                Int32 per = 40;
                Int32 line = strLen / per;

                for (Int32 idx = 1; idx <= line; idx++)
                {
                    text = text.Insert(per * idx, "\n");
                }
                myToolTip.ShowAlways = false;
                myToolTip.UseAnimation = true;
                myToolTip.UseFading = true;

                System.Drawing.Point mouse = Control.MousePosition;
                System.Drawing.Point p = this.PointToClient(mouse);
                // The mouse position is converted to this control's client coordinates and offset
                // by 20,10 so the tip appears beside the cursor rather than under it.
                myToolTip.Show(text, this.chrome, p.X + 20, p.Y + 10);
            }
        }

        private void ContextMenuBeforeShow(long menuType, long editFlags, String imageUrl, String linkUrl, String selectText, String pageUrl, String frameUrl)
        {
            // Passes the browser's description of what was right-clicked to Menus, which adjusts
            // the popup menu before it opens.
            menus.SetMenuType(menuType, editFlags, imageUrl, linkUrl, selectText, pageUrl, frameUrl);
        }

        public event NewWindowEventHandler newWindowEventHandler;

        /// <summary>
        /// Forwards the requested URL to subscribers in NewWindowEventArgs; nothing else handles
        /// new-window requests here.
        /// </summary>
        private void NewWindowEvent(String newUrl)
        {
            NewWindowEventArgs e = new NewWindowEventArgs();
            e.NewUrl = newUrl;
            if (newWindowEventHandler != null)
            {
                newWindowEventHandler(this, e);
            }
        }

        #endregion 事件

        #region 系统

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the browser itself is released by
            // Free.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // ChromeWebBrowser
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GrayText;
            this.Name = "ChromeWebBrowser";
            this.Size = new System.Drawing.Size(527, 288);
            this.Load += new System.EventHandler(this.ChromeWebBrowser_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Signature for page-element callbacks passed to AppendElementEventListener; it receives
        /// no details about the event.
        /// </summary>
        public delegate void TCallBackElementEventListener();

        /// <summary>
        /// Holds every element listener created by AppendElementEventListener; entries are only
        /// ever added to this list.
        /// </summary>
        private List<ElementEventListener> elementEventList = new List<ElementEventListener>();

        #endregion 组件设计器生成的代码
        #endregion 系统
    }
}
