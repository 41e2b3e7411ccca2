/*
 * Fills an ActiveReports section report from the rows of ModH2373MT_Main.gdtbMain. FetchData reads
 * one row per call at the mintI cursor. It formats the store, the class and the quantity, sales
 * and budget columns numbered 1 to 12 plus an unnumbered set into report fields, and derives an
 * achievement ratio for each set. It then advances the cursor and the progress display.
 * Detail_Format shades rows and can add bookmarks, and GrpHTENPO_Format fills the store name in
 * the group header. GrpFTENPO_Format recomputes ratios from the footer's text through fnc達成率,
 * which uses the same zero and gintRituType rules as FetchData.
 */
using System;  using GrapeCity.ActiveReports.Document;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace H2373MT
{
	public partial class RptH2373MT_Out : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Called by the report engine once per detail record until eArgs.EOF is set to true; mintI
		/// is the shared row cursor and mintDitailMax the row count.
		/// </summary>
		private void RptH2373MT_Out_FetchData(object sender, FetchEventArgs eArgs)
		{
			//==========================================================
			//出力処理
			//==========================================================
			if (mintI > mintDitailMax - 1)
			{
				// The test ends the report once mintI reaches mintDitailMax; with mintDitailMax 0
				// the first call stops at once and no detail rows are produced.
				eArgs.EOF = true;
				// Returning here leaves mintI and the progress display untouched, so further calls
				// keep ending the data.
				return;
			}

			// RowM is a field, so the current row stays reachable after this handler returns.
			RowM = ModH2373MT_Main.gdtbMain.Rows[mintI];


			// "####0" prints the integer with no group separator, for example 12345 gives "12345".
			this.Fields["TENPO_KEY"].Value = Strings.Format(RowM["TENPO"], "####0");

			//added by 20130521---
			this.Fields["CLASS_CD"].Value = Strings.Format(RowM["CLASS"], "###0");
			// The class column is converted to an integer before the name lookup, so it must hold
			// a value that converts to int.
			this.Fields["CLASS_NM"].Value = ModH2373MT_Main.gFncClass_Nm_Get(Conversions.ToInteger(RowM["CLASS"]));
			//---end added

			this.Fields["KOSU_12"].Value = Strings.Format(RowM["KOSU_12"], "####,##0");
			// Each URKEI field is filled from the matching DKEI column; the TASSEI ratios below
			// also use DKEI, so the shown sales and the ratio come from the same column.
			this.Fields["URKEI_12"].Value = Strings.Format(RowM["DKEI_12"], "####,##0");
			// "####,##0" inserts group separators and keeps at least one digit, so 1234567 gives
			// "1,234,567" with a comma separator and 0 gives "0".
			this.Fields["YOSAN_12"].Value = Strings.Format(RowM["YOSAN_12"], "####,##0");
			this.Fields["KOSU_11"].Value = Strings.Format(RowM["KOSU_11"], "####,##0");
			this.Fields["URKEI_11"].Value = Strings.Format(RowM["DKEI_11"], "####,##0");
			this.Fields["YOSAN_11"].Value = Strings.Format(RowM["YOSAN_11"], "####,##0");
			this.Fields["KOSU_10"].Value = Strings.Format(RowM["KOSU_10"], "####,##0");
			this.Fields["URKEI_10"].Value = Strings.Format(RowM["DKEI_10"], "####,##0");
			this.Fields["YOSAN_10"].Value = Strings.Format(RowM["YOSAN_10"], "####,##0");
			this.Fields["KOSU_9"].Value = Strings.Format(RowM["KOSU_9"], "####,##0");
			this.Fields["URKEI_9"].Value = Strings.Format(RowM["DKEI_9"], "####,##0");
			this.Fields["YOSAN_9"].Value = Strings.Format(RowM["YOSAN_9"], "####,##0");
			this.Fields["KOSU_8"].Value = Strings.Format(RowM["KOSU_8"], "####,##0");
			this.Fields["URKEI_8"].Value = Strings.Format(RowM["DKEI_8"], "####,##0");
			this.Fields["YOSAN_8"].Value = Strings.Format(RowM["YOSAN_8"], "####,##0");
			this.Fields["KOSU_7"].Value = Strings.Format(RowM["KOSU_7"], "####,##0");
			this.Fields["URKEI_7"].Value = Strings.Format(RowM["DKEI_7"], "####,##0");
			this.Fields["YOSAN_7"].Value = Strings.Format(RowM["YOSAN_7"], "####,##0");
			this.Fields["KOSU_6"].Value = Strings.Format(RowM["KOSU_6"], "####,##0");
			this.Fields["URKEI_6"].Value = Strings.Format(RowM["DKEI_6"], "####,##0");
			this.Fields["YOSAN_6"].Value = Strings.Format(RowM["YOSAN_6"], "####,##0");
			this.Fields["KOSU_5"].Value = Strings.Format(RowM["KOSU_5"], "####,##0");
			this.Fields["URKEI_5"].Value = Strings.Format(RowM["DKEI_5"], "####,##0");
			this.Fields["YOSAN_5"].Value = Strings.Format(RowM["YOSAN_5"], "####,##0");
			this.Fields["KOSU_4"].Value = Strings.Format(RowM["KOSU_4"], "####,##0");
			this.Fields["URKEI_4"].Value = Strings.Format(RowM["DKEI_4"], "####,##0");
			this.Fields["YOSAN_4"].Value = Strings.Format(RowM["YOSAN_4"], "####,##0");
			this.Fields["KOSU_3"].Value = Strings.Format(RowM["KOSU_3"], "####,##0");
			this.Fields["URKEI_3"].Value = Strings.Format(RowM["DKEI_3"], "####,##0");
			this.Fields["YOSAN_3"].Value = Strings.Format(RowM["YOSAN_3"], "####,##0");
			this.Fields["KOSU_2"].Value = Strings.Format(RowM["KOSU_2"], "####,##0");
			this.Fields["URKEI_2"].Value = Strings.Format(RowM["DKEI_2"], "####,##0");
			this.Fields["YOSAN_2"].Value = Strings.Format(RowM["YOSAN_2"], "####,##0");
			this.Fields["KOSU_1"].Value = Strings.Format(RowM["KOSU_1"], "####,##0");
			this.Fields["URKEI_1"].Value = Strings.Format(RowM["DKEI_1"], "####,##0");
			this.Fields["YOSAN_1"].Value = Strings.Format(RowM["YOSAN_1"], "####,##0");
			this.Fields["KOSU"].Value = Strings.Format(RowM["KOSU"], "####,##0");
			this.Fields["URKEI"].Value = Strings.Format(RowM["DKEI"], "####,##0");
			this.Fields["YOSAN"].Value = Strings.Format(RowM["YOSAN"], "####,##0");


			// The zero test comes first so neither division can divide by zero. The
			// non-short-circuit | evaluates both conversions even when the first is already 0.
			if (Conversions.ToDecimal(RowM["DKEI_12"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_12"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_12"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				// When gintRituType is 9999 the ratio is inverted; for example budget 1000 over
				// sales 850 is 1.17647…, which formats as "117.65%".
				this.Fields["TASSEI_12"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_12"]) / Conversions.ToDecimal(RowM["DKEI_12"]), "###0.00%");
			}
			else
			{
				// The % in the format multiplies by 100, so sales 850 over budget 1000 is 0.85,
				// which formats as "85.00%".
				this.Fields["TASSEI_12"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_12"]) / Conversions.ToDecimal(RowM["YOSAN_12"]), "###0.00%");
			}

			// Each numbered set repeats the same three-way rule; a change to the ratio logic has
			// to be made in all thirteen blocks and in fnc達成率.
			if (Conversions.ToDecimal(RowM["DKEI_11"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_11"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_11"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI_11"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_11"]) / Conversions.ToDecimal(RowM["DKEI_11"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI_11"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_11"]) / Conversions.ToDecimal(RowM["YOSAN_11"]), "###0.00%");
			}

			if (Conversions.ToDecimal(RowM["DKEI_10"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_10"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_10"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI_10"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_10"]) / Conversions.ToDecimal(RowM["DKEI_10"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI_10"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_10"]) / Conversions.ToDecimal(RowM["YOSAN_10"]), "###0.00%");
			}

			if (Conversions.ToDecimal(RowM["DKEI_9"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_9"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_9"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI_9"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_9"]) / Conversions.ToDecimal(RowM["DKEI_9"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI_9"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_9"]) / Conversions.ToDecimal(RowM["YOSAN_9"]), "###0.00%");
			}

			if (Conversions.ToDecimal(RowM["DKEI_8"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_8"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_8"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI_8"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_8"]) / Conversions.ToDecimal(RowM["DKEI_8"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI_8"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_8"]) / Conversions.ToDecimal(RowM["YOSAN_8"]), "###0.00%");
			}

			if (Conversions.ToDecimal(RowM["DKEI_7"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_7"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_7"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI_7"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_7"]) / Conversions.ToDecimal(RowM["DKEI_7"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI_7"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_7"]) / Conversions.ToDecimal(RowM["YOSAN_7"]), "###0.00%");
			}

			if (Conversions.ToDecimal(RowM["DKEI_6"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_6"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_6"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI_6"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_6"]) / Conversions.ToDecimal(RowM["DKEI_6"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI_6"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_6"]) / Conversions.ToDecimal(RowM["YOSAN_6"]), "###0.00%");
			}

			if (Conversions.ToDecimal(RowM["DKEI_5"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_5"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_5"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI_5"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_5"]) / Conversions.ToDecimal(RowM["DKEI_5"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI_5"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_5"]) / Conversions.ToDecimal(RowM["YOSAN_5"]), "###0.00%");
			}

			if (Conversions.ToDecimal(RowM["DKEI_4"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_4"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_4"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI_4"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_4"]) / Conversions.ToDecimal(RowM["DKEI_4"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI_4"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_4"]) / Conversions.ToDecimal(RowM["YOSAN_4"]), "###0.00%");
			}

			if (Conversions.ToDecimal(RowM["DKEI_3"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_3"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_3"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI_3"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_3"]) / Conversions.ToDecimal(RowM["DKEI_3"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI_3"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_3"]) / Conversions.ToDecimal(RowM["YOSAN_3"]), "###0.00%");
			}

			if (Conversions.ToDecimal(RowM["DKEI_2"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_2"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_2"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI_2"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_2"]) / Conversions.ToDecimal(RowM["DKEI_2"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI_2"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_2"]) / Conversions.ToDecimal(RowM["YOSAN_2"]), "###0.00%");
			}

			if (Conversions.ToDecimal(RowM["DKEI_1"]) == 0 | Conversions.ToDecimal(RowM["YOSAN_1"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI_1"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI_1"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN_1"]) / Conversions.ToDecimal(RowM["DKEI_1"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI_1"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI_1"]) / Conversions.ToDecimal(RowM["YOSAN_1"]), "###0.00%");
			}

			// The unnumbered DKEI, YOSAN pair gives the TASSEI ratio by the same rule.
			if (Conversions.ToDecimal(RowM["DKEI"]) == 0 | Conversions.ToDecimal(RowM["YOSAN"]) == 0)
			{
				//見込みか予算かどちらか０
				this.Fields["TASSEI"].Value = "";
			}
			else if (ModH2373MT_Main.gintRituType == 9999)
			{
				this.Fields["TASSEI"].Value = Strings.Format(Conversions.ToDecimal(RowM["YOSAN"]) / Conversions.ToDecimal(RowM["DKEI"]), "###0.00%");
			}
			else
			{
				this.Fields["TASSEI"].Value = Strings.Format(Conversions.ToDecimal(RowM["DKEI"]) / Conversions.ToDecimal(RowM["YOSAN"]), "###0.00%");
			}


			//============カウント============
			mintI = mintI + 1;
			// The progress value is written after the increment, so it counts the rows already
			// handed to the report.
			ModH2373MT_Main.gcntFP.mcntFPintPbar[1] = mintI;
			// Refreshes the progress display with the new count.
			ModH2373MT_Main.gcntFP.cntsubFP_Disp(6);
			//==============================
			eArgs.EOF = false;
		}

		/// <summary>
		/// Runs for each detail section as it is laid out, after FetchData has filled the fields
		/// for that row.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs e)
		{

			// Bookmarks are added only when gintRbnFlag1 is 1; any other value leaves the bookmark
			// tree empty.
			if (ModH2373MT_Main.gintRbnFlag1 == 1)
			{
				// The backslash makes a two-level ActiveReports bookmark, with the store as the
				// parent and the class as the child. The store name comes from lblH_TENPO_NM,
				// which GrpHTENPO_Format sets for the current group.
				Detail.AddBookmark(("(店舗 :" + txtTENPO_KEY.Text + ")") + lblH_TENPO_NM.Text + "\\" + ("(クラス :" + txtClass_CD.Text + ")" + txtClass_NM.Text));
			}
			// Even rows are shaded WhiteSmoke and odd rows are left White. The counter mint明細Count is
			// reset only in DataInitialize, so the alternation runs on across store groups.
			if (mint明細Count % 2 == 0)
			{
				Detail.BackColor = System.Drawing.Color.WhiteSmoke;
			}
			else
			{
				Detail.BackColor = System.Drawing.Color.White;
			}
			mint明細Count = mint明細Count + 1;
		}


		/// <summary>
		/// Reads the text that the footer's sales and budget boxes show when this event fires, so
		/// those boxes must hold numeric text by then.
		/// </summary>
		private void GrpFTENPO_Format(object sender, System.EventArgs e)
		{
			//***********************************************************************
			//*  名　　称：　店舗計の達成率を設定する
			//*　関 数 名：　GrpFTENPO_Format
			//*  処 理 概要：　　店舗の売上合計と予算合計から達成率を求める
			//*  引　　数：　　Nothing
			//*  戻 り 値：　　Nothing
			//*  処理説明：    明細と同じく、どちらか０は空白、率タイプ 9999 は予算／売上
			//***********************************************************************
			txtTENPO_TASSEI_1.Text = fnc達成率(txtTENPO_URKEI_1.Text, txtTENPO_YOSAN_1.Text);
			// Each numbered pair is handled the same way; the last call handles the unnumbered
			// totals.
			txtTENPO_TASSEI_2.Text = fnc達成率(txtTENPO_URKEI_2.Text, txtTENPO_YOSAN_2.Text);
			txtTENPO_TASSEI_3.Text = fnc達成率(txtTENPO_URKEI_3.Text, txtTENPO_YOSAN_3.Text);
			txtTENPO_TASSEI_4.Text = fnc達成率(txtTENPO_URKEI_4.Text, txtTENPO_YOSAN_4.Text);
			txtTENPO_TASSEI_5.Text = fnc達成率(txtTENPO_URKEI_5.Text, txtTENPO_YOSAN_5.Text);
			txtTENPO_TASSEI_6.Text = fnc達成率(txtTENPO_URKEI_6.Text, txtTENPO_YOSAN_6.Text);
			txtTENPO_TASSEI_7.Text = fnc達成率(txtTENPO_URKEI_7.Text, txtTENPO_YOSAN_7.Text);
			txtTENPO_TASSEI_8.Text = fnc達成率(txtTENPO_URKEI_8.Text, txtTENPO_YOSAN_8.Text);
			txtTENPO_TASSEI_9.Text = fnc達成率(txtTENPO_URKEI_9.Text, txtTENPO_YOSAN_9.Text);
			txtTENPO_TASSEI_10.Text = fnc達成率(txtTENPO_URKEI_10.Text, txtTENPO_YOSAN_10.Text);
			txtTENPO_TASSEI_11.Text = fnc達成率(txtTENPO_URKEI_11.Text, txtTENPO_YOSAN_11.Text);
			txtTENPO_TASSEI_12.Text = fnc達成率(txtTENPO_URKEI_12.Text, txtTENPO_YOSAN_12.Text);
			txtTENPO_TASSEI.Text = fnc達成率(txtTENPO_URKEI.Text, txtTENPO_YOSAN.Text);
		}

		/// <summary>
		/// Static, so it reads only its arguments and the shared gintRituType.
		/// </summary>
		private static string fnc達成率(string strURKEI, string strYOSAN)
		{
			//***********************************************************************
			//*  名　　称：　達成率を求める
			//*　関 数 名：　fnc達成率
			//*  処 理 概要：　　売上／予算(率タイプ 9999 は予算／売上)を "###0.00%" で返す
			//*  引　　数：　　strURKEI：売上　strYOSAN：予算(桁区切りあり)
			//*  戻 り 値：　　達成率(どちらか０は "")
			//***********************************************************************
			decimal decURKEI = decimal.Parse(strURKEI, System.Globalization.NumberStyles.Number);
			// NumberStyles.Number accepts group separators, so text such as "1,234,567" parses
			// back to 1234567 under a culture that uses commas. Empty or non-numeric text makes
			// decimal.Parse throw.
			decimal decYOSAN = decimal.Parse(strYOSAN, System.Globalization.NumberStyles.Number);
			// Returning "" before dividing keeps a zero sales or budget figure from reaching the
			// division.
			if (decURKEI == 0 | decYOSAN == 0) {
				//売上か予算かどちらか０
				return "";
			}
			// With sales 850 and budget 1000 this returns "117.65%" when gintRituType is 9999 and
			// "85.00%" otherwise.
			if (ModH2373MT_Main.gintRituType == 9999) {
				return Strings.Format(decYOSAN / decURKEI, "###0.00%");
			}
			return Strings.Format(decURKEI / decYOSAN, "###0.00%");
		}


		/// <summary>
		/// Runs for each store group header and sets the name label from the code label's text.
		/// </summary>
		private void GrpHTENPO_Format(object sender, System.EventArgs e)
		{
			// The code label must hold text that converts to an integer, or the conversion throws.
			int tenpoCd = Conversions.ToInteger(lblH_TENPO_CD.Text);
			// The name is looked up before the 99999 test, so that group still shows a name even
			// when its code is hidden.
			lblH_TENPO_NM.Text = ModH2373MT_Main.gFncTenpo_Nm_Get(tenpoCd);
			if (tenpoCd == 99999)
			{
				// Only the code label is hidden; the name label stays visible.
				lblH_TENPO_CD.Visible = false;
			}
			else
			{
				// The same label control is reused for every group, so visibility has to be
				// restored here. Without this, a store after the 99999 group would also lose its
				// code.
				lblH_TENPO_CD.Visible = true;
			}
		}

	}
}
