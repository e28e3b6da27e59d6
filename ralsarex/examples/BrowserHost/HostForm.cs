namespace BrowserHost
{
    using System;
    using System.Windows.Forms;
    using ralsarex;

    /// <summary>
    /// 示例：承载 ChromeWebBrowser 的窗口，打开命令行给出的网址或文件
    /// </summary>
    public class HostForm : Form
    {
        private ChromeWebBrowser browser = new ChromeWebBrowser();

        public HostForm(string url)
        {
            this.Text = "BrowserHost";
            this.Size = new System.Drawing.Size(800, 600);
            this.browser.Dock = DockStyle.Fill;
            this.browser.DocumentCompletedEventHandler += (sender, e) => this.Text = this.browser.Title;
            // Each new-window request opens another HostForm with its own browser.
            this.browser.newWindowEventHandler += (sender, e) => new HostForm(e.NewUrl).Show();
            this.Controls.Add(this.browser);
            // OpenUrl pumps messages until Load has created the browser, and Load only runs once
            // the form is shown, so loading waits for Shown.
            this.Shown += (sender, e) => this.browser.OpenUrl(url);
        }

        /// <summary>
        /// 页面脚本通过 callCSharpMethod("Add", "1,2") 调用
        /// </summary>
        public int Add(int a, int b)
        {
            return a + b;
        }

        [STAThread]
        static void Main(string[] args)
        {
            // Expects the URL or file path as the first command-line argument.
            Application.Run(new HostForm(args[0]));
        }
    }
}
