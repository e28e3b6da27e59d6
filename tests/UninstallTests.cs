/*
 * Runs the uninstaller's entry point with no arguments and checks, through the log file named by
 * MSIEXEC_LOG, that it asks msiexec to remove the product by its code.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

public class UninstallTests
{
	[Fact]
	public void MainAsksWindowsInstallerToRemoveTheProduct()
	{
		string log = Path.GetTempFileName();
		Environment.SetEnvironmentVariable("MSIEXEC_LOG", log);
		System.Reflection.Assembly.Load("MindMapUninstall").EntryPoint.Invoke(null, new object[] { new string[0] });
		for (int i = 0; i < 50 && new FileInfo(log).Length == 0; i++)
		{
			Thread.Sleep(100);
		}
		Assert.Equal("msiexec /x {BAB62319-1F54-4909-8DA3-C18849069E3C}", File.ReadAllText(log).Trim());
	}
}
