/*
 * Exercises the main module against a live PostgreSQL database seeded with stores, classes and
 * monthly quantity, sales and budget rows. The tests cover closing the screen, reading the
 * settings file, loading masters for name lookups, building the main table over a span of months,
 * and previewing the report from the screen's entered conditions and radio choices. Static state
 * in ModH2373MT_Main carries the connection, masters and entries between these calls.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using H2373MT;
using Npgsql;
using Xunit;

// Needs a PostgreSQL server: H2373MT_TEST_DB is its connection string (tests/run.sh starts one).
public class StartTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so the tables are dropped and reseeded before
	/// every one.
	/// </summary>
	public StartTests()
	{
		Fixture.Master("X"); // the screen's set-up, once
		ModH2373MT_Main.mcnnMate = new NpgsqlConnection(Environment.GetEnvironmentVariable("H2373MT_TEST_DB"));
		ModH2373MT_Main.mcnnMate.Open();
		Execute("DROP TABLE IF EXISTS TENPO_MST, CLASS_MST, URIAGE_YOSAN;" + File.ReadAllText("H2373MT.sql"));
		// 202603 and 202704 fall just outside a twelve-month span from 202604, store 3 lies
		// outside the store range 1 to 2, and store 1's class 20 row is all zeros.
		Execute("INSERT INTO TENPO_MST VALUES (1, '本店'), (2, '駅前店'), (3, '郊外店');"
			+ "INSERT INTO CLASS_MST VALUES (10, '衣料'), (20, '雑貨');"
			+ "INSERT INTO URIAGE_YOSAN VALUES (1, 10, 202604, 1, 1000, 800), (1, 10, 202703, 2, 2000, 1000),"
			+ " (1, 10, 202603, 9, 9999, 9999), (1, 10, 202704, 9, 9999, 9999), (1, 20, 202605, 0, 0, 0),"
			+ " (2, 10, 202609, 3, 300, 0), (2, 20, 202610, 0, 0, 500), (3, 10, 202604, 5, 500, 500);");
	}

	private static void Execute(string strSQL)
	{
		using (var cmd = ModH2373MT_Main.mcnnMate.CreateCommand())
		{
			cmd.CommandText = strSQL;
			cmd.ExecuteNonQuery();
		}
	}

	[Fact]
	public void Exit_ClosesTheScreen()
	{
		bool blnClosing = false;
		ModH2373MT_Main.gFrmプリント範囲.Show();
		// Cancelling the close records the request but keeps the shared form open for the other
		// tests.
		ModH2373MT_Main.gFrmプリント範囲.FormClosing += (s, e) => { blnClosing = true; e.Cancel = true; };
		ModH2373MT_Main.gSubCommand処理(ModH2373MT_Main.C_F終了);
		Assert.True(blnClosing);
	}

	[Fact]
	public void Settings_ReadTheConnectionStringAndTotalPage()
	{
		string strPath = Path.GetTempFileName();
		// The line starting with ";" is skipped, the value keeps every "=" after the first, and
		// the key is matched despite surrounding blanks and lower case.
		File.WriteAllLines(strPath, new[] { "; ORACLE=comment", "ORACLE=Host=localhost;Port=5432", " totalpage = 1" });
		ModH2373MT_Main.gSubIni読込(strPath);
		Assert.Equal("Host=localhost;Port=5432", ModH2373MT_Main.gstrIniオラクル);
		Assert.Equal(1, ModH2373MT_Main.gintIniTotalPage);
	}

	[Fact]
	public void Masters_AreLoadedKeyedAndHandedToTheScreen_ForTheNameLookUps()
	{
		ModH2373MT_Main.gSubMaster読込();
		Assert.Same(ModH2373MT_Main.gdtbTenpo, ModH2373MT_Main.gFrmプリント範囲.gdtbTenpo);
		Assert.Equal("郊外店", ModH2373MT_Main.gFncTenpo_Nm_Get(3));
		// An unknown code gives "", and 99999 names the all-stores group.
		Assert.Equal("", ModH2373MT_Main.gFncTenpo_Nm_Get(4));
		Assert.Equal("店舗合計", ModH2373MT_Main.gFncTenpo_Nm_Get(99999));
		Assert.Equal("雑貨", ModH2373MT_Main.gFncClass_Nm_Get(20));
		Assert.Equal("", ModH2373MT_Main.gFncClass_Nm_Get(30));
	}

	[Fact]
	public void MainData_PlacesTwelveMonthsFromTheStart_PerStoreAndClassInRange_ThenAllStores()
	{
		ModH2373MT_Main.gSubMainData取得(1, 2, new DateTime(2026, 4, 1), 12);
		DataTable dtb = ModH2373MT_Main.gdtbMain;
		// Store 1 class 20 is left out because its only row is all zeros, store 3 is out of range,
		// and the 99999 rows come last.
		Assert.Equal(new[] { "1/10", "2/10", "2/20", "99999/10", "99999/20" }, dtb.Rows.Cast<DataRow>().Select(r => r["TENPO"] + "/" + r["CLASS"]));
		DataRow dr = dtb.Rows[0];
		// 202604 is month 1 and 202703 is month 12, so DKEI = 1,000 + 2,000 = 3,000, YOSAN = 800 +
		// 1,000 = 1,800 and KOSU = 1 + 2 = 3; the 9999 rows outside the span add nothing.
		Assert.Equal(new[] { 1000m, 0m, 2000m, 3000m, 800m, 1800m, 3m }, new[] { "DKEI_1", "DKEI_2", "DKEI_12", "DKEI", "YOSAN_1", "YOSAN", "KOSU" }.Select(c => Convert.ToDecimal(dr[c])));
		Assert.Equal(300m, Convert.ToDecimal(dtb.Rows[1]["DKEI_6"]));
		// Counting 202604 as month 1, 202610 is month 7.
		Assert.Equal(500m, Convert.ToDecimal(dtb.Rows[2]["YOSAN_7"]));
		// The all-stores class 10 row adds store 1 and store 2: DKEI is 3,000 + 300 = 3,300.
		Assert.Equal(new[] { 1000m, 300m, 3300m }, new[] { "DKEI_1", "DKEI_6", "DKEI" }.Select(c => Convert.ToDecimal(dtb.Rows[3][c])));
	}

	/// <summary>Enters 店舗 1 ～ 2 and 年月 202604 and the options, then previews as 表示 does.</summary>
	private static RptH2373MT_Out Preview(int intRbn1, int intRbn2, int intRbn3)
	{
		ModH2373MT_Main.gSubMaster読込();
		ModH2373MT_Main.gudt項目Data[ModH2373MT_Main.C_店舗].mstrFrom = "1";
		ModH2373MT_Main.gudt項目Data[ModH2373MT_Main.C_店舗].mstrTo = "2";
		// Only the start month is entered; mstrTo is later set from the trend type.
		ModH2373MT_Main.gudt項目Data[ModH2373MT_Main.C_年月].mstrFrom = "202604";
		ModH2373MT_Main.gudtラジオボックス項目Data[ModH2373MT_Main.C_ラジオ1].mintChk = intRbn1;
		ModH2373MT_Main.gudtラジオボックス項目Data[ModH2373MT_Main.C_ラジオ2].mintChk = intRbn2;
		ModH2373MT_Main.gudtラジオボックス項目Data[ModH2373MT_Main.C_ラジオ3].mintChk = intRbn3;
		return ModH2373MT_Main.gFnc帳票作成();
	}

	[Fact]
	public void Preview_KeepsTheChoices_AndRunsTheReportOverTheLoadedData()
	{
		RptH2373MT_Out rpt = Preview(1, 3, 2);

		// Radio 2 choice 3 gives trend type 3, titled 達成率推移, and radio 3 choice 2 gives rate type
		// 9999.
		Assert.Equal(new[] { 3, 9999 }, new[] { ModH2373MT_Main.gint推移Type, ModH2373MT_Main.gintRituType });
		Assert.Equal("202703", ModH2373MT_Main.gudt項目Data[ModH2373MT_Main.C_年月].mstrTo);
		Assert.Equal(3, rpt.Document.Pages.Count);
		string[] p = Fixture.Lines(rpt, 0);
		Assert.Contains("売上予算達成率表(達成率推移)", p[0]);
		Assert.Equal(new[] { "衣料", "1,000", "0" }, Fixture.Row(p, "衣料").Take(3));
		Assert.Equal(new[] { "2,000", "3,000" }, Fixture.Row(p, "衣料").Skip(12));
		// Rate type 9999 gives 800 / 1,000 = 80.00% in the first month.
		Assert.Equal("80.00%", p[Array.FindIndex(p, s => s.StartsWith("衣料")) + 1].Trim().Split(' ')[0]);
	}

	[Fact]
	public void TrendType4_NamesItsOptionAndLeavesOutTheTwelfthMonth_A4PortraitAddsNoBookmarks()
	{
		RptH2373MT_Out rpt = Preview(2, 4, 1);

		// Trend type 4 spans eleven months, so the end month is 202702 and the 2,000 in 202703 is
		// left out of the total.
		Assert.Equal("202702", ModH2373MT_Main.gudt項目Data[ModH2373MT_Main.C_年月].mstrTo);
		string[] p = Fixture.Lines(rpt, 0);
		Assert.Contains("売上予算達成率表(１１ヶ月推移)", p[0]);
		Assert.Equal(new[] { "抽出条件", "店舗", "1", "～2", "年月", "202604", "～202702" }, Fixture.Row(p, "抽出条件"));
		Assert.Equal(new[] { "02月", "合計" }, Fixture.Row(p, "             売上").Skip(11));
		Assert.Equal(new[] { "0", "1,000" }, Fixture.Row(p, "衣料").Skip(11));
		// With the first rate choice, the ratio is sales over budget: 1,000 / 800 = 125.00% in the
		// first month and in the total.
		Assert.Equal(new[] { "125.00%", "125.00%" }, p[Array.FindIndex(p, s => s.StartsWith("衣料")) + 1].Split(' ').Where(s => s != ""));
		// The footer row holds the label, eleven months and the total.
		Assert.Equal(13, Fixture.Row(p, "店舗計").Length);
		Assert.Equal(new[] { "0", "800" }, p[Array.FindIndex(p, s => s.StartsWith("店舗計")) + 3].Split(' ').Where(s => s != "").Skip(10));
		// Choice 2 on the first radio prints no bookmarks.
		Assert.Empty(rpt.Document.Bookmarks);
	}
}
