using System;
using System.Data;
using System.Linq;
using H2373MT;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Shared set-up: the masters and the print range data as the program's start sets them, a
// gdtbMain built from rows, and a report run with the chosen options.
static class Fixture
{
	static Fixture()
	{
		DataTable dtbTenpo = Master("TENPO", (1, "本店"), (2, "駅前店"));
		DataTable dtbClass = Master("CLASS", (10, "衣料"), (20, "雑貨"));
		ModH2373MT_Main.gFrmプリント範囲.gdtbTenpo = dtbTenpo;
		ModH2373MT_Main.gFrmプリント範囲.gdtbClass = dtbClass;
		ModH2373MT_Main.gSub画面設定();
	}

	public static DataTable Master(string strKey, params (int intCd, string strNm)[] rows)
	{
		DataTable dtb = new DataTable();
		dtb.Columns.Add(strKey, typeof(int));
		dtb.Columns.Add("NM");
		dtb.PrimaryKey = new[] { dtb.Columns[0] };
		foreach (var row in rows) dtb.Rows.Add(row.intCd, row.strNm);
		return dtb;
	}

	/// <summary>One gdtbMain row per tuple, the same quantity, sales and budget in every month.</summary>
	public static DataTable Main(params (int intTenpo, int intClass, decimal decKosu, decimal decDkei, decimal decYosan)[] rows)
	{
		DataTable dtb = new DataTable();
		dtb.Columns.Add("TENPO", typeof(int));
		dtb.Columns.Add("CLASS", typeof(int));
		string[] strItems = { "KOSU", "DKEI", "YOSAN" };
		foreach (string strItem in strItems)
		{
			for (int m = 1; m <= 12; m++) dtb.Columns.Add(strItem + "_" + m, typeof(decimal));
			dtb.Columns.Add(strItem, typeof(decimal));
		}
		foreach (var row in rows)
		{
			DataRow dr = dtb.NewRow();
			dr["TENPO"] = row.intTenpo;
			dr["CLASS"] = row.intClass;
			decimal[] decValues = { row.decKosu, row.decDkei, row.decYosan };
			for (int k = 0; k < 3; k++)
			{
				for (int m = 1; m <= 12; m++) dr[strItems[k] + "_" + m] = decValues[k];
				dr[strItems[k]] = decValues[k] * 12;
			}
			dtb.Rows.Add(dr);
		}
		return dtb;
	}

	/// <summary>Sets the choices as the preview does, then runs the report over dtbMain.</summary>
	public static RptH2373MT_Out Run(DataTable dtbMain, int int推移 = 1, int intRbn1 = 2, int intRitu = 1, int intTotalPage = 0)
	{
		ModH2373MT_Main.gintIniTotalPage = intTotalPage;
		ModH2373MT_Main.gudtラジオボックス項目Data[ModH2373MT_Main.C_ラジオ1].mintChk = ModH2373MT_Main.gintRbn1_type = ModH2373MT_Main.gintRbnFlag1 = intRbn1;
		ModH2373MT_Main.gudtラジオボックス項目Data[ModH2373MT_Main.C_ラジオ2].mintChk = ModH2373MT_Main.gintRbn2_type = ModH2373MT_Main.gint推移Type = int推移;
		ModH2373MT_Main.gintRbn3_type = intRitu == 9999 ? 2 : 1;
		ModH2373MT_Main.gintRituType = intRitu;
		ModH2373MT_Main.gudt項目Data[ModH2373MT_Main.C_店舗].mstrFrom = "1";
		ModH2373MT_Main.gudt項目Data[ModH2373MT_Main.C_店舗].mstrTo = "2";
		ModH2373MT_Main.gudt項目Data[ModH2373MT_Main.C_年月].mstrFrom = "202604";
		ModH2373MT_Main.gudt項目Data[ModH2373MT_Main.C_年月].mstrTo = "202703";
		ModH2373MT_Main.gSubヘッダー設定(new DateTime(2026, 4, 1));
		ModH2373MT_Main.gdtbMain = dtbMain;
		RptH2373MT_Out rpt = new RptH2373MT_Out();
		rpt.Run();
		return rpt;
	}

	public static string[] Lines(RptH2373MT_Out rpt, int intPage) =>
		rpt.Document.Pages[intPage].ToString().Split('\n').Select(s => s.TrimEnd('\r')).ToArray();

	/// <summary>The words of the first line that starts with strStart.</summary>
	public static string[] Row(string[] strLines, string strStart) =>
		strLines.First(s => s.StartsWith(strStart)).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
}
