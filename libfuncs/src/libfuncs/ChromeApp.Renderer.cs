// Stand-in for Chromium's renderer, which cannot be had here: nothing draws or lays out a page.
// The page is painted as plain lines of text, one per block of the body in document order (an
// image as its alt text or source, a form field as its value), and each line keeps its element
// for hit-testing the mouse. The printer is a device: Print shows a preview of the lines instead.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;

namespace libfuncs
{
	public partial class ChromeApp
	{
		// CEF's context menu type bits and edit flags
		private const long MenuTypePage = 1, MenuTypeLink = 4, MenuTypeImage = 8, MenuTypeSelection = 16, MenuTypeEditable = 32;
		private const long MenuCanCopy = 0x8, MenuCanPaste = 0x10, MenuCanSelectAll = 0x40, MenuCanGoForward = 0x10000000, MenuCanGoBack = 0x20000000;

		private readonly List<PageLine> lines = new List<PageLine>();
		private bool allSelected;
		private IElement lastField;
		private string lastTitle = string.Empty;

		private int LineHeight
		{
			get { return Font.Height + 4; }
		}

		private string SelectedText
		{
			get { return allSelected ? string.Join(Environment.NewLine, lines.Select(line => line.Text)) : string.Empty; }
		}

		private void BuildLines()
		{
			lines.Clear();
			if (document != null && document.Body != null)
			{
				AddLines(document.Body);
			}
		}

		private void AddLines(IElement element)
		{
			switch (element.LocalName)
			{
				case "script":
				case "style":
				case "template":
					return;
				case "img":
					IHtmlImageElement image = (IHtmlImageElement)element;
					lines.Add(new PageLine(string.IsNullOrEmpty(image.AlternativeText) ? image.Source : image.AlternativeText, element));
					return;
				case "input":
				case "textarea":
				case "select":
					if (element.GetAttribute("type") != "hidden")
					{
						lines.Add(new PageLine("[" + FieldValue(element) + "]", element));
					}
					return;
			}
			string text = Regex.Replace(string.Concat(element.ChildNodes.OfType<IText>().Select(node => node.Data)), @"\s+", " ").Trim();
			if (text.Length > 0)
			{
				lines.Add(new PageLine(text, element));
			}
			foreach (IElement child in element.Children)
			{
				AddLines(child);
			}
		}

		private PageLine LineAt(Point location)
		{
			BuildLines();
			int index = location.Y / LineHeight;
			return index >= 0 && index < lines.Count ? lines[index] : null;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			BuildLines();
			for (int i = 0; i < lines.Count; i++)
			{
				Rectangle bounds = new Rectangle(0, i * LineHeight, Width, LineHeight);
				bool link = lines[i].Element.Closest("a[href]") != null;
				if (allSelected)
				{
					e.Graphics.FillRectangle(SystemBrushes.Highlight, bounds);
				}
				Color color = allSelected ? SystemColors.HighlightText : link ? Color.Blue : ForeColor;
				TextRenderer.DrawText(e.Graphics, lines[i].Text, Font, bounds, color, TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
		}

		/// <summary>
		/// Hovering raises ToolTipEventListener with the nearest title ("" when none) when it changes.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			PageLine line = LineAt(e.Location);
			IElement titled = line == null ? null : line.Element.Closest("[title]");
			ShowTitle(titled == null ? string.Empty : titled.GetAttribute("title"));
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			ShowTitle(string.Empty);
		}

		private void ShowTitle(string title)
		{
			if (title != lastTitle)
			{
				lastTitle = title;
				toolTip?.Invoke(title);
			}
		}

		/// <summary>
		/// A left click dispatches click on the line's element, or on the link it is in; a right
		/// click tells what is under the mouse before the ContextMenu shows.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			PageLine line = LineAt(e.Location);
			if (e.Button == MouseButtons.Left)
			{
				allSelected = false;
				if (line != null)
				{
					if (IsEditable(line.Element))
					{
						lastField = line.Element;
					}
					IHtmlElement target = (line.Element.Closest("a[href]") ?? line.Element) as IHtmlElement;
					if (target != null)
					{
						target.DoClick();
					}
				}
				Invalidate();
			}
			else if (e.Button == MouseButtons.Right && contextMenuBefore != null)
			{
				IElement element = line == null ? null : line.Element;
				IHtmlAnchorElement link = element == null ? null : element.Closest("a[href]") as IHtmlAnchorElement;
				IHtmlImageElement image = element as IHtmlImageElement;
				string selection = SelectedText;
				long menuType = MenuTypePage;
				long editFlags = MenuCanSelectAll | (CanGoForward ? MenuCanGoForward : 0) | (CanGoBack ? MenuCanGoBack : 0);
				if (link != null)
				{
					menuType |= MenuTypeLink;
				}
				if (image != null)
				{
					menuType |= MenuTypeImage;
				}
				if (selection.Length > 0)
				{
					menuType |= MenuTypeSelection;
					editFlags |= MenuCanCopy;
				}
				if (IsEditable(element))
				{
					menuType |= MenuTypeEditable;
					editFlags |= MenuCanPaste;
				}
				contextMenuBefore(menuType, editFlags, image == null ? string.Empty : image.Source, link == null ? string.Empty : link.Href, selection, core.Address, core.Address);
			}
		}

		private static bool IsEditable(IElement element)
		{
			return element is IHtmlInputElement || element is IHtmlTextAreaElement;
		}

		public void SelectAll()
		{
			BuildLines();
			allSelected = true;
			Invalidate();
		}

		public void Copy()
		{
			if (SelectedText.Length > 0)
			{
				Clipboard.SetText(SelectedText);
			}
		}

		/// <summary>
		/// Types the Clipboard's text into the form field last clicked.
		/// </summary>
		public void Paste()
		{
			string text = Clipboard.GetText();
			if (lastField != null && text.Length > 0)
			{
				SetFieldValue(lastField, FieldValue(lastField) + text);
				Invalidate();
			}
		}

		public void Print()
		{
			BuildLines();
			List<string> printed = lines.Select(line => line.Text).ToList();
			PrintDocument page = new PrintDocument();
			page.DocumentName = Title;
			int next = 0;
			page.PrintPage += (sender, e) =>
			{
				float y = e.MarginBounds.Top;
				while (next < printed.Count && y + Font.Height <= e.MarginBounds.Bottom)
				{
					e.Graphics.DrawString(printed[next++], Font, Brushes.Black, e.MarginBounds.Left, y);
					y += LineHeight;
				}
				e.HasMorePages = next < printed.Count;
				if (!e.HasMorePages)
				{
					next = 0;
				}
			};
			PrintPreviewDialog preview = new PrintPreviewDialog();
			preview.Document = page;
			preview.Show();
		}

		/// <summary>
		/// Shows the page's HTML in a read-only window.
		/// </summary>
		public void ViewSource()
		{
			Form window = new Form();
			window.Text = core.Address;
			window.Size = new Size(640, 480);
			TextBox text = new TextBox();
			text.Multiline = true;
			text.ReadOnly = true;
			text.WordWrap = false;
			text.ScrollBars = ScrollBars.Both;
			text.Dock = DockStyle.Fill;
			text.Text = source.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
			window.Controls.Add(text);
			window.Show();
		}

		private sealed class PageLine
		{
			public readonly string Text;
			public readonly IElement Element;

			public PageLine(string text, IElement element)
			{
				Text = text;
				Element = element;
			}
		}
	}
}
