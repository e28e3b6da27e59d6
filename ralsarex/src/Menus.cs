/*
 * Builds and drives the browser's right-click menu. The constructor creates nine items with names
 * and captions from Constant, groups them with separators, and routes every click to
 * MenuItem_Click, which calls the matching ChromeWebBrowser action. SetMenuType must run before
 * the menu is shown; it enables or disables items from the browser's history state and a numeric
 * menu type, and stores the image URL that the save-image item later downloads. Update reapplies
 * the Constant strings after the language is changed.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace ralsarex {
	class Menus {
		private ChromeWebBrowser browser;
		/// <summary>
		/// This holds only the value from the last SetMenuType call with type 9 or 13. Other types
		/// leave it unchanged, but they also disable the save-image item.
		/// </summary>
		private string ImageUrl = string.Empty;

		private ContextMenu popupMenu = new ContextMenu();
		private MenuItem mForward = new MenuItem();
		private MenuItem mBack = new MenuItem();
		private MenuItem mAllSelect = new MenuItem();
		private MenuItem mCopy = new MenuItem();
		private MenuItem mPaste = new MenuItem();
        private MenuItem mSaveImg = new MenuItem();
        private MenuItem mPrint = new MenuItem();
        private MenuItem mflush = new MenuItem();
		private MenuItem mViewSource = new MenuItem();

		public Menus(ChromeWebBrowser chromeBrowser) {
			this.browser = chromeBrowser;

			// 各メニューを追加
            #region メニュー作成
            this.mForward.Name = Constant.MENU_NAME_FORWARD;
            this.mForward.Text = Constant.MENU_TEXT_FORWARD;

            this.mBack.Name = Constant.MENU_NAME_BACK;
            this.mBack.Text = Constant.MENU_TEXT_BACK;

            this.mAllSelect.Name = Constant.MENU_NAME_ALLSELECT;
            this.mAllSelect.Text = Constant.MENU_TEXT_ALLSELECT;

            this.mCopy.Name = Constant.MENU_NAME_COPY;
            this.mCopy.Text = Constant.MENU_TEXT_COPY;

            this.mPaste.Name = Constant.MENU_NAME_PASTE;
            this.mPaste.Text = Constant.MENU_TEXT_PASTE;

            this.mSaveImg.Name = Constant.MENU_NAME_SAVEIMG;
            this.mSaveImg.Text = Constant.MENU_TEXT_SAVEIMG;

            this.mPrint.Name = Constant.MENU_NAME_PRINT;
            this.mPrint.Text = Constant.MENU_TEXT_PRINT;

            this.mflush.Name = Constant.MENU_NAME_FLUSH;
            this.mflush.Text = Constant.MENU_TEXT_FLUSH;

            this.mViewSource.Name = Constant.MENU_NAME_VIEWSOURCE;
            this.mViewSource.Text = Constant.MENU_TEXT_VIEWSOURCE;
            #endregion

            #region CreatePopUpMenu

            popupMenu.MenuItems.Add(this.mForward);
            popupMenu.MenuItems.Add(this.mBack);
            // Adding the text "-" inserts a separator line between item groups.
            popupMenu.MenuItems.Add("-");

            popupMenu.MenuItems.Add(this.mAllSelect);
            popupMenu.MenuItems.Add(this.mCopy);
            popupMenu.MenuItems.Add(this.mPaste);
            popupMenu.MenuItems.Add("-");

            popupMenu.MenuItems.Add(this.mSaveImg);
            popupMenu.MenuItems.Add("-");

            popupMenu.MenuItems.Add(this.mPrint);
            popupMenu.MenuItems.Add(this.mflush);
            popupMenu.MenuItems.Add(this.mViewSource);

            #endregion

            #region メニューにイベント追加
            // All nine items share one handler, which tells them apart by comparing the sender
            // reference.
            this.mForward.Click += new EventHandler(MenuItem_Click);
            this.mBack.Click += new EventHandler(MenuItem_Click);
            this.mAllSelect.Click += new EventHandler(MenuItem_Click);
            this.mCopy.Click += new EventHandler(MenuItem_Click);
            this.mPaste.Click += new EventHandler(MenuItem_Click);
            this.mSaveImg.Click += new EventHandler(MenuItem_Click);
            this.mPrint.Click += new EventHandler(MenuItem_Click);
            this.mflush.Click += new EventHandler(MenuItem_Click);
            this.mViewSource.Click += new EventHandler(MenuItem_Click);
            #endregion
		}

		/// <summary>
		/// 表示メニュー取得
		/// </summary>
		public ContextMenu GetPopupMenu() {
			return this.popupMenu;
		}

		/// <summary>
		/// 表示メニュー設定
		/// </summary>
		public void SetMenuType(long menuType, long editFlags, string imageUrl, string linkUrl, string selectText, string pageUrl, string frameUrl) {
			// Forward and back follow the browser's current history. The other flags start from
			// defaults that the switch below adjusts.
			bool bForward = browser.canGoForward();
			bool bBack = browser.canGoBack();
			bool bAllSelect = true;
			bool bCopy = true;
			bool bPaste = true;
			bool bSaveImg = false;
			bool bPrint = true;
			bool bFlush = true;
			bool bViewSource = true;

			// Any type not listed keeps the defaults: copy and paste stay enabled and save image
			// stays disabled. For example, type 17 or 21 disables only paste and save image, so
			// copy remains available.
			switch (menuType) {
				case 1:
					bCopy = false;
					bPaste = false;
					bSaveImg = false;
					break;

				case 5:
					bCopy = false;
					bPaste = false;
					bSaveImg = false;
					break;

				case 9:
				case 13:
					bCopy = false;
					bPaste = false;
					bSaveImg = true;

					// The URL is captured here because the click handler receives no context.
					// SaveAsImage later reads it back from this field.
					this.ImageUrl = imageUrl;
					break;

				case 17:
				case 21:
					bPaste = false;
					bSaveImg = false;
					break;
			}
			SetMenuEnable(bForward, bBack, bAllSelect, bCopy, bPaste, bSaveImg, bPrint, bFlush, bViewSource);
		}

        private void MenuItem_Click(object sender, EventArgs e) {
            if (sender == this.mForward)
				this.browser.GoForward();

			else if (sender == this.mBack)
				this.browser.GoBack();

			else if (sender == this.mAllSelect)
				this.browser.SelectAll();

			else if (sender == this.mCopy)
				this.browser.Copy();

			else if (sender == this.mPaste)
				this.browser.Paste();

			else if (sender == this.mSaveImg)
				SaveAsImage(this.ImageUrl);

			else if (sender == this.mflush)
				this.browser.Reload();

			else if (sender == this.mPrint)
				this.browser.Print();

			else if (sender == this.mViewSource)
				this.browser.ViewSource();
        }

		
		/// <summary>
		/// メニュー有効/無効
		/// </summary>
        private void SetMenuEnable(bool bForward, bool bBack, bool bAllSelect, bool bCopy, bool bPaste, bool bSaveImg, bool bPrint, bool bFlush, bool bViewSource) {
			this.mForward.Enabled = bForward;
			this.mBack.Enabled = bBack;
			this.mAllSelect.Enabled = bAllSelect;
			this.mCopy.Enabled = bCopy;
			this.mPaste.Enabled = bPaste;
			this.mSaveImg.Enabled = bSaveImg;
			this.mPrint.Enabled = bPrint;
			this.mflush.Enabled = bFlush;
			this.mViewSource.Enabled = bViewSource;
		}

		
		/// <summary>
		/// 画像保存処理
		/// </summary>
		private void SaveAsImage(string imageUrl) {
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			// The suggested file name is the text after the last '/'. For example, "a/b/pic.png"
			// gives "pic.png". A URL with no '/' gives -1 + 1 = 0, so the whole string is used.
			int index = imageUrl.LastIndexOf('/');
			string fName = imageUrl.Substring(index + 1);
			saveFileDialog1.FileName = fName;

			if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
				try {
					// The image is fetched again from its URL, not taken from the rendered page.
					// Any network or file error is shown in a message box and nothing is retried.
					using (WebClient wc = new WebClient())
					using (Stream mainStream = wc.OpenRead(imageUrl))
					using (FileStream outStream = new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.Write)) {
						byte[] buffer = new byte[8192];
						int bytesRead;
						// Copies in 8192-byte chunks until Read returns 0, which marks the end of
						// the stream.
						while ((bytesRead = mainStream.Read(buffer, 0, buffer.Length)) > 0) {
							outStream.Write(buffer, 0, bytesRead);
						}
					}
				} catch (Exception e) {
					MessageBox.Show(e.Message);
				}
			}
		}

		
		/// <summary>
		/// メニュー文字列適用
		/// </summary>
        public void Update() {
            // Only existing items are renamed and recaptioned. The call to Constant.SetLanguage
            // must come first, or the old strings are applied again.
            this.mForward.Name = Constant.MENU_NAME_FORWARD;
            this.mForward.Text = Constant.MENU_TEXT_FORWARD;

            this.mBack.Name = Constant.MENU_NAME_BACK;
            this.mBack.Text = Constant.MENU_TEXT_BACK;

            this.mAllSelect.Name = Constant.MENU_NAME_ALLSELECT;
            this.mAllSelect.Text = Constant.MENU_TEXT_ALLSELECT;

            this.mCopy.Name = Constant.MENU_NAME_COPY;
            this.mCopy.Text = Constant.MENU_TEXT_COPY;

            this.mPaste.Name = Constant.MENU_NAME_PASTE;
            this.mPaste.Text = Constant.MENU_TEXT_PASTE;

            this.mSaveImg.Name = Constant.MENU_NAME_SAVEIMG;
            this.mSaveImg.Text = Constant.MENU_TEXT_SAVEIMG;

            this.mPrint.Name = Constant.MENU_NAME_PRINT;
            this.mPrint.Text = Constant.MENU_TEXT_PRINT;

            this.mflush.Name = Constant.MENU_NAME_FLUSH;
            this.mflush.Text = Constant.MENU_TEXT_FLUSH;

            this.mViewSource.Name = Constant.MENU_NAME_VIEWSOURCE;
            this.mViewSource.Text = Constant.MENU_TEXT_VIEWSOURCE;
		}
    }
}
