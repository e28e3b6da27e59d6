namespace ralsarex {
	/// <summary>
	/// 言語タイプ
	/// </summary>
	public enum BrowserLanguage {
        /// <summary> 中国語  </summary>
		Chinese = 1,
        /// <summary> 英語 </summary>
		English = 2
	};

	
	/// <summary>
	/// 定数
	/// </summary>
	class Constant {


        /// <summary>
        /// メニュー文字列設定
        /// </summary>
        public static void SetLanguage(BrowserLanguage language) {
			// Only the TEXT fields change here. The NAME fields stay the same in every language,
			// so code that finds menu items by name keeps working after a switch.
			switch (language) {
                // These values match the field initializers, so calling with Chinese restores the
                // startup strings.
                case (BrowserLanguage.Chinese):
                    Constant.MENU_TEXT_FORWARD = "前进";
                    Constant.MENU_TEXT_BACK = "返回";
                    Constant.MENU_TEXT_ALLSELECT = "全选";
                    Constant.MENU_TEXT_COPY = "复制";
                    Constant.MENU_TEXT_PASTE = "粘贴";
                    Constant.MENU_TEXT_SAVEIMG = "保存图片";
                    Constant.MENU_TEXT_PRINT = "打印";
                    Constant.MENU_TEXT_FLUSH = "刷新";
                    Constant.MENU_TEXT_VIEWSOURCE = "查看源码";
                    break;
                // Every field set in one branch must also be set in the other, or that string
                // keeps the previous language. The fields are shared statics, so text already read
                // before this call keeps the old string.
                case (BrowserLanguage.English):
                    Constant.MENU_TEXT_FORWARD = "Forward";
                    Constant.MENU_TEXT_BACK = "Back";
                    Constant.MENU_TEXT_ALLSELECT = "Select All";
                    Constant.MENU_TEXT_COPY = "Copy";
                    Constant.MENU_TEXT_PASTE = "Paste";
                    Constant.MENU_TEXT_SAVEIMG = "Save Image";
                    Constant.MENU_TEXT_PRINT = "Print";
                    Constant.MENU_TEXT_FLUSH = "Reload";
                    Constant.MENU_TEXT_VIEWSOURCE = "View Source";
                    break;
                // A value outside the enum, such as 0, leaves the current strings untouched.
                default:
                    break;
			}
        }

        #region Menus関連

        /// <summary> メニュー項目名Text/Name Forward </summary>
        public static string MENU_TEXT_FORWARD = "前进";
        /// <summary> メニュー項目名Text/Name Forward </summary>
        public static string MENU_NAME_FORWARD = "menuForward";

        /// <summary> メニュー項目名Text/Name Back </summary>
        public static string MENU_TEXT_BACK = "返回";
        /// <summary> メニュー項目名Text/Name Back </summary>
        public static string MENU_NAME_BACK = "menuBack";

        /// <summary> メニュー項目名Text/Name AllSelect </summary>
        public static string MENU_TEXT_ALLSELECT = "全选";
        /// <summary> メニュー項目名Text/Name AllSelect </summary>
        public static string MENU_NAME_ALLSELECT = "all select";

        /// <summary> メニュー項目名Text/Name Copy </summary>
        public static string MENU_TEXT_COPY = "复制";
        /// <summary> メニュー項目名Text/Name Copy </summary>
        public static string MENU_NAME_COPY = "menuCopy";

        /// <summary> メニュー項目名Text/Name Paste </summary>
        public static string MENU_TEXT_PASTE = "粘贴";
        /// <summary> メニュー項目名Text/Name Paste </summary>
        public static string MENU_NAME_PASTE = "menuPaste";

        /// <summary> メニュー項目名Text/Name SaveImg </summary>
        public static string MENU_TEXT_SAVEIMG = "保存图片";
        /// <summary> メニュー項目名Text/Name SaveImg </summary>
        public static string MENU_NAME_SAVEIMG = "menuSaveImg";

        /// <summary> メニュー項目名Text/Name Print </summary>
        public static string MENU_TEXT_PRINT = "打印";
        /// <summary> メニュー項目名Text/Name Print </summary>
        public static string MENU_NAME_PRINT = "menuPrint";

        /// <summary> メニュー項目名Text/Name Flush </summary>
        public static string MENU_TEXT_FLUSH = "刷新";
        /// <summary> メニュー項目名Text/Name Flush </summary>
        public static string MENU_NAME_FLUSH = "menuFlush";

        /// <summary> メニュー項目名Text/Name ViewSource </summary>
        public static string MENU_TEXT_VIEWSOURCE = "查看源码";
        /// <summary> メニュー項目名Text/Name ViewSource </summary>
        public static string MENU_NAME_VIEWSOURCE = "menuViewSource";
        #endregion
    }
}
