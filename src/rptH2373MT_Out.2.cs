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
        private void RptMT2303_Out_DataInitialize(System.Object sender, System.EventArgs e)
		{
			//***********************************************************************
			//*  名　　称：　ページヘッダタイトルを設定する
			//*　関 数 名：　RptMT2303_Out_DataInitialize
			//*  処 理 概要：　　ページヘッダタイトルをプレビュー画面で設定する
			//*  引　　数：　　Nothing
			//*  戻 り 値：　　Nothing
			//*  処理説明：    Nothing
			//***********************************************************************
			if (ModH2373MT_Main.gintIniTotalPage == 1) {
				// With gintIniTotalPage equal to 1, the page number and its label are hidden, the
				// label is moved, and the total page box counts across the whole report.
				Label6.Left = 9.66F;
				txtTotalPage.SummaryRunning = SummaryRunning.All;
				txtPage.Visible = false;
				Label5.Visible = false;

			}

			//検索条件設定
			sub検索条件設定処理();

			//ヘッダー項目値を設定
			subヘッダー項目設定処理();

			// Every twelfth-month control is made visible first, so only type 4 ends up hiding
			// them.
			lblH1.Visible = true;
			lblH1S.Visible = true;
			txtKOSU_12.Visible = true;
			txtURKEI_12.Visible = true;
			txtTASSEI_12.Visible = true;
			txtTENPO_KOSU_12.Visible = true;
			txtTENPO_URKEI_12.Visible = true;
			txtTENPO_TASSEI_12.Visible = true;

			// Type 4 hides the twelfth-month labels and all six twelfth-month value boxes, for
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
			}

			// These names must match the data field bindings of the report controls and the names
			// the fetch code fills.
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
			// The counter is reset before the data rows are read.
			i = 0;

			Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] udtRadioItems = ModH2373MT_Main.gudtラジオボックス項目Data;
			// Index 2 of the radio item data holds the trend option names; types 1 to 4 use names
			// 1 to 4, and any other type leaves TITLE unset.
			int intRadioIndex = 2;
			switch (ModH2373MT_Main.gint推移Type) {
				case 1:
					Fields["TITLE"].Value = ModH2373MT_Main.gHeaderTitle + "(" + Strings.Trim(udtRadioItems[intRadioIndex].mstrchkNm1) + ")";
					break;
				case 2:
					Fields["TITLE"].Value = ModH2373MT_Main.gHeaderTitle + "(" + Strings.Trim(udtRadioItems[intRadioIndex].mstrchkNm2) + ")";
					break;
				case 3:
					Fields["TITLE"].Value = ModH2373MT_Main.gHeaderTitle + "(" + Strings.Trim(udtRadioItems[intRadioIndex].mstrchkNm3) + ")";
					break;
				case 4:
					Fields["TITLE"].Value = ModH2373MT_Main.gHeaderTitle + "(" + Strings.Trim(udtRadioItems[intRadioIndex].mstrchkNm4) + ")";
					break;
			}
			Fields["PGMID"].Value = ModH2373MT_Main.gstrPGMID;
			Fields["VER"].Value = ModH2373MT_Main.gstrVER;
			// The format "#######0" prints zero as 0, with no separators, so 42 prints as "42".
			Fields["SEQ"].Value = Strings.Format(ModH2373MT_Main.gobjCommDB.mintPrintSEQ_999, "#######0");
			// The label text is part of the format, followed by the current local date and time.
			Fields["DATE"].Value = Strings.Format(DateAndTime.Now, "印字日時 : yyyy年MM月dd日 HH:mm:ss");
			// The first progress bar maximum is set to the detail count.
			ModH2373MT_Main.gcntFP.mcntFPintPbar[0] = mintDitailMax;
		}
	}
}
