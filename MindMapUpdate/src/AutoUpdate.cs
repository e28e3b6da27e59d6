/*
 * Runs a small update wizard whose screens are swapped by rewriting the same labels and toggling
 * three overlapping buttons: welcome, then a version check, then either an "update available" or
 * an "up to date" screen, then a file download that ends on the up-to-date screen. The Next button
 * starts a worker thread that asks the SOAP service whether the sibling program's file version is
 * current. The second Next button starts another worker that kills the running program, downloads
 * each listed file, and reports progress. Worker threads reach the controls only through
 * Invoke-marshalled helpers. Two flags carry state to the close and confirm handlers.
 */
namespace MindMapUpdate {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// 大晋产业数据 自动更新
    /// </summary>
    public partial class AutoUpdate : Form {

        /// <summary>
        /// Current position of the looping progress animation, advanced by tirLoading_Tick while
        /// the version check runs.
        /// </summary>
        int loadingSpeed = 0;
        /// <summary>
        /// Set by CloseForm so that AutoUpdate_FormClosing skips its "really quit?" prompt; closes
        /// started by the user leave it false.
        /// </summary>
        private bool AutoCloseFlag { set; get; }
        /// <summary>
        /// Set only when MindMapAutoUpdate killed running processes; btnConfirm_Click then restarts
        /// the program before closing.
        /// </summary>
        private bool OpenClientMindMapFlag { set; get; }

        #region 控件初始化

        /// <summary>
        /// 初始化
        /// </summary>
        public AutoUpdate() {
            // Designer text is replaced by Init in the Load handler, so the strings set in
            // InitializeComponent are only a first draw.
            InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init() {
            // Welcome screen: only btnNext is shown and the progress bar is hidden; btnNext,
            // btnNext2 and btnConfirm share one location, so visibility alone decides which one
            // the user sees.
            this.labTitle.Text              = "欢迎使用在线升级";
            this.labRemark1.Text            = "本程序可帮助你升级大晋产业数据";
            this.labRemark2.Text            = "在线升级使用Internet连接进行更新操作";
            this.labRemark3.Text            = string.Empty;
            this.labRemark4.Text            = "点击下一步将开始查询可用的更新...";
            this.labUpdateSchedule.Text     = string.Empty;
            this.labUpdateScheduleValue.Text = string.Empty;
            this.labConnectServer.Text      = string.Empty;
            this.llabLink.Text              = string.Empty;

            this.btnNext.Visible    = true;
            this.btnNext2.Visible   = false;
            this.btnConfirm.Visible = false;
            this.btnCancel.Enabled  = true;
            this.bpUpdateSchedule.Visible = false;
        }
        /// <summary>
        /// 联接服务器
        /// </summary>
        private void InitConnectServer() {
            // Any control owned by the form's thread gives the same answer here; when called from
            // a worker, the method re-enters itself on the UI thread through DInit.
            if (this.btnNext.InvokeRequired) {
                this.Invoke(new DInit(this.InitConnectServer));
            } else {
                // Same "checking" screen that btnNext_Click builds directly on the UI thread.
                this.labTitle.Text          = "欢迎使用在线升级";
                this.labRemark1.Text        = "正在为你检查最新的产品及组件,请稍后";
                this.labRemark2.Text        = "该过程可能需要几分钟";
                this.labRemark3.Text        = string.Empty;
                this.labRemark4.Text        = string.Empty;
                this.labUpdateSchedule.Text = string.Empty;
                this.labUpdateScheduleValue.Text = string.Empty;
                this.labConnectServer.Text  = "正在接接服务器...";
                this.llabLink.Text          = string.Empty;

                this.btnNext.Visible    = false;
                this.btnNext2.Visible   = false;
                this.btnConfirm.Visible = false;
                this.btnCancel.Enabled  = true;
                this.bpUpdateSchedule.Visible = true;
            }
        }
        /// <summary>
        /// 联接服务器2
        /// </summary>
        private void InitConnectServer2() {
            // Called from the version-check worker when the service reports an outdated version,
            // so it must marshal to the UI thread before touching controls.
            if (this.InvokeRequired) {
                this.Invoke(new DInit(this.InitConnectServer2));
            } else {
                // "Update available" screen: only btnNext2 is shown, and clicking it starts
                // MindMapAutoUpdate; labTitle keeps the text the previous screen set.
                this.labRemark1.Text = "已检测到可升级的版本";
                this.labRemark2.Text = "在升级版本前要先关闭所有的大晋产业数据程序";
                this.labRemark3.Text = string.Empty;
                this.labRemark4.Text = "点击下一步关闭程序并开始下载更新文件...";
                this.labUpdateSchedule.Text = string.Empty;
                this.labUpdateScheduleValue.Text = string.Empty;
                this.labConnectServer.Text  = string.Empty;
                this.llabLink.Text          = string.Empty;

                this.btnNext.Visible    = false;
                this.btnNext2.Visible   = true;
                this.btnConfirm.Visible = false;
                this.btnCancel.Enabled  = true;
                this.bpUpdateSchedule.Visible = false;
            }
        }
        /// <summary>
        /// 完成更新
        /// </summary>
        private void InitCompleteUpdate() {
            // Used both when the check finds the version current and after the download loop ends,
            // so both paths land on the same final screen.
            if (this.InvokeRequired) {
                this.Invoke(new DInit(this.InitCompleteUpdate));
            } else {
                this.labTitle.Text          = "感谢使用在线升级";
                this.labRemark1.Text        = "你的计算机上已安装的大晋产业数据是最新版";
                this.labRemark2.Text        = "欢迎以后继续关注我们的产品更新";
                this.labRemark3.Text        = "更多精彩内容敬请关注:";
                this.labRemark4.Text        = string.Empty;
                this.labUpdateSchedule.Text = string.Empty;
                this.labUpdateScheduleValue.Text = string.Empty;
                this.labConnectServer.Text  = string.Empty;
                this.llabLink.Text          = "http://www.industry-data.example/";

                // Cancel is disabled and only btnConfirm remains, so the wizard is left through
                // btnConfirm_Click, which restarts any killed program.
                this.btnNext.Visible    = false;
                this.btnNext2.Visible   = false;
                this.btnConfirm.Visible = true;
                this.btnCancel.Enabled  = false;
                this.bpUpdateSchedule.Visible = false;
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 窗口载入事件
        /// </summary>
        private void AutoUpdate_Load(object sender, EventArgs e) {
            // Runs once when the form loads, to reset every label and button to the welcome
            // screen.
            this.Init();
        }
        /// <summary>
        /// 判断是否为最新版本
        /// </summary>
        private void MindMapVerifyVersion() {
            //获取当前进程路径
            string path = Application.ExecutablePath;
            //获取当前进程模块名称
            string exeName = Path.GetFileName(path);

            // Runs on a worker thread; the service call blocks until the SOAP response arrives,
            // which is why it is kept off the UI thread.
            try {
                MindMapUpdate.WebReference.MindMapService mind = new MindMapUpdate.WebReference.MindMapService();
                // The version sent is the FileVersion of the main executable in this updater's
                // folder, found by swapping this executable's file name for the hard-coded one in
                // the full path.
                bool tempBool = mind.IsLatestVersion(FileVersionInfo.GetVersionInfo(path.Replace(exeName, "IndustryMap.exe")).FileVersion);

                if (!tempBool) {
                    //不是最新版本
                    this.InitConnectServer2();
                } else {
                    //是最新版本
                    this.InitCompleteUpdate();
                }
            } catch (Exception) {
                // Any failure, from the service or from reading the version, ends the wizard;
                // CloseForm sets AutoCloseFlag so no quit prompt follows.
                MessageBox.Show("连接服务器异");
                this.CloseForm();
            } finally {
                // Stops the looping animation on every path, success or failure.
                this.tirLoading.Stop();
            }
        }
        /// <summary>
        /// 开始自动更新
        /// </summary>
        private void MindMapAutoUpdate() {
            // Both counters feed SetUpdateScheduleText; their sum is the number of files already
            // tried.
            int successCount = 0, faileCount = 0;
            //获取当前进程路径
            string path = Application.ExecutablePath;
            //获取当前进程模块名称
            string exeName = Path.GetFileName(path);
            //获取进程集
            Process[] process = this.GetMindMapInfo();
            //验证是否有需要关闭的进程
            if (process != null && process.Length > 0) {
                ///循环关闭
                foreach (Process p in process) {
                    // Every process matched by GetMindMapInfo is killed before any file is
                    // written.
                    p.Kill();
                }
                //品记需要开启进程
                this.OpenClientMindMapFlag = true;
                // Waits one second after the kills before any download starts.
                Thread.Sleep(1000);
            }
            // Files are fetched one by one on this worker thread; one failed file only raises
            // faileCount and the loop goes on.
            try {
                MindMapUpdate.WebReference.MindMapService mind = new MindMapUpdate.WebReference.MindMapService();
                MindMapUpdate.WebReference.MindMapClient client = mind.GetMindMapClientInfo();

                // Shows "0/N" and an empty bar before the first download.
                this.SetUpdateScheduleText(successCount, faileCount, client.UpdateFiles.Length);//初始化下载进度
                string baseDir = Path.GetDirectoryName(path);
                foreach (string file in client.UpdateFiles) {//循环下载列队中的文件
                    // A listed name that resolves outside the program folder yields null and is
                    // counted as a failure without any request being made.
                    string target = this.GetUpdateFilePath(baseDir, file);
                    // The URL is the server's base address followed directly by the listed name,
                    // with no separator inserted between them.
                    if (target != null && this.DownloadFile(client.Addres + file, target)) {
                        successCount++;
                    } else {
                        faileCount++;
                    }
                    this.SetUpdateScheduleText(successCount, faileCount, client.UpdateFiles.Length);//更新窗口状态
                }
                // The final screen appears even when some files failed; only the counter shows how
                // many did.
                this.InitCompleteUpdate();//下载结束
            } catch (Exception) {
                // An exception from the service call or the loop shows a message, then reuses the
                // confirm handler to restart any killed program and close the form.
                MessageBox.Show("更新异常");
                this.btnConfirm_Click(this, EventArgs.Empty);//重新开启已关闭的程序并关闭窗口
            }
        }
        /// <summary>
        /// 获取更新文件在程序目录下的保存路径，不在程序目录内时返回 null
        /// </summary>
        /// <param name="baseDir">程序目录</param>
        /// <param name="file">更新文件名</param>
        private string GetUpdateFilePath(string baseDir, string file) {
            // Empty or null names are rejected before any path work.
            if (string.IsNullOrEmpty(file)) {
                return null;
            }
            try {
                // The trailing separator stops a sibling folder from passing the prefix test, e.g.
                // root C:\App\ does not prefix C:\AppX\a.dll.
                string root = Path.GetFullPath(baseDir);
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                    root += Path.DirectorySeparatorChar;
                }
                // GetFullPath resolves ".." parts: with root C:\App\, "data\a.dll" gives
                // C:\App\data\a.dll and is kept, while "..\a.dll" gives C:\a.dll and returns null.
                string target = Path.GetFullPath(Path.Combine(root, file));
                return target.StartsWith(root, StringComparison.OrdinalIgnoreCase) ? target : null;
            } catch (Exception) {
                return null;
            }
        }
        /// <summary>
        /// 设置更新文本信息
        /// </summary>
        /// <param name="successCount">成功数</param>
        /// <param name="faileCount">失败数</param>
        /// <param name="totleCount">总数</param>
        private void SetUpdateScheduleText(int successCount, int faileCount, int totleCount) {
            // When called off the UI thread, the first Invoke runs the whole method again on the
            // UI thread, which updates both the label and the bar.
            if (this.labUpdateScheduleValue.InvokeRequired) {
                this.Invoke(new DSetUpdateScheduleText(this.SetUpdateScheduleText), successCount, faileCount, totleCount);
            } else {
                // Shows files tried over total, e.g. 2 successes and 1 failure of 7 gives "3/7".
                this.labUpdateScheduleValue.Text = (successCount + faileCount).ToString() + "/" + totleCount.ToString();
            }
            if (this.bpUpdateSchedule.InvokeRequired) {
                this.Invoke(new DSetUpdateScheduleText(this.SetUpdateScheduleText), successCount, faileCount, totleCount);
            } else {
                // Percent of files tried, rounded: 3 of 7 gives 42.857, which Convert.ToInt32
                // rounds to 43; a zero total gives 0 instead of dividing by zero.
                this.bpUpdateSchedule.Value = totleCount > 0 ? Convert.ToInt32((double)(successCount + faileCount) / (double)totleCount * 100) : 0;
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void CloseForm() {
            if (this.InvokeRequired) {
                this.Invoke(new DEvent(this.CloseForm));
            } else {
                // The flag must be set before Close, because Close raises FormClosing, which reads
                // it.
                this.AutoCloseFlag = true;
                this.Close();
            }
        }
        /// <summary>
        /// 获取大晋产业数据信息
        /// </summary>
        /// <returns></returns>
        private Process[] GetMindMapInfo() {
            // Collects processes whose ProcessName equals the hard-coded name exactly, with a
            // case-sensitive comparison; when nothing matches it returns an empty array, not null.
            List<Process> arrayTemp = new List<Process>();

            for (int j = 0; j < Process.GetProcesses().Length; j++) {
                if (Process.GetProcesses()[j].ProcessName.Equals("IndustryMap")) {
                    arrayTemp.Add(Process.GetProcesses()[j]);
                }
            }
            return arrayTemp.ToArray();
        }
        /// <summary>
        /// 下载服务器上面的文件
        /// </summary>
        /// <param name="URL">下载文件路径</param>
        /// <param name="filename">保存文件路径</param>
        private bool DownloadFile(string URL, string filename) {
            HttpWebRequest Myrq = null;
            HttpWebResponse myrp = null;
            Stream st = null;
            Stream so = null;
            // The body goes to a side file first, so the real target is only overwritten once the
            // whole response has been received.
            string temp = filename + ".download";//先下载到临时文件，成功后再覆盖原文件

            try {
                Myrq = (HttpWebRequest)HttpWebRequest.Create(URL);
                myrp = (HttpWebResponse)Myrq.GetResponse();
                st = myrp.GetResponseStream();
                so = new FileStream(temp, FileMode.Create);

                byte[] by = new byte[1024];
                int osize = st.Read(by, 0, by.Length);

                while (osize > 0) {
                    so.Write(by, 0, osize);
                    osize = st.Read(by, 0, by.Length);
                }
                // ContentLength is -1 when the server sends no length, and then this check is
                // skipped; a short body leaves the target untouched.
                if (myrp.ContentLength >= 0 && so.Length != myrp.ContentLength) {
                    return false;//连接中断，文件不完整
                }
                // Rewinds the side file so its full contents are copied into the target.
                so.Position = 0;
                using (Stream target = new FileStream(filename, FileMode.Create)) {
                    so.CopyTo(target);
                }
                return true;
            } catch (Exception) {
                return false;
            } finally {
                // The finally block runs after every return as well, so the streams and the
                // response are always closed before the side file is deleted.
                if (so != null) { so.Close(); }
                if (st != null) { st.Close(); }
                if (myrp != null) { myrp.Close(); }
                if (Myrq != null) { Myrq.Abort(); }
                // The side file is removed whether the download succeeded or not.
                if (File.Exists(temp)) { File.Delete(temp); }
            }
        }
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        private void AutoUpdate_FormClosing(object sender, FormClosingEventArgs e) {
            // Closes started by CloseForm pass silently; the Cancel button and the window's close
            // box ask first, and answering No keeps the form open.
            if (!this.AutoCloseFlag) {
                if (MessageBox.Show("您确认要退出更新吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// '下一步'事件
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e) {
            this.labTitle.Text          = "欢迎使用在线升级";
            this.labRemark1.Text        = "正在为你检查最新的产品及组件,请稍后";
            this.labRemark2.Text        = "该过程可能需要几分钟";
            this.labRemark3.Text        = string.Empty;
            this.labRemark4.Text        = string.Empty;
            this.labUpdateSchedule.Text = string.Empty;
            this.labUpdateScheduleValue.Text = string.Empty;
            this.labConnectServer.Text  = "正在接接服务器...";
            this.llabLink.Text          = string.Empty;

            this.btnNext.Visible    = false;
            this.btnNext2.Visible   = false;
            this.btnConfirm.Visible = false;
            this.btnCancel.Enabled  = true;
            this.bpUpdateSchedule.Visible = true;

            // The timer only animates the bar, because the version check reports no real progress.
            this.tirLoading.Start();

            // The check runs on its own thread so the form stays responsive and the animation
            // keeps ticking.
            Thread threadLink = new Thread(new ThreadStart(this.MindMapVerifyVersion));
            threadLink.Start();
        }
        /// <summary>
        /// '下一步'事件
        /// </summary>
        private void btnNext2_Click(object sender, EventArgs e) {
            this.labTitle.Text      = "欢迎使用在线升级";
            this.labRemark1.Text    = "正在为你升级最新版,请稍后";
            this.labRemark2.Text    = "该过程可能需要几分钟";
            this.labRemark3.Text    = string.Empty;
            this.labRemark4.Text    = string.Empty;
            this.llabLink.Text      = string.Empty;
            this.labUpdateSchedule.Text = "更新进度";
            this.labUpdateScheduleValue.Text = string.Empty;
            this.labConnectServer.Text = string.Empty;
            
            this.btnNext.Visible    = false;
            this.btnNext2.Visible   = false;
            this.btnConfirm.Visible = false;
            this.btnCancel.Enabled  = true;
            this.bpUpdateSchedule.Visible = true;

            // No timer here: the bar moves only through SetUpdateScheduleText as each file
            // finishes.
            Thread threadLink = new Thread(new ThreadStart(this.MindMapAutoUpdate));
            threadLink.Start();
        }
        /// <summary>
        /// 完成按钮
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e) {
            // Restarts the program only if this run killed it.
            if (this.OpenClientMindMapFlag) {
                string path = Application.ExecutablePath;
                string exeName = Path.GetFileName(path);

                // The restart path is built by the same file-name swap used for the version
                // lookup.
                Process.Start(path.Replace(exeName, "IndustryMap"));
            }
            this.CloseForm();
        }
        /// <summary>
        /// '关闭'按钮事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            // Goes through FormClosing, so the user is asked to confirm.
            this.Close();
        }
        /// <summary>
        /// tirLoading
        /// </summary>
        private void tirLoading_Tick(object sender, EventArgs e) {
            // Steps of 5 every 200 ms; after 100 the value passes 100 and wraps to 0, so the bar
            // shows 5 to 100, then 0, and repeats.
            this.loadingSpeed += 5;
            if (this.loadingSpeed > 100) {
                this.loadingSpeed = 0;
            }
            this.bpUpdateSchedule.Value = this.loadingSpeed;
        }

        /// <summary>
        /// Opens the fixed web address with the system's default handler.
        /// </summary>
        private void llabLink_Click(object sender, EventArgs e) {
            Process.Start("http://www.industry-data.example/");
        }

        #endregion
        #region 委托
        /// <summary>
        /// 设置窗口状态
        /// </summary>
        private delegate void DEvent();
        /// <summary>
        /// 初始化状态
        /// </summary>
        private delegate void DInit();
        /// <summary>
        /// 设置更新文本信息
        /// </summary>
        /// <param name="successCount">成功数</param>
        /// <param name="faileCount">失败数</param>
        /// <param name="totleCount">总数</param>
        private delegate void DSetUpdateScheduleText(int successCount, int faileCount, int totleCount);

        #endregion
    }
}
