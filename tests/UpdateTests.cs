using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MindMapUpdate;
using Xunit;

public class UpdateServerFixture : IDisposable
{
	public readonly UpdateServer Server = new UpdateServer(Path.Combine(UpdateTests.Folder, "update", "new"), 8765);

	public UpdateServerFixture()
	{
		Server.Start();
	}

	public void Dispose()
	{
		Server.Stop();
	}
}

public class UpdateTests : IClassFixture<UpdateServerFixture>
{
	public static readonly string Folder = Path.GetDirectoryName(Application.ExecutablePath);

	static void Install(string version)
	{
		foreach (string name in new[] { "IndustryMap.exe", "IndustryMap" })
		{
			File.Copy(Path.Combine(Folder, "update", version, name), Path.Combine(Folder, name), true);
		}
	}

	static object Call(AutoUpdate wizard, string method)
	{
		return typeof(AutoUpdate).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(wizard, method.EndsWith("_Click") ? new object[] { null, EventArgs.Empty } : new object[0]);
	}

	static Control Field(AutoUpdate wizard, string name)
	{
		return (Control)typeof(AutoUpdate).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
	}

	static AutoUpdate Check()
	{
		AutoUpdate wizard = new AutoUpdate();
		wizard.Show();
		Call(wizard, "btnNext_Click");
		Pump.WaitFor(() => Field(wizard, "btnNext2").Visible || Field(wizard, "btnConfirm").Visible);
		return wizard;
	}

	[Fact]
	public void CheckFindsANewerVersion()
	{
		Install("old");
		AutoUpdate wizard = Check();
		Assert.Equal("已检测到可升级的版本", Field(wizard, "labRemark1").Text);
		Call(wizard, "CloseForm");
	}

	[Fact]
	public void CheckReportsTheLatestVersion()
	{
		Install("new");
		AutoUpdate wizard = Check();
		Assert.Equal("感谢使用在线升级", Field(wizard, "labTitle").Text);
		Assert.False(Field(wizard, "btnNext2").Visible);
		Call(wizard, "CloseForm");
	}

	[Fact]
	public void UpdateClosesIndustryMapDownloadsTheFilesAndFinishRestartsIt()
	{
		Install("old");
		Process running = Process.Start(Path.Combine(Folder, "IndustryMap"));
		File.Delete(Path.Combine(Folder, "ReleaseNotes.txt"));
		AutoUpdate wizard = Check();
		var progress = new System.Collections.Generic.List<string>();
		Control count = Field(wizard, "labUpdateScheduleValue");
		count.TextChanged += (sender, e) => progress.Add(count.Text);
		Call(wizard, "btnNext2_Click");
		Pump.WaitFor(() => Field(wizard, "btnConfirm").Visible);

		Assert.True(running.WaitForExit(5000));
		Assert.Equal(new[] { "0/3", "1/3", "2/3", "3/3", "" }, progress);
		Assert.Equal("2.0.0.0", FileVersionInfo.GetVersionInfo(Path.Combine(Folder, "IndustryMap.exe")).FileVersion);
		Assert.True(File.Exists(Path.Combine(Folder, "ReleaseNotes.txt")));

		Call(wizard, "btnConfirm_Click");
		Assert.True(wizard.IsDisposed || !wizard.Visible);
		Process[] restarted = Process.GetProcessesByName("IndustryMap");
		Assert.NotEmpty(restarted);
		foreach (Process p in restarted)
		{
			p.Kill();
		}
	}

	[Fact]
	public void UpdateFileNamesThatLeaveTheProgramFolderAreRefused()
	{
		MethodInfo target = typeof(AutoUpdate).GetMethod("GetUpdateFilePath", BindingFlags.NonPublic | BindingFlags.Instance);
		AutoUpdate wizard = new AutoUpdate();
		Assert.Equal(Path.Combine(Folder, "a.txt"), target.Invoke(wizard, new object[] { Folder, "a.txt" }));
		Assert.Null(target.Invoke(wizard, new object[] { Folder, "../a.txt" }));
		Assert.Null(target.Invoke(wizard, new object[] { Folder, "/etc/a.txt" }));
		Assert.Null(target.Invoke(wizard, new object[] { Folder, "" }));
		wizard.Dispose();
	}
}
