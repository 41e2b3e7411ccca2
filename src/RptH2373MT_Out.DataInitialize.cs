/*
 * Prepares the trend report before data binding, using only shared state in ModH2373MT_Main. On a
 * single-page run it changes the page-number controls. It fills the search-condition labels and
 * the column headings, and shows or hides the twelfth-month columns by trend type. It then
 * registers the unbound field names and assigns the fixed field values: title, program ID,
 * version, print sequence and print timestamp. The helpers read the range items, radio selections
 * and header items from those globals, so the globals must be filled before the report runs.
 */
using System;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using System.Windows;
using Microsoft.VisualBasic;

namespace H2373MT
{
	/// <summary>
	/// rptH2373MT_Out の概要の説明です。
	/// </summary>
	public partial class RptH2373MT_Out : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Field values can only be assigned once their names are registered, so the Fields.Add
        /// block must stay above the TITLE switch and the PGMID, VER, SEQ and DATE assignments.
        /// </summary>
        private void RptH2373MT_Out_DataInitialize(System.Object sender, System.EventArgs e)
		{
			//***********************************************************************
			//*  名　　称：　ページヘッダタイトルを設定する
			//*　関 数 名：　RptH2373MT_Out_DataInitialize
			//*  処 理 概要：　　ページヘッダタイトルをプレビュー画面で設定する
			//*  引　　数：　　Nothing
			//*  戻 り 値：　　Nothing
			//*  処理説明：    Nothing
			//***********************************************************************
			if (ModH2373MT_Main.gintIniTotalPage == 1) {
				// A total page count of 1 moves Label6, makes txtTotalPage summarise over the
				// whole report, and hides txtPage and Label5.
				Label6.Left = 9.66F;
				txtTotalPage.SummaryRunning = SummaryRunning.All;
				txtPage.Visible = false;
				Label5.Visible = false;

			}

			//検索条件設定
			sub検索条件設定処理();

			//ヘッダー項目値を設定
			subヘッダー項目設定処理();

			// Every twelfth-month control is set visible first, so the type check below only needs
			// to hide and no earlier state carries over.
			lblH1.Visible = true;
			lblH1S.Visible = true;
			txtKOSU_12.Visible = true;
			txtURKEI_12.Visible = true;
			txtTASSEI_12.Visible = true;
			txtTENPO_KOSU_12.Visible = true;
			txtTENPO_URKEI_12.Visible = true;
			txtTENPO_TASSEI_12.Visible = true;
			txtTENPO_YOSAN_12.Visible = true;

			// Type 4 hides the twelfth-month labels and all seven twelfth-month value boxes, for
			// both the class and store totals.
			if (ModH2373MT_Main.gint推移Type == 4) {
				lblH1.Visible = false;
				lblH1S.Visible = false;
				txtKOSU_12.Visible = false;
				txtURKEI_12.Visible = false;
				txtTASSEI_12.Visible = false;
				txtTENPO_KOSU_12.Visible = false;
				txtTENPO_URKEI_12.Visible = false;
				txtTENPO_TASSEI_12.Visible = false;
				txtTENPO_YOSAN_12.Visible = false;
			}

			// Registers 60 unbound fields: eight header fields, then KOSU, URKEI, TASSEI and YOSAN
			// groups of thirteen each, months 1 to 12 plus a total.
			Fields.Add("PGMID");
			Fields.Add("VER");
			Fields.Add("SEQ");
			Fields.Add("DATE");
			Fields.Add("TITLE");
			Fields.Add("TENPO_KEY");
			Fields.Add("CLASS_CD");
			Fields.Add("CLASS_NM");
			Fields.Add("KOSU_1");
			Fields.Add("KOSU_2");
			Fields.Add("KOSU_3");
			Fields.Add("KOSU_4");
			Fields.Add("KOSU_5");
			Fields.Add("KOSU_6");
			Fields.Add("KOSU_7");
			Fields.Add("KOSU_8");
			Fields.Add("KOSU_9");
			Fields.Add("KOSU_10");
			Fields.Add("KOSU_11");
			Fields.Add("KOSU_12");
			Fields.Add("KOSU");
			Fields.Add("URKEI_1");
			Fields.Add("URKEI_2");
			Fields.Add("URKEI_3");
			Fields.Add("URKEI_4");
			Fields.Add("URKEI_5");
			Fields.Add("URKEI_6");
			Fields.Add("URKEI_7");
			Fields.Add("URKEI_8");
			Fields.Add("URKEI_9");
			Fields.Add("URKEI_10");
			Fields.Add("URKEI_11");
			Fields.Add("URKEI_12");
			Fields.Add("URKEI");
			Fields.Add("TASSEI_1");
			Fields.Add("TASSEI_2");
			Fields.Add("TASSEI_3");
			Fields.Add("TASSEI_4");
			Fields.Add("TASSEI_5");
			Fields.Add("TASSEI_6");
			Fields.Add("TASSEI_7");
			Fields.Add("TASSEI_8");
			Fields.Add("TASSEI_9");
			Fields.Add("TASSEI_10");
			Fields.Add("TASSEI_11");
			Fields.Add("TASSEI_12");
			Fields.Add("TASSEI");
			Fields.Add("YOSAN_1");
			Fields.Add("YOSAN_2");
			Fields.Add("YOSAN_3");
			Fields.Add("YOSAN_4");
			Fields.Add("YOSAN_5");
			Fields.Add("YOSAN_6");
			Fields.Add("YOSAN_7");
			Fields.Add("YOSAN_8");
			Fields.Add("YOSAN_9");
			Fields.Add("YOSAN_10");
			Fields.Add("YOSAN_11");
			Fields.Add("YOSAN_12");
			Fields.Add("YOSAN");
			// The detail counter restarts at zero on every initialization.
			mint明細Count = 0;

			Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] udtRadioItems = ModH2373MT_Main.gudtラジオボックス項目Data;
			// Radio group C_ラジオ2 holds the trend option names; types 1 to 4 use names 1 to 4, and
			// any other type leaves TITLE unset.
			switch (ModH2373MT_Main.gint推移Type) {
				case 1:
					// Trimmed option text goes in parentheses after the header title, so a title T
					// and option name " A " give "T(A)".
					Fields["TITLE"].Value = ModH2373MT_Main.gHeaderTitle + "(" + Strings.Trim(udtRadioItems[ModH2373MT_Main.C_ラジオ2].mstrchkNm1) + ")";
					break;
				case 2:
					Fields["TITLE"].Value = ModH2373MT_Main.gHeaderTitle + "(" + Strings.Trim(udtRadioItems[ModH2373MT_Main.C_ラジオ2].mstrchkNm2) + ")";
					break;
				case 3:
					Fields["TITLE"].Value = ModH2373MT_Main.gHeaderTitle + "(" + Strings.Trim(udtRadioItems[ModH2373MT_Main.C_ラジオ2].mstrchkNm3) + ")";
					break;
				case 4:
					Fields["TITLE"].Value = ModH2373MT_Main.gHeaderTitle + "(" + Strings.Trim(udtRadioItems[ModH2373MT_Main.C_ラジオ2].mstrchkNm4) + ")";
					break;
			}
			Fields["PGMID"].Value = ModH2373MT_Main.gstrPGMID;
			Fields["VER"].Value = ModH2373MT_Main.gstrVER;
			// The "#######0" pattern prints the integer without grouping and with at least one
			// digit, so 42 gives "42" and 0 gives "0".
			Fields["SEQ"].Value = Strings.Format(ModH2373MT_Main.gobjCommDB.mintPrintSEQ_999, "#######0");
			// Only the yyyy, MM, dd, HH, mm and ss tokens are replaced with the current local
			// time; the text around them prints as written.
			Fields["DATE"].Value = Strings.Format(DateAndTime.Now, "印字日時 : yyyy年MM月dd日 HH:mm:ss");
			ModH2373MT_Main.gcntFP.mcntFPintPbar[0] = mintDitailMax;
		}

		private void sub検索条件設定処理()
		{
			//***********************************************************************
			//*  名　　称：　検索条件を設定する
			//*　関 数 名：　sub検索条件設定処理
			//*  処 理 概要：　　画面で指定した範囲(名称・From・～・To)を順に、
			//*                  選択したラジオボタンの名称を lbl11～lbl13 に設定する
			//*  引　　数：　　Nothing
			//*  戻 り 値：　　Nothing
			//*  処理説明：    使用しない範囲の組は非表示にする
			//***********************************************************************
			GrapeCity.ActiveReports.SectionReportModel.Label[,] lblSet = {
				{ lbl1, lbl1From, lbl1Kara, lbl1To },
				{ lbl2, lbl2From, lbl2Kara, lbl2To },
				{ lbl3, lbl3From, lbl3Kara, lbl3To },
				{ lbl4, lbl4From, lbl4Kara, lbl4To },
				{ lbl5, lbl5From, lbl5Kara, lbl5To },
				{ lbl6, lbl6From, lbl6Kara, lbl6To },
				{ lbl7, lbl7From, lbl7Kara, lbl7To },
				{ lbl8, lbl8From, lbl8Kara, lbl8To },
				{ lbl9, lbl9From, lbl9Kara, lbl9To },
				{ lbl10, lbl10From, lbl10Kara, lbl10To }
			};
			// intSet is both the count of filled rows and the index of the next free row in
			// lblSet.
			int intSet = 0;
			foreach (Frmプリント範囲.mFrmプリント範囲.項目 udtItem in ModH2373MT_Main.gudt項目Data) {
				// Items with an empty name are skipped without using a row, so filled rows stay
				// packed at the top, and items past the tenth are ignored.
				if (string.IsNullOrEmpty(udtItem.mstr名称) || intSet >= lblSet.GetLength(0)) {
					continue;
				}
				// For example, names "A", "" and "B" fill rows 0 and 1 with name, From, "～" and
				// To, and rows 2 to 9 are hidden below.
				lblSet[intSet, 0].Text = udtItem.mstr名称;
				lblSet[intSet, 1].Text = udtItem.mstrFrom;
				lblSet[intSet, 2].Text = "～";
				lblSet[intSet, 3].Text = udtItem.mstrTo;
				intSet = intSet + 1;
			}
			// Continues from the first unused row and hides all four of its labels, so no blank
			// "～" is left showing.
			for (; intSet < lblSet.GetLength(0); intSet++) {
				for (int intCol = 0; intCol < 4; intCol++) {
					lblSet[intSet, intCol].Visible = false;
				}
			}

			Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] udtRadioItems = ModH2373MT_Main.gudtラジオボックス項目Data;
			// Each radio group label shows the name of its selected option; a selection outside 1
			// to 4 leaves the label empty.
			lbl11.Text = fncラジオ名称(udtRadioItems[ModH2373MT_Main.C_ラジオ1], ModH2373MT_Main.gintRbn1_type);
			lbl12.Text = fncラジオ名称(udtRadioItems[ModH2373MT_Main.C_ラジオ2], ModH2373MT_Main.gintRbn2_type);
			lbl13.Text = fncラジオ名称(udtRadioItems[ModH2373MT_Main.C_ラジオ3], ModH2373MT_Main.gintRbn3_type);
		}

		/// <summary>
		/// A static helper that reads only its arguments; an unmatched number falls to the default
		/// branch rather than throwing.
		/// </summary>
		private static string fncラジオ名称(Frmプリント範囲.mFrmプリント範囲.チェックボックス項目 udtRadio, int intType)
		{
			//***********************************************************************
			//*  名　　称：　ラジオボタンの名称を取得する
			//*　関 数 名：　fncラジオ名称
			//*  処 理 概要：　　選択番号(1～4)のラジオボタンの名称を返す
			//*  引　　数：　　udtRadio：ラジオボックス項目　intType：選択番号
			//*  戻 り 値：　　名称(1～4 以外は "")
			//***********************************************************************
			switch (intType) {
				case 1:
					return Strings.Trim(udtRadio.mstrchkNm1);
				case 2:
					return Strings.Trim(udtRadio.mstrchkNm2);
				case 3:
					return Strings.Trim(udtRadio.mstrchkNm3);
				case 4:
					return Strings.Trim(udtRadio.mstrchkNm4);
				default:
					return "";
			}
		}

		private void subヘッダー項目設定処理()
		{
			//***********************************************************************
			//*  名　　称：　ヘッダー項目を設定する
			//*　関 数 名：　subヘッダー項目設定処理
			//*  処 理 概要：　　列見出しを帳票ヘッダー項目から設定する
			//*  引　　数：　　Nothing
			//*  戻 り 値：　　Nothing
			//*  処理説明：    C_ヘッダー1 が下段、C_ヘッダー2 が上段の見出し。名称1～12 が
			//*                1～12ヶ月目、名称13 が合計。12ヶ月目の列は lblH1
			//***********************************************************************
			ModH2373MT_Main.帳票ヘッダー項目 udtH = ModH2373MT_Main.gudt帳票ヘッダー項目Data[ModH2373MT_Main.C_ヘッダー1];
			ModH2373MT_Main.帳票ヘッダー項目 udtS = ModH2373MT_Main.gudt帳票ヘッダー項目Data[ModH2373MT_Main.C_ヘッダー2];
			// Label numbers run one ahead of name numbers: _lblH2 to _lblH12 take names 1 to 11,
			// name 12 wraps to _lblH1, and _lblH13 takes name 13. Each pair sets the lower heading
			// from udtH and the upper one from udtS.
			_lblH2.Text = udtH.mstrHeaderNm1;
			_lblH2S.Text = udtS.mstrHeaderNm1;
			_lblH3.Text = udtH.mstrHeaderNm2;
			_lblH3S.Text = udtS.mstrHeaderNm2;
			_lblH4.Text = udtH.mstrHeaderNm3;
			_lblH4S.Text = udtS.mstrHeaderNm3;
			_lblH5.Text = udtH.mstrHeaderNm4;
			_lblH5S.Text = udtS.mstrHeaderNm4;
			_lblH6.Text = udtH.mstrHeaderNm5;
			_lblH6S.Text = udtS.mstrHeaderNm5;
			_lblH7.Text = udtH.mstrHeaderNm6;
			_lblH7S.Text = udtS.mstrHeaderNm6;
			_lblH8.Text = udtH.mstrHeaderNm7;
			_lblH8S.Text = udtS.mstrHeaderNm7;
			_lblH9.Text = udtH.mstrHeaderNm8;
			_lblH9S.Text = udtS.mstrHeaderNm8;
			_lblH10.Text = udtH.mstrHeaderNm9;
			_lblH10S.Text = udtS.mstrHeaderNm9;
			_lblH11.Text = udtH.mstrHeaderNm10;
			_lblH11S.Text = udtS.mstrHeaderNm10;
			_lblH12.Text = udtH.mstrHeaderNm11;
			_lblH12S.Text = udtS.mstrHeaderNm11;
			_lblH1.Text = udtH.mstrHeaderNm12;
			_lblH1S.Text = udtS.mstrHeaderNm12;
			_lblH13.Text = udtH.mstrHeaderNm13;
			_lblH13S.Text = udtS.mstrHeaderNm13;
		}
	}
}
