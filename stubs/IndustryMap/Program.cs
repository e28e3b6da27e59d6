// Stand-in for IndustryMap, the product's main program, which is not in this project. It shows a
// window with its version (set at build time) and waits until it is closed, so that the update
// wizard can find it by process name, close it and start it again.
using System.Diagnostics;
using System.Windows.Forms;

static class Program
{
	static void Main()
	{
		string version = FileVersionInfo.GetVersionInfo(typeof(Program).Assembly.Location).FileVersion;
		var form = new Form { Text = "IndustryMap " + version };
		form.Controls.Add(new Label { Text = form.Text, AutoSize = true });
		Application.Run(form);
	}
}
