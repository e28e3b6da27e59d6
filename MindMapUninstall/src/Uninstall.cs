/*
 * Launches Windows Installer to remove one product by its code, without waiting for it to finish.
 */
using System.Diagnostics;

namespace MindMapUninstall
{
    class Uninstall
    {
        static void Main(string[] args)
        {
            string path = System.Environment.SystemDirectory;
            // The /x switch makes msiexec uninstall the product named by that code.
            Process.Start(path + "\\msiexec.exe", "/x {BAB62319-1F54-4909-8DA3-C18849069E3C}"); // msiexec is under c:\windows\system32
        }
    }
}
