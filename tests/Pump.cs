using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Runs the window messages of the test's thread until a condition holds, failing after 30 s.
/// </summary>
public static class Pump
{
	public static void WaitFor(Func<bool> done)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!done() && watch.Elapsed.TotalSeconds < 30)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(5);
		}
		Assert.True(done());
	}
}
