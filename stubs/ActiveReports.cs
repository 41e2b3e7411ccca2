// Stand-in for GrapeCity ActiveReports (served by no registry): a plain section report engine and
// viewer with only the members that H2373MT's report calls. Run() lays each section out as plain
// text, each visible control's text placed by its Left and Top; it renders no graphics.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
	public class Field
	{
		public string Name { get; set; }
		public object Value { get; set; }
	}

	public class FieldCollection : KeyedCollection<string, Field>
	{
		public void Add(string name) => Add(new Field { Name = name });
		protected override string GetKeyForItem(Field item) => item.Name;
	}

	public class SectionReport
	{
		public class FetchEventArgs : EventArgs
		{
			public bool EOF { get; set; }
		}

		/// <summary>Printable height of one page in inches (A4 less margins).</summary>
		public const float PageHeight = 7.5F;
		public FieldCollection Fields { get; } = new FieldCollection();
		public List<Section> Sections { get; } = new List<Section>();
		public SectionDocument Document { get; private set; } = new SectionDocument();
		public event EventHandler DataInitialize;
		public event EventHandler<FetchEventArgs> FetchData;

		private readonly Dictionary<ARControl, decimal> mdicSum = new Dictionary<ARControl, decimal>();
		private readonly List<int> mlstPageGroup = new List<int>();
		private readonly List<Tuple<PageItem, int, SummaryRunning>> mlstPageCount = new List<Tuple<PageItem, int, SummaryRunning>>();
		private GroupHeader mGroupHeader;
		private int mintGroup;
		private float msngY;

		/// <summary>DataInitialize once, then FetchData until EOF; a change of the group header's
		/// field closes the group with its footer and opens the next on a new page.</summary>
		public void Run()
		{
			Document = new SectionDocument();
			mlstPageGroup.Clear();
			mlstPageCount.Clear();
			DataInitialize?.Invoke(this, EventArgs.Empty);
			mGroupHeader = Sections.OfType<GroupHeader>().FirstOrDefault();
			Section detail = Sections.OfType<Detail>().FirstOrDefault();
			Section footer = Sections.OfType<GroupFooter>().FirstOrDefault();
			object objKey = null;
			bool blnOpen = false;
			while (true)
			{
				FetchEventArgs e = new FetchEventArgs();
				FetchData?.Invoke(this, e);
				if (e.EOF) break;
				object objNew = mGroupHeader == null ? null : Fields[mGroupHeader.DataField].Value;
				if (!blnOpen || !Equals(objNew, objKey))
				{
					if (blnOpen) Print(footer);
					mdicSum.Clear();
					mintGroup++;
					NewPage();
					Print(mGroupHeader);
					objKey = objNew;
					blnOpen = true;
				}
				foreach (TextBox t in footer?.Controls.OfType<TextBox>() ?? Enumerable.Empty<TextBox>())
					if (t.SummaryType == SummaryType.SubTotal)
						mdicSum[t] = (mdicSum.TryGetValue(t, out decimal d) ? d : 0) + ToNumber(Fields[t.DataField].Value);
				Print(detail);
			}
			if (blnOpen) Print(footer);
			foreach (var p in mlstPageCount)
			{
				int intFirst = mlstPageGroup.IndexOf(mlstPageGroup[p.Item2]);
				int intLast = mlstPageGroup.LastIndexOf(mlstPageGroup[p.Item2]);
				int intCount = p.Item3 == SummaryRunning.All ? p.Item2 + 1 : p.Item3 == SummaryRunning.Group ? p.Item2 - intFirst + 1 : intLast - intFirst + 1;
				p.Item1.Text = intCount.ToString();
			}
		}

		private static decimal ToNumber(object value)
		{
			decimal.TryParse(Convert.ToString(value), NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d);
			return d;
		}

		private void NewPage()
		{
			Document.Pages.Add(new Page());
			mlstPageGroup.Add(mintGroup);
			msngY = 0;
		}

		/// <summary>blnBind false: the controls keep their values, as the group header repeated on a
		/// new page does (a footer is printed after the next group's row has been fetched).</summary>
		private void Print(Section section, bool blnBind = true)
		{
			if (section == null) return;
			foreach (ARControl c in section.Controls)
			{
				if (c is TextBox t && t.SummaryType == SummaryType.SubTotal)
					c.Text = (mdicSum.TryGetValue(c, out decimal d) ? d : 0).ToString(t.OutputFormat);
				else if (blnBind && !string.IsNullOrEmpty(c.DataField))
					c.Text = Convert.ToString(Fields[c.DataField].Value);
			}
			section.OnFormat();
			if (section != mGroupHeader && msngY + section.Height > PageHeight)
			{
				NewPage();
				Print(mGroupHeader, false);
			}
			int intPage = Document.Pages.Count - 1;
			foreach (string strMark in section.Bookmarks)
				Document.Bookmarks.Add(new KeyValuePair<string, int>(strMark, intPage + 1));
			section.Bookmarks.Clear();
			foreach (ARControl c in section.Controls.Where(c => c.Visible))
			{
				PageItem item = new PageItem { Left = c.Left, Top = msngY + c.Top, Width = c.Width, Text = c.Text, Alignment = c.Alignment, BackColor = section.BackColor };
				Document.Pages[intPage].Items.Add(item);
				if (c is TextBox t && t.SummaryType == SummaryType.PageCount)
					mlstPageCount.Add(Tuple.Create(item, intPage, t.SummaryRunning));
			}
			msngY += section.Height;
		}
	}
}

namespace GrapeCity.ActiveReports.SectionReportModel
{
	public enum SummaryType { None, SubTotal, PageCount }

	/// <summary>For a page count: None counts the group's pages, Group numbers the page within the
	/// group, All numbers it within the whole report.</summary>
	public enum SummaryRunning { None, Group, All }

	public abstract class Section
	{
		public List<ARControl> Controls { get; } = new List<ARControl>();
		public float Height { get; set; }
		public Color BackColor { get; set; } = Color.White;
		public event EventHandler Format;
		internal List<string> Bookmarks { get; } = new List<string>();
		public void AddBookmark(string text) => Bookmarks.Add(text);
		internal void OnFormat() => Format?.Invoke(this, EventArgs.Empty);
	}

	public class GroupHeader : Section
	{
		public string DataField { get; set; }
	}

	public class Detail : Section { }

	public class GroupFooter : Section { }

	public abstract class ARControl
	{
		public float Left { get; set; }
		public float Top { get; set; }
		public float Width { get; set; }
		public bool Visible { get; set; } = true;
		public string DataField { get; set; }
		public virtual string Text { get; set; } = "";
		public TextAlignment Alignment { get; set; }
	}

	public class Label : ARControl { }

	public class TextBox : ARControl
	{
		public SummaryType SummaryType { get; set; }
		public SummaryRunning SummaryRunning { get; set; }
		public string OutputFormat { get; set; }
	}

	public class Line : ARControl
	{
		public override string Text { get => new string('-', (int)(Width * Page.ColumnsPerInch)); set { } }
	}
}

namespace GrapeCity.ActiveReports.Document
{
	public class SectionDocument
	{
		public List<Page> Pages { get; } = new List<Page>();
		/// <summary>Each bookmark's text with the number of the page it points to.</summary>
		public List<KeyValuePair<string, int>> Bookmarks { get; } = new List<KeyValuePair<string, int>>();
	}
}

namespace GrapeCity.ActiveReports.Document.Section
{
	public enum TextAlignment { Left, Right, Center }

	public class PageItem
	{
		public float Left, Top, Width;
		public string Text;
		public TextAlignment Alignment;
		public Color BackColor;
	}

	public class Page
	{
		public const int ColumnsPerInch = 12, LinesPerInch = 6;
		public List<PageItem> Items { get; } = new List<PageItem>();

		/// <summary>The page as plain text; a wide (CJK) character takes two columns.</summary>
		public override string ToString()
		{
			SortedDictionary<int, List<char>> dicRows = new SortedDictionary<int, List<char>>();
			foreach (PageItem item in Items)
			{
				int intRow = (int)Math.Round(item.Top * LinesPerInch);
				if (!dicRows.TryGetValue(intRow, out List<char> cells)) dicRows[intRow] = cells = new List<char>();
				string strText = item.Text ?? "";
				int intWidth = strText.Sum(ch => Cells(ch));
				int intSpace = (int)Math.Round(item.Width * ColumnsPerInch) - intWidth;
				int intCol = (int)Math.Round(item.Left * ColumnsPerInch) + Math.Max(0, item.Alignment == TextAlignment.Right ? intSpace : item.Alignment == TextAlignment.Center ? intSpace / 2 : 0);
				foreach (char ch in strText)
				{
					while (cells.Count < intCol + 2) cells.Add(' ');
					cells[intCol] = ch;
					if (Cells(ch) == 2) cells[intCol + 1] = '\0';
					intCol += Cells(ch);
				}
			}
			StringBuilder sb = new StringBuilder();
			int intLine = 0;
			foreach (var row in dicRows)
			{
				for (; intLine < row.Key; intLine++) sb.AppendLine();
				sb.AppendLine(new string(row.Value.Where(ch => ch != '\0').ToArray()).TrimEnd());
				intLine++;
			}
			return sb.ToString();
		}

		private static int Cells(char ch) => ch >= 0x2E80 ? 2 : 1;
	}
}

namespace GrapeCity.ActiveReports.Viewer.Win
{
	/// <summary>Shows a document's pages as text, one after another, and lists its bookmarks beside
	/// them; choosing a bookmark shows the start of its page.</summary>
	public class Viewer : System.Windows.Forms.UserControl
	{
		private readonly System.Windows.Forms.TextBox mtxtPages = new System.Windows.Forms.TextBox { Multiline = true, ReadOnly = true, ScrollBars = System.Windows.Forms.ScrollBars.Both, WordWrap = false, Dock = System.Windows.Forms.DockStyle.Fill, Font = new Font("IPAGothic", 9F) };
		private readonly System.Windows.Forms.ListBox mlstBookmarks = new System.Windows.Forms.ListBox { Dock = System.Windows.Forms.DockStyle.Left, Width = 320, Font = new Font("IPAGothic", 9F) };
		private readonly List<int> mlstPageStart = new List<int>();
		private SectionDocument mDocument;

		public Viewer()
		{
			Controls.Add(mtxtPages);
			Controls.Add(mlstBookmarks);
			mlstBookmarks.SelectedIndexChanged += (s, e) =>
			{
				if (mlstBookmarks.SelectedIndex < 0) return;
				// to the end first, so that scrolling back brings the page's start to the top
				mtxtPages.Select(mtxtPages.TextLength, 0);
				mtxtPages.ScrollToCaret();
				mtxtPages.Select(mlstPageStart[mDocument.Bookmarks[mlstBookmarks.SelectedIndex].Value - 1], 0);
				mtxtPages.ScrollToCaret();
			};
		}

		public SectionDocument Document
		{
			set
			{
				mDocument = value;
				StringBuilder sb = new StringBuilder();
				mlstPageStart.Clear();
				for (int n = 0; n < value.Pages.Count; n++)
				{
					mlstPageStart.Add(sb.Length);
					sb.Append(value.Pages[n].ToString() + "==== " + (n + 1) + " / " + value.Pages.Count + " ====" + Environment.NewLine + Environment.NewLine);
				}
				mtxtPages.Text = sb.ToString();
				mtxtPages.Select(0, 0);
				mlstBookmarks.Items.Clear();
				foreach (var mark in value.Bookmarks)
					mlstBookmarks.Items.Add(mark.Key + "  P." + mark.Value);
			}
		}
	}
}
