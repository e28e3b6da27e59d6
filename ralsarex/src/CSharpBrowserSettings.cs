using libfuncs;
namespace ralsarex {
    /// <summary>
    /// 各種設定値
    /// </summary>
    public class CSharpBrowserSettings:CSettings {
    }
}
