/*
 * Runs the report over hand-built main rows and reads its pages back as text lines, checking the
 * title row, conditions, month headings, class lines, store-footer sums, rates, page numbering,
 * bookmarks and row shading. The assertions read each tuple as store, class, quantity, sales and
 * budget, and store 99999 prints as the all-stores group. The footer rate is expected to come from
 * the footer sums rather than from the lines' own rates.
 */
using System.Drawing;
using System.Linq;
using H2373MT;
using Xunit;

public class ReportTests
{
	[Fact]
	public void Run_PrintsEachStoreWithClassLinesFooterSumsAndTheAllStoresGroup()
	{
		// Three stores give three pages, one per store; intRbn1 1 prints the Ａ４横 layout, which
		// carries bookmarks.
		RptH2373MT_Out rpt = Fixture.Run(Fixture.Main((1, 10, 1, 1000, 800), (1, 20, 2, 500, 0), (2, 10, 3, 300, 600), (99999, 10, 4, 1300, 1400), (99999, 20, 2, 500, 0)), intRbn1: 1);

		Assert.Equal(3, rpt.Document.Pages.Count);
		string[] p = Fixture.Lines(rpt, 0);
		Assert.StartsWith("H2373MT Ver 3.10", p[0]);
		Assert.Contains("売上予算達成率表(売上推移)", p[0]);
		Assert.Matches(@"P\.\s+1/ 1$", p[0]);
		Assert.Equal(new[] { "抽出条件", "店舗", "1", "～2", "年月", "202604", "～202703" }, Fixture.Row(p, "抽出条件"));
		Assert.Equal(new[] { "出力条件", "Ａ４横", "売上推移", "実績／予算", "印字日時", ":" }, Fixture.Row(p, "出力条件").Take(6));
		Assert.Equal(new[] { "店舗", "1", "本店" }, Fixture.Row(p, "店舗 "));
		string[] strMonths = Fixture.Row(p, "             売上");
		Assert.Equal(new[] { "売上", "04月", "05月" }, strMonths.Take(3));
		Assert.Equal(new[] { "03月", "合計" }, strMonths.Skip(12));

		int n = System.Array.FindIndex(p, s => s.StartsWith("10 "));
		Assert.Equal(Enumerable.Repeat("1", 12).Concat(new[] { "12" }), p[n].Split(' ').Where(s => s != "").Skip(1));
		// Every month carries the row's sales, so the total is 12 × 1,000 = 12,000.
		Assert.Equal(Enumerable.Repeat("1,000", 12).Concat(new[] { "12,000" }), Fixture.Row(p, "衣料").Skip(1));
		// The rate is sales over budget: 1,000 / 800 = 125.00%, the same in each month and in the
		// total.
		Assert.Equal(Enumerable.Repeat("125.00%", 13), p[n + 2].Split(' ').Where(s => s != ""));
		n = System.Array.FindIndex(p, s => s.StartsWith("雑貨"));
		// With a budget of 0, the rate line under 雑貨 stays blank.
		Assert.Equal("", p[n + 1]);

		n = System.Array.FindIndex(p, s => s.StartsWith("店舗計"));
		// Footer quantity is 1 + 2 = 3 a month and 36 for the year; footer sales are 1,000 + 500 =
		// 1,500 a month and 18,000 for the year.
		Assert.Equal(new[] { "3", "36" }, Fixture.Row(p, "店舗計").Skip(12));
		Assert.Equal(new[] { "1,500", "18,000" }, p[n + 1].Split(' ').Where(s => s != "").Skip(11));
		// The footer rate uses the footer sums: 1,500 / 800 = 187.50%.
		Assert.Equal(Enumerable.Repeat("187.50%", 13), p[n + 2].Split(' ').Where(s => s != ""));
		Assert.Equal(new[] { "800", "9,600" }, p[n + 3].Split(' ').Where(s => s != "").Skip(11));

		Assert.Equal(new[] { "店舗", "2", "駅前店" }, Fixture.Row(Fixture.Lines(rpt, 1), "店舗 "));
		Assert.Equal(new[] { "店舗", "店舗合計" }, Fixture.Row(Fixture.Lines(rpt, 2), "店舗 "));

		// There is one bookmark per line, keyed by store then class and valued with its page; the
		// fifth line sits on page 3.
		Assert.Equal(5, rpt.Document.Bookmarks.Count);
		Assert.Equal("(店舗 :1)本店\\(クラス :10)衣料", rpt.Document.Bookmarks[0].Key);
		Assert.Equal(3, rpt.Document.Bookmarks[4].Value);
		Color[] colRows = rpt.Document.Pages.SelectMany(pg => pg.Items).Where(i => i.Text == "衣料" || i.Text == "雑貨").Select(i => i.BackColor).ToArray();
		// Shading alternates over the whole report rather than restarting per store, so the fourth
		// line, the first on the all-stores page, is White.
		Assert.Equal(new[] { Color.WhiteSmoke, Color.White, Color.WhiteSmoke, Color.White, Color.WhiteSmoke }, colRows);
		// The first two entries of mcntFPintPbar are expected to equal 5, the number of main rows.
		Assert.Equal(new[] { 5, 5 }, ModH2373MT_Main.gcntFP.mcntFPintPbar.Take(2));
	}

	[Fact]
	public void RateType9999_DividesBudgetBySales_InLinesAndFooter()
	{
		// Rate type 9999 turns the ratio over: 800 / 1,000 = 80.00% on the line, and (800 + 400) /
		// (1,000 + 1,000) = 60.00% in the footer.
		RptH2373MT_Out rpt = Fixture.Run(Fixture.Main((1, 10, 1, 1000, 800), (1, 20, 1, 1000, 400)), intRitu: 9999);

		string[] p = Fixture.Lines(rpt, 0);
		int n = System.Array.FindIndex(p, s => s.StartsWith("衣料"));
		Assert.Equal(Enumerable.Repeat("80.00%", 13), p[n + 1].Split(' ').Where(s => s != ""));
		n = System.Array.FindIndex(p, s => s.StartsWith("店舗計"));
		Assert.Equal(Enumerable.Repeat("60.00%", 13), p[n + 2].Split(' ').Where(s => s != ""));
	}

	[Fact]
	public void ZeroBudgetOrSales_LeavesTheRateBlank_InLinesAndFooter()
	{
		// A zero on either side leaves the rate blank; here the line budget is 0, and the footer
		// has sales of 1,000 against a budget sum of 0.
		RptH2373MT_Out rpt = Fixture.Run(Fixture.Main((1, 10, 1, 1000, 0), (1, 20, 1, 0, 0)), intRitu: 9999);

		string[] p = Fixture.Lines(rpt, 0);
		Assert.Equal("", p[System.Array.FindIndex(p, s => s.StartsWith("衣料")) + 1]);
		Assert.Equal("", p[System.Array.FindIndex(p, s => s.StartsWith("店舗計")) + 2]);
	}

	[Fact]
	public void PageNumbers_CountWithinTheStore_OrAcrossTheReportWithTotalPage1()
	{
		// Nine classes for store 1 run over two pages, and store 2 takes the third.
		var rows = Enumerable.Range(1, 9).Select(c => (1, c, 1m, 100m, 100m)).Append((2, 10, 1m, 100m, 100m)).ToArray();
		RptH2373MT_Out rpt = Fixture.Run(Fixture.Main(rows));
		Assert.Equal(3, rpt.Document.Pages.Count);
		// Page number and page total count within the store: 1/2 and 2/2, then 1/1.
		Assert.Matches(@"P\.\s+1/ 2$", Fixture.Lines(rpt, 0)[0]);
		Assert.Matches(@"P\.\s+2/ 2$", Fixture.Lines(rpt, 1)[0]);
		Assert.Equal(new[] { "店舗", "1", "本店" }, Fixture.Row(Fixture.Lines(rpt, 1), "店舗 "));
		Assert.Matches(@"P\.\s+1/ 1$", Fixture.Lines(rpt, 2)[0]);

		rpt = Fixture.Run(Fixture.Main(rows.Skip(1).ToArray())); // eight lines: the footer alone on page 2
		// Even a page that holds only the footer repeats the store header.
		Assert.Equal(new[] { "店舗", "1", "本店" }, Fixture.Row(Fixture.Lines(rpt, 1), "店舗 "));

		// With intTotalPage 1, numbering runs across the whole report and no total is printed, so
		// the third page shows P.3.
		rpt = Fixture.Run(Fixture.Main(rows), intTotalPage: 1);
		Assert.Matches(@"\s\s P\.3$", Fixture.Lines(rpt, 2)[0]);
	}
}
