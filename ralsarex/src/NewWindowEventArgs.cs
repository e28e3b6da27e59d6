/*
 * Event data that carries the URL to open in a new browser window.
 */
using System;

namespace ralsarex {
	/// <summary>
	/// 新規ウィンドウで表示するデータ（URL及びタイトル）
	/// </summary>
    public class NewWindowEventArgs : EventArgs {
		private string _newurl = string.Empty;
		private string _title = string.Empty;

		/// <summary>
		/// 新規ウィンドウに表示するURL
		/// </summary>

        public string NewUrl {
            get { return _newurl; }
            set { _newurl = value; }
        }
    }
}
