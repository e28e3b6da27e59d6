/*
 * Checks the AutoUpdate wizard against a local UpdateServer that the class fixture starts on port
 * 8765, serving from update/new beside the test executable. Install copies an old or new
 * IndustryMap build into the program folder. Check then clicks the first Next and runs messages
 * until the update button or the confirm button appears. Private handlers and controls are reached
 * through Call and Field, and Call passes null and empty event args to methods ending in _Click.
 * UpdateQuestionTests answers the wizard's message boxes from a timer that finds the box by type
 * name and clicks a button.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MindMapUpdate;
using Xunit;

public class UpdateServerFixture : IDisposable
{
	/// <summary>
	/// xUnit creates this fixture once and shares it among all tests in UpdateTests, so the server
	/// runs for the whole class.
	/// </summary>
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
		// Both the .exe and the extensionless IndustryMap file are overwritten, so the installed
		// build decides whether Check finds an update.
		foreach (string name in new[] { "IndustryMap.exe", "IndustryMap" })
		{
			File.Copy(Path.Combine(Folder, "update", version, name), Path.Combine(Folder, name), true);
		}
	}

	internal static object Call(AutoUpdate wizard, string method)
	{
		return typeof(AutoUpdate).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(wizard, method.EndsWith("_Click") ? new object[] { null, EventArgs.Empty } : new object[0]);
	}

	internal static Control Field(AutoUpdate wizard, string name)
	{
		return (Control)typeof(AutoUpdate).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
	}

	static AutoUpdate Check()
	{
		AutoUpdate wizard = new AutoUpdate();
		wizard.Show();
		Call(wizard, "btnNext_Click");
		// btnNext2 appears when an update is available, and the wait also ends if btnConfirm
		// appears instead; otherwise Pump fails after 30 s.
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
		// The running program must be closed by the update, as WaitForExit later confirms;
		// ReleaseNotes.txt is deleted so its presence afterwards shows it was downloaded.
		Process running = Process.Start(Path.Combine(Folder, "IndustryMap"));
		File.Delete(Path.Combine(Folder, "ReleaseNotes.txt"));
		AutoUpdate wizard = Check();
		var progress = new System.Collections.Generic.List<string>();
		Control count = Field(wizard, "labUpdateScheduleValue");
		count.TextChanged += (sender, e) => progress.Add(count.Text);
		Call(wizard, "btnNext2_Click");
		Pump.WaitFor(() => Field(wizard, "btnConfirm").Visible);

		Assert.True(running.WaitForExit(5000));
		// The count label moves from 0/3 to 3/3 as three files arrive, then is cleared.
		Assert.Equal(new[] { "0/3", "1/3", "2/3", "3/3", "" }, progress);
		Assert.Equal("2.0.0.0", FileVersionInfo.GetVersionInfo(Path.Combine(Folder, "IndustryMap.exe")).FileVersion);
		Assert.True(File.Exists(Path.Combine(Folder, "ReleaseNotes.txt")));

		Call(wizard, "btnConfirm_Click");
		Assert.True(wizard.IsDisposed || !wizard.Visible);
		Process[] restarted = Process.GetProcessesByName("IndustryMap");
		Assert.NotEmpty(restarted);
		// Every restarted IndustryMap is killed so later tests start without it.
		foreach (Process p in restarted)
		{
			p.Kill();
		}
	}

	[Fact]
	public void AnInterruptedDownloadLeavesTheProgramFileAsItWas()
	{
		string file = Path.Combine(Folder, "kept.txt");
		File.WriteAllText(file, "old");
		AutoUpdate wizard = new AutoUpdate();
		using (TestServer server = new TestServer())
		{
			// DownloadFile returns false when /cut.bin breaks off after 10000 of 20000 bytes; the
			// target must keep its content, and no file starting with kept.txt may be left beside
			// it.
			Assert.False((bool)typeof(AutoUpdate).GetMethod("DownloadFile", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(wizard, new object[] { server.Url + "cut.bin", file }));
		}
		Assert.Equal("old", File.ReadAllText(file));
		Assert.Equal(new[] { file }, Directory.GetFiles(Folder, "kept.txt*"));
		wizard.Dispose();
	}

	[Fact]
	public void UpdateFileNamesThatLeaveTheProgramFolderAreRefused()
	{
		MethodInfo target = typeof(AutoUpdate).GetMethod("GetUpdateFilePath", BindingFlags.NonPublic | BindingFlags.Instance);
		AutoUpdate wizard = new AutoUpdate();
		// A plain name is joined to the folder, while a parent step, a rooted path and an empty
		// name each give null.
		Assert.Equal(Path.Combine(Folder, "a.txt"), target.Invoke(wizard, new object[] { Folder, "a.txt" }));
		Assert.Null(target.Invoke(wizard, new object[] { Folder, "../a.txt" }));
		Assert.Null(target.Invoke(wizard, new object[] { Folder, "/etc/a.txt" }));
		Assert.Null(target.Invoke(wizard, new object[] { Folder, "" }));
		wizard.Dispose();
	}
}

/// <summary>
/// The wizard's questions, answered from a timer that ticks while the message box waits; no update service runs here.
/// </summary>
public class UpdateQuestionTests
{
	static string Answer(string button, Action action)
	{
		string text = null;
		Timer timer = new Timer { Interval = 20 };
		timer.Tick += (sender, e) =>
		{
			Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
			if (box != null)
			{
				// The timer stops first so a later tick cannot click a second time.
				timer.Stop();
				text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
				// BeginInvoke queues the click on the box's own message loop, so this tick handler
				// returns before the box closes.
				box.BeginInvoke(new Action(box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick));
			}
		};
		timer.Start();
		// action blocks inside the modal box while its message loop keeps the timer ticking.
		action();
		Pump.WaitFor(() => text != null);
		timer.Dispose();
		return text;
	}

	[Fact]
	public void CancelAsksAndNoKeepsTheWizardOpenYesClosesIt()
	{
		AutoUpdate wizard = new AutoUpdate();
		wizard.Show();
		Assert.Equal("您确认要退出更新吗？", Answer("No", () => UpdateTests.Call(wizard, "btnCancel_Click")));
		Assert.True(wizard.Visible);
		Assert.True(UpdateTests.Field(wizard, "btnNext").Visible);
		Answer("Yes", () => UpdateTests.Call(wizard, "btnCancel_Click"));
		Assert.True(wizard.IsDisposed);
	}

	[Fact]
	public void UnreachableServiceIsReportedAndTheWizardCloses()
	{
		AutoUpdate wizard = new AutoUpdate();
		wizard.Show();
		// With no update service running, Next reports an error in a box, and after OK the wizard
		// disposes itself.
		Assert.Equal("连接服务器异", Answer("OK", () => UpdateTests.Call(wizard, "btnNext_Click")));
		Pump.WaitFor(() => wizard.IsDisposed);
	}
}
