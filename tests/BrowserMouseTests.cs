/*
 * Drives the ChromeApp inside ChromeWebBrowser by calling its protected mouse handlers through
 * reflection, then checks the context menu, the tooltip and link clicks. Mouse turns a zero-based
 * line number into a y coordinate based on the font height. For that reason the pages put one
 * element per line in a known order. After a right-button press, the Enabled flags of the menu
 * items follow the element under the pointer. Clicks that navigate are wrapped in WaitForPage so
 * the next assertion sees the new page.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using libfuncs;
using ralsarex;
using Xunit;

public class BrowserMouseTests
{
	static void Mouse(TestHost host, string what, MouseButtons button, int line)
	{
		ChromeApp chrome = host.Chrome;
		MouseEventArgs e = new MouseEventArgs(button, button == MouseButtons.None ? 0 : 1, 10, line * (chrome.Font.Height + 4) + 2, 0);
		// OnMouseDown and OnMouseMove are protected on Control, so they need non-public instance
		// binding and run without real window messages.
		typeof(Control).GetMethod(what, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chrome, new object[] { e });
	}

	static MenuItem Item(TestHost host, string name)
	{
		// Items are matched by Name rather than by caption, so these lookups still work after
		// SetLanguage; Single fails if the name is absent or repeated.
		return host.Chrome.ContextMenu.MenuItems.Cast<MenuItem>().Single(item => item.Name == name);
	}

	static bool[] CopyPasteSaveImage(TestHost host, int line)
	{
		Mouse(host, "OnMouseDown", MouseButtons.Right, line);
		return new[] { Item(host, "menuCopy").Enabled, Item(host, "menuPaste").Enabled, Item(host, "menuSaveImg").Enabled };
	}

	[Fact]
	public void ContextMenuFitsWhatIsUnderTheMouseAndItsItemsWork()
	{
		using (TestHost host = new TestHost())
		{
			string second = TestHost.Page("second.html", "<title>Second</title>");
			host.Open(TestHost.Page("menu.html", "<title>First</title><p>Some text</p><a href='second.html'>next</a><img src='pic.png' alt='pic'><input id='field' value='x'>"));
			Assert.Equal(new[] { false, false, false }, CopyPasteSaveImage(host, 0));
			Assert.Equal(new[] { false, false, false }, CopyPasteSaveImage(host, 1));
			Assert.Equal(new[] { false, false, true }, CopyPasteSaveImage(host, 2));
			Assert.Equal(new[] { true, true, false }, CopyPasteSaveImage(host, 3));
			Assert.True(Item(host, "menuViewSource").Enabled);

			Item(host, "all select").PerformClick();
			Assert.Equal(new[] { true, false, false }, CopyPasteSaveImage(host, 0));
			Item(host, "menuCopy").PerformClick();
			// The copy joins the text, the link, the image's alt and the input shown as [x], one
			// per line, with line breaks normalised to the platform's.
			Assert.Equal("Some text\r\nnext\r\npic\r\n[x]".Replace("\r\n", Environment.NewLine), Clipboard.GetText());

			Clipboard.SetText("yz");
			Mouse(host, "OnMouseDown", MouseButtons.Left, 3);
			Item(host, "menuPaste").PerformClick();
			Assert.Equal("xyz", host.Browser.GetElementValueById("field"));

			Item(host, "menuViewSource").PerformClick();
			Form source = Application.OpenForms.Cast<Form>().Last();
			Assert.Contains("<p>Some text</p>", source.Controls[0].Text);
			source.Close();

			Item(host, "menuPrint").PerformClick();
			PrintPreviewDialog preview = Assert.IsType<PrintPreviewDialog>(Application.OpenForms.Cast<Form>().Last());
			// PreviewPrintController renders pages in memory, so Print needs no printer, and a
			// non-empty page list shows that the document printed.
			PreviewPrintController pages = new PreviewPrintController();
			preview.Document.PrintController = pages;
			preview.Document.Print();
			Assert.NotEmpty(pages.GetPreviewPageInfo());
			preview.Close();

			host.WaitForPage(() => Mouse(host, "OnMouseDown", MouseButtons.Left, 1));
			Assert.Equal("Second", host.Browser.Title);
			Mouse(host, "OnMouseDown", MouseButtons.Right, 0);
			Assert.True(Item(host, "menuBack").Enabled);
			Assert.False(Item(host, "menuForward").Enabled);
			host.WaitForPage(Item(host, "menuBack").PerformClick);
			Assert.Equal("First", host.Browser.Title);
			host.WaitForPage(Item(host, "menuFlush").PerformClick);
			Assert.Equal("First", host.Browser.Title);
		}
	}

	[Fact]
	public void MenuSpeaksEnglishOrChinese()
	{
		using (TestHost host = new TestHost())
		{
			host.Browser.SetLanguage(BrowserLanguage.English);
			// Captions of - are separators and are left out; the rest must match in exactly this
			// order.
			Assert.Equal(new[] { "Forward", "Back", "Select All", "Copy", "Paste", "Save Image", "Print", "Reload", "View Source" },
				host.Chrome.ContextMenu.MenuItems.Cast<MenuItem>().Where(item => item.Text != "-").Select(item => item.Text));
			host.Browser.SetLanguage(BrowserLanguage.Chinese);
			Assert.Equal("查看源码", Item(host, "menuViewSource").Text);
			Assert.Equal("前进", Item(host, "menuForward").Text);
		}
	}

	[Fact]
	public void HoveringShowsTheTitleBrokenEveryFortyCharacters()
	{
		using (TestHost host = new TestHost())
		{
			string title = new string('a', 45);
			host.Open(TestHost.Page("title.html", "<p title='" + title + "'>hover <b>me</b></p><p>no title</p>"));
			ToolTip tip = (ToolTip)typeof(ChromeWebBrowser).GetField("myToolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host.Browser);
			Control window = (Control)typeof(ToolTip).GetField("tooltip_window", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tip);

			Mouse(host, "OnMouseMove", MouseButtons.None, 1);
			Assert.True(window.Visible);
			// A 45-character title is broken after 40 characters with a newline, giving 40 then 5.
			Assert.Equal(new string('a', 40) + "\n" + new string('a', 5), window.Text);
		}
	}

	[Fact]
	public void BlankTargetLinkAsksForANewWindow()
	{
		using (TestHost host = new TestHost())
		{
			List<string> opened = new List<string>();
			host.Browser.newWindowEventHandler += (sender, e) => opened.Add(e.NewUrl);
			string page = TestHost.Page("blank.html", "<title>Stays</title><a href='other.html' target='_blank'>other</a>");
			host.Open(page);
			// Because the link targets _blank, the click raises newWindowEventHandler with the
			// absolute URL instead of navigating, so no WaitForPage is needed and the title stays
			// Stays.
			Mouse(host, "OnMouseDown", MouseButtons.Left, 0);
			Assert.Equal(new[] { new Uri(new Uri(page), "other.html").AbsoluteUri }, opened);
			Assert.Equal("Stays", host.Browser.Title);
		}
	}
}
