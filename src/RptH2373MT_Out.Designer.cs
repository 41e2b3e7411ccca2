using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
namespace H2373MT
{
	public partial class RptH2373MT_Out : GrapeCity.ActiveReports.SectionReport
	{
		public RptH2373MT_Out()
		{
			InitializeComponent();
			// FetchData stops at the row count of gdtbMain.
			mintDitailMax = ModH2373MT_Main.gdtbMain.Rows.Count;
		}

		// 行の位置(1行 = 1/6 インチ)と月列の位置(1～12ヶ月目、13 = 合計)
		private static float R(int intRow) => intRow / 6F;
		private static float X(int intCol) => 1.55F + (intCol - 1) * 0.72F;

		private void InitializeComponent()
		{
			// 店舗ヘッダー(改ページ毎に繰り返す)・明細・店舗フッター
			GrpHTENPO = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader { DataField = "TENPO_KEY", Height = R(12) };
			Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail { Height = R(4) };
			GrpFTENPO = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter { Height = R(5) };
			
			// タイトル行
			_txtPGMID = mFncTextBox(GrpHTENPO, "PGMID", 0F, R(0), 0.7F, TextAlignment.Left);
			_txtVer = mFncTextBox(GrpHTENPO, "VER", 0.7F, R(0), 0.8F, TextAlignment.Left);
			_txtHead = mFncTextBox(GrpHTENPO, "TITLE", 3F, R(0), 5F, TextAlignment.Center);
			_Label4 = mFncLabel(GrpHTENPO, "SEQ", 8.1F, R(0), 0.3F);
			_txtSEQ = mFncTextBox(GrpHTENPO, "SEQ", 8.4F, R(0), 0.6F, TextAlignment.Left);
			_Label6 = mFncLabel(GrpHTENPO, "P.", 9.2F, R(0), 0.2F);
			_txtPage = mFncTextBox(GrpHTENPO, null, 9.4F, R(0), 0.25F);
			_txtPage.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			_txtPage.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			_Label5 = mFncLabel(GrpHTENPO, "/", 9.7F, R(0), 0.1F);
			_txtTotalPage = mFncTextBox(GrpHTENPO, null, 9.85F, R(0), 0.5F, TextAlignment.Left);
			_txtTotalPage.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			
			// 抽出条件(名称・From・～・To)×10、出力条件、印字日時
			_Label1 = mFncLabel(GrpHTENPO, "抽出条件", 0F, R(1), 0.8F);
			_lbl1 = mFncLabel(GrpHTENPO, "", 0.8F, R(1), 0.5F);
			_lbl1From = mFncLabel(GrpHTENPO, "", 1.3F, R(1), 0.6F);
			_lbl1Kara = mFncLabel(GrpHTENPO, "～", 1.9F, R(1), 0.15F);
			_lbl1To = mFncLabel(GrpHTENPO, "", 2.05F, R(1), 0.6F);
			_lbl2 = mFncLabel(GrpHTENPO, "", 2.8F, R(1), 0.5F);
			_lbl2From = mFncLabel(GrpHTENPO, "", 3.3F, R(1), 0.6F);
			_lbl2Kara = mFncLabel(GrpHTENPO, "～", 3.9F, R(1), 0.15F);
			_lbl2To = mFncLabel(GrpHTENPO, "", 4.05F, R(1), 0.6F);
			_lbl3 = mFncLabel(GrpHTENPO, "", 4.8F, R(1), 0.5F);
			_lbl3From = mFncLabel(GrpHTENPO, "", 5.3F, R(1), 0.6F);
			_lbl3Kara = mFncLabel(GrpHTENPO, "～", 5.9F, R(1), 0.15F);
			_lbl3To = mFncLabel(GrpHTENPO, "", 6.05F, R(1), 0.6F);
			_lbl4 = mFncLabel(GrpHTENPO, "", 6.8F, R(1), 0.5F);
			_lbl4From = mFncLabel(GrpHTENPO, "", 7.3F, R(1), 0.6F);
			_lbl4Kara = mFncLabel(GrpHTENPO, "～", 7.9F, R(1), 0.15F);
			_lbl4To = mFncLabel(GrpHTENPO, "", 8.05F, R(1), 0.6F);
			_lbl5 = mFncLabel(GrpHTENPO, "", 8.8F, R(1), 0.5F);
			_lbl5From = mFncLabel(GrpHTENPO, "", 9.3F, R(1), 0.6F);
			_lbl5Kara = mFncLabel(GrpHTENPO, "～", 9.9F, R(1), 0.15F);
			_lbl5To = mFncLabel(GrpHTENPO, "", 10.05F, R(1), 0.6F);
			_lbl6 = mFncLabel(GrpHTENPO, "", 0.8F, R(2), 0.5F);
			_lbl6From = mFncLabel(GrpHTENPO, "", 1.3F, R(2), 0.6F);
			_lbl6Kara = mFncLabel(GrpHTENPO, "～", 1.9F, R(2), 0.15F);
			_lbl6To = mFncLabel(GrpHTENPO, "", 2.05F, R(2), 0.6F);
			_lbl7 = mFncLabel(GrpHTENPO, "", 2.8F, R(2), 0.5F);
			_lbl7From = mFncLabel(GrpHTENPO, "", 3.3F, R(2), 0.6F);
			_lbl7Kara = mFncLabel(GrpHTENPO, "～", 3.9F, R(2), 0.15F);
			_lbl7To = mFncLabel(GrpHTENPO, "", 4.05F, R(2), 0.6F);
			_lbl8 = mFncLabel(GrpHTENPO, "", 4.8F, R(2), 0.5F);
			_lbl8From = mFncLabel(GrpHTENPO, "", 5.3F, R(2), 0.6F);
			_lbl8Kara = mFncLabel(GrpHTENPO, "～", 5.9F, R(2), 0.15F);
			_lbl8To = mFncLabel(GrpHTENPO, "", 6.05F, R(2), 0.6F);
			_lbl9 = mFncLabel(GrpHTENPO, "", 6.8F, R(2), 0.5F);
			_lbl9From = mFncLabel(GrpHTENPO, "", 7.3F, R(2), 0.6F);
			_lbl9Kara = mFncLabel(GrpHTENPO, "～", 7.9F, R(2), 0.15F);
			_lbl9To = mFncLabel(GrpHTENPO, "", 8.05F, R(2), 0.6F);
			_lbl10 = mFncLabel(GrpHTENPO, "", 8.8F, R(2), 0.5F);
			_lbl10From = mFncLabel(GrpHTENPO, "", 9.3F, R(2), 0.6F);
			_lbl10Kara = mFncLabel(GrpHTENPO, "～", 9.9F, R(2), 0.15F);
			_lbl10To = mFncLabel(GrpHTENPO, "", 10.05F, R(2), 0.6F);
			_Label3 = mFncLabel(GrpHTENPO, "出力条件", 0F, R(3), 0.8F);
			_lbl11 = mFncLabel(GrpHTENPO, "", 0.8F, R(3), 1.5F);
			_lbl12 = mFncLabel(GrpHTENPO, "", 2.3F, R(3), 1.5F);
			_lbl13 = mFncLabel(GrpHTENPO, "", 3.8F, R(3), 1.5F);
			_lblDATE = mFncLabel(GrpHTENPO, "", 7.9F, R(3), 3F);
			_lblDATE.DataField = "DATE";
			_LineHead = mFncLine(GrpHTENPO, R(4));
			
			// 店舗
			_lblHtenpo = mFncLabel(GrpHTENPO, "店舗", 0F, R(5), 0.4F);
			_lblH_TENPO_CD = mFncLabel(GrpHTENPO, "", 0.4F, R(5), 0.5F);
			_lblH_TENPO_CD.DataField = "TENPO_KEY";
			_lblH_TENPO_NM = mFncLabel(GrpHTENPO, "", 1F, R(5), 3F);
			_Line1 = mFncLine(GrpHTENPO, R(6));
			
			// 列見出し：lblH2～lblH12 が 1～11ヶ月目、lblH1 が 12ヶ月目、lblH13 が合計(S は上段)
			_lblH14 = mFncLabel(GrpHTENPO, "クラス", 0F, R(7), 1F);
			_lblH15 = mFncLabel(GrpHTENPO, "数量", 1.05F, R(7), 0.5F);
			_lblH16 = mFncLabel(GrpHTENPO, "売上", 1.05F, R(8), 0.5F);
			_lblH17 = mFncLabel(GrpHTENPO, "達成率", 1.05F, R(9), 0.5F);
			_lblH18 = mFncLabel(GrpHTENPO, "予算", 1.05F, R(10), 0.5F);
			_lblH2S = mFncLabel(GrpHTENPO, "", X(1), R(7), 0.7F, TextAlignment.Right);
			_lblH2 = mFncLabel(GrpHTENPO, "", X(1), R(8), 0.7F, TextAlignment.Right);
			_lblH3S = mFncLabel(GrpHTENPO, "", X(2), R(7), 0.7F, TextAlignment.Right);
			_lblH3 = mFncLabel(GrpHTENPO, "", X(2), R(8), 0.7F, TextAlignment.Right);
			_lblH4S = mFncLabel(GrpHTENPO, "", X(3), R(7), 0.7F, TextAlignment.Right);
			_lblH4 = mFncLabel(GrpHTENPO, "", X(3), R(8), 0.7F, TextAlignment.Right);
			_lblH5S = mFncLabel(GrpHTENPO, "", X(4), R(7), 0.7F, TextAlignment.Right);
			_lblH5 = mFncLabel(GrpHTENPO, "", X(4), R(8), 0.7F, TextAlignment.Right);
			_lblH6S = mFncLabel(GrpHTENPO, "", X(5), R(7), 0.7F, TextAlignment.Right);
			_lblH6 = mFncLabel(GrpHTENPO, "", X(5), R(8), 0.7F, TextAlignment.Right);
			_lblH7S = mFncLabel(GrpHTENPO, "", X(6), R(7), 0.7F, TextAlignment.Right);
			_lblH7 = mFncLabel(GrpHTENPO, "", X(6), R(8), 0.7F, TextAlignment.Right);
			_lblH8S = mFncLabel(GrpHTENPO, "", X(7), R(7), 0.7F, TextAlignment.Right);
			_lblH8 = mFncLabel(GrpHTENPO, "", X(7), R(8), 0.7F, TextAlignment.Right);
			_lblH9S = mFncLabel(GrpHTENPO, "", X(8), R(7), 0.7F, TextAlignment.Right);
			_lblH9 = mFncLabel(GrpHTENPO, "", X(8), R(8), 0.7F, TextAlignment.Right);
			_lblH10S = mFncLabel(GrpHTENPO, "", X(9), R(7), 0.7F, TextAlignment.Right);
			_lblH10 = mFncLabel(GrpHTENPO, "", X(9), R(8), 0.7F, TextAlignment.Right);
			_lblH11S = mFncLabel(GrpHTENPO, "", X(10), R(7), 0.7F, TextAlignment.Right);
			_lblH11 = mFncLabel(GrpHTENPO, "", X(10), R(8), 0.7F, TextAlignment.Right);
			_lblH12S = mFncLabel(GrpHTENPO, "", X(11), R(7), 0.7F, TextAlignment.Right);
			_lblH12 = mFncLabel(GrpHTENPO, "", X(11), R(8), 0.7F, TextAlignment.Right);
			_lblH1S = mFncLabel(GrpHTENPO, "", X(12), R(7), 0.7F, TextAlignment.Right);
			_lblH1 = mFncLabel(GrpHTENPO, "", X(12), R(8), 0.7F, TextAlignment.Right);
			_lblH13S = mFncLabel(GrpHTENPO, "", X(13), R(7), 0.7F, TextAlignment.Right);
			_lblH13 = mFncLabel(GrpHTENPO, "", X(13), R(8), 0.7F, TextAlignment.Right);
			_Line11 = mFncLine(GrpHTENPO, R(11));
			
			// 明細：数量・売上・達成率(予算とキーは非表示)
			txtClass_CD = mFncTextBox(Detail, "CLASS_CD", 0F, R(0), 1F, TextAlignment.Left);
			txtClass_NM = mFncTextBox(Detail, "CLASS_NM", 0F, R(1), 1.05F, TextAlignment.Left);
			txtTENPO_KEY = mFncTextBox(Detail, "TENPO_KEY", 0F, R(0), 0.5F, TextAlignment.Left, false);
			txtBUNRI_KEY = mFncTextBox(Detail, null, 0F, R(0), 0.5F, TextAlignment.Left, false);
			txtDBNRI_KEY = mFncTextBox(Detail, null, 0F, R(0), 0.5F, TextAlignment.Left, false);
			txtKOSU_1 = mFncTextBox(Detail, "KOSU_1", X(1), R(0));
			txtURKEI_1 = mFncTextBox(Detail, "URKEI_1", X(1), R(1));
			txtTASSEI_1 = mFncTextBox(Detail, "TASSEI_1", X(1), R(2));
			TextBox2 = mFncTextBox(Detail, "YOSAN_1", X(1), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU_2 = mFncTextBox(Detail, "KOSU_2", X(2), R(0));
			txtURKEI_2 = mFncTextBox(Detail, "URKEI_2", X(2), R(1));
			txtTASSEI_2 = mFncTextBox(Detail, "TASSEI_2", X(2), R(2));
			TextBox3 = mFncTextBox(Detail, "YOSAN_2", X(2), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU_3 = mFncTextBox(Detail, "KOSU_3", X(3), R(0));
			txtURKEI_3 = mFncTextBox(Detail, "URKEI_3", X(3), R(1));
			txtTASSEI_3 = mFncTextBox(Detail, "TASSEI_3", X(3), R(2));
			TextBox4 = mFncTextBox(Detail, "YOSAN_3", X(3), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU_4 = mFncTextBox(Detail, "KOSU_4", X(4), R(0));
			txtURKEI_4 = mFncTextBox(Detail, "URKEI_4", X(4), R(1));
			txtTASSEI_4 = mFncTextBox(Detail, "TASSEI_4", X(4), R(2));
			TextBox5 = mFncTextBox(Detail, "YOSAN_4", X(4), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU_5 = mFncTextBox(Detail, "KOSU_5", X(5), R(0));
			txtURKEI_5 = mFncTextBox(Detail, "URKEI_5", X(5), R(1));
			txtTASSEI_5 = mFncTextBox(Detail, "TASSEI_5", X(5), R(2));
			TextBox6 = mFncTextBox(Detail, "YOSAN_5", X(5), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU_6 = mFncTextBox(Detail, "KOSU_6", X(6), R(0));
			txtURKEI_6 = mFncTextBox(Detail, "URKEI_6", X(6), R(1));
			txtTASSEI_6 = mFncTextBox(Detail, "TASSEI_6", X(6), R(2));
			TextBox7 = mFncTextBox(Detail, "YOSAN_6", X(6), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU_7 = mFncTextBox(Detail, "KOSU_7", X(7), R(0));
			txtURKEI_7 = mFncTextBox(Detail, "URKEI_7", X(7), R(1));
			txtTASSEI_7 = mFncTextBox(Detail, "TASSEI_7", X(7), R(2));
			TextBox8 = mFncTextBox(Detail, "YOSAN_7", X(7), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU_8 = mFncTextBox(Detail, "KOSU_8", X(8), R(0));
			txtURKEI_8 = mFncTextBox(Detail, "URKEI_8", X(8), R(1));
			txtTASSEI_8 = mFncTextBox(Detail, "TASSEI_8", X(8), R(2));
			TextBox9 = mFncTextBox(Detail, "YOSAN_8", X(8), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU_9 = mFncTextBox(Detail, "KOSU_9", X(9), R(0));
			txtURKEI_9 = mFncTextBox(Detail, "URKEI_9", X(9), R(1));
			txtTASSEI_9 = mFncTextBox(Detail, "TASSEI_9", X(9), R(2));
			TextBox10 = mFncTextBox(Detail, "YOSAN_9", X(9), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU_10 = mFncTextBox(Detail, "KOSU_10", X(10), R(0));
			txtURKEI_10 = mFncTextBox(Detail, "URKEI_10", X(10), R(1));
			txtTASSEI_10 = mFncTextBox(Detail, "TASSEI_10", X(10), R(2));
			TextBox11 = mFncTextBox(Detail, "YOSAN_10", X(10), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU_11 = mFncTextBox(Detail, "KOSU_11", X(11), R(0));
			txtURKEI_11 = mFncTextBox(Detail, "URKEI_11", X(11), R(1));
			txtTASSEI_11 = mFncTextBox(Detail, "TASSEI_11", X(11), R(2));
			TextBox12 = mFncTextBox(Detail, "YOSAN_11", X(11), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU_12 = mFncTextBox(Detail, "KOSU_12", X(12), R(0));
			txtURKEI_12 = mFncTextBox(Detail, "URKEI_12", X(12), R(1));
			txtTASSEI_12 = mFncTextBox(Detail, "TASSEI_12", X(12), R(2));
			TextBox13 = mFncTextBox(Detail, "YOSAN_12", X(12), R(2), 0.7F, TextAlignment.Right, false);
			txtKOSU = mFncTextBox(Detail, "KOSU", X(13), R(0));
			txtURKEI = mFncTextBox(Detail, "URKEI", X(13), R(1));
			txtTASSEI = mFncTextBox(Detail, "TASSEI", X(13), R(2));
			TextBox14 = mFncTextBox(Detail, "YOSAN", X(13), R(2), 0.7F, TextAlignment.Right, false);
			Line10 = mFncLine(Detail, R(3));
			
			// 店舗フッター：店舗計の数量・売上・達成率・予算
			txtTenpo = mFncTextBox(GrpFTENPO, null, 0F, R(0), 1F, TextAlignment.Left);
			txtTenpo.Text = "店舗計";
			txtTENPO_KOSU_1 = mFncSum(GrpFTENPO, "KOSU_1", X(1), R(0));
			txtTENPO_URKEI_1 = mFncSum(GrpFTENPO, "URKEI_1", X(1), R(1));
			txtTENPO_TASSEI_1 = mFncTextBox(GrpFTENPO, null, X(1), R(2));
			txtTENPO_YOSAN_1 = mFncSum(GrpFTENPO, "YOSAN_1", X(1), R(3));
			txtTENPO_KOSU_2 = mFncSum(GrpFTENPO, "KOSU_2", X(2), R(0));
			txtTENPO_URKEI_2 = mFncSum(GrpFTENPO, "URKEI_2", X(2), R(1));
			txtTENPO_TASSEI_2 = mFncTextBox(GrpFTENPO, null, X(2), R(2));
			txtTENPO_YOSAN_2 = mFncSum(GrpFTENPO, "YOSAN_2", X(2), R(3));
			txtTENPO_KOSU_3 = mFncSum(GrpFTENPO, "KOSU_3", X(3), R(0));
			txtTENPO_URKEI_3 = mFncSum(GrpFTENPO, "URKEI_3", X(3), R(1));
			txtTENPO_TASSEI_3 = mFncTextBox(GrpFTENPO, null, X(3), R(2));
			txtTENPO_YOSAN_3 = mFncSum(GrpFTENPO, "YOSAN_3", X(3), R(3));
			txtTENPO_KOSU_4 = mFncSum(GrpFTENPO, "KOSU_4", X(4), R(0));
			txtTENPO_URKEI_4 = mFncSum(GrpFTENPO, "URKEI_4", X(4), R(1));
			txtTENPO_TASSEI_4 = mFncTextBox(GrpFTENPO, null, X(4), R(2));
			txtTENPO_YOSAN_4 = mFncSum(GrpFTENPO, "YOSAN_4", X(4), R(3));
			txtTENPO_KOSU_5 = mFncSum(GrpFTENPO, "KOSU_5", X(5), R(0));
			txtTENPO_URKEI_5 = mFncSum(GrpFTENPO, "URKEI_5", X(5), R(1));
			txtTENPO_TASSEI_5 = mFncTextBox(GrpFTENPO, null, X(5), R(2));
			txtTENPO_YOSAN_5 = mFncSum(GrpFTENPO, "YOSAN_5", X(5), R(3));
			txtTENPO_KOSU_6 = mFncSum(GrpFTENPO, "KOSU_6", X(6), R(0));
			txtTENPO_URKEI_6 = mFncSum(GrpFTENPO, "URKEI_6", X(6), R(1));
			txtTENPO_TASSEI_6 = mFncTextBox(GrpFTENPO, null, X(6), R(2));
			txtTENPO_YOSAN_6 = mFncSum(GrpFTENPO, "YOSAN_6", X(6), R(3));
			txtTENPO_KOSU_7 = mFncSum(GrpFTENPO, "KOSU_7", X(7), R(0));
			txtTENPO_URKEI_7 = mFncSum(GrpFTENPO, "URKEI_7", X(7), R(1));
			txtTENPO_TASSEI_7 = mFncTextBox(GrpFTENPO, null, X(7), R(2));
			txtTENPO_YOSAN_7 = mFncSum(GrpFTENPO, "YOSAN_7", X(7), R(3));
			txtTENPO_KOSU_8 = mFncSum(GrpFTENPO, "KOSU_8", X(8), R(0));
			txtTENPO_URKEI_8 = mFncSum(GrpFTENPO, "URKEI_8", X(8), R(1));
			txtTENPO_TASSEI_8 = mFncTextBox(GrpFTENPO, null, X(8), R(2));
			txtTENPO_YOSAN_8 = mFncSum(GrpFTENPO, "YOSAN_8", X(8), R(3));
			txtTENPO_KOSU_9 = mFncSum(GrpFTENPO, "KOSU_9", X(9), R(0));
			txtTENPO_URKEI_9 = mFncSum(GrpFTENPO, "URKEI_9", X(9), R(1));
			txtTENPO_TASSEI_9 = mFncTextBox(GrpFTENPO, null, X(9), R(2));
			txtTENPO_YOSAN_9 = mFncSum(GrpFTENPO, "YOSAN_9", X(9), R(3));
			txtTENPO_KOSU_10 = mFncSum(GrpFTENPO, "KOSU_10", X(10), R(0));
			txtTENPO_URKEI_10 = mFncSum(GrpFTENPO, "URKEI_10", X(10), R(1));
			txtTENPO_TASSEI_10 = mFncTextBox(GrpFTENPO, null, X(10), R(2));
			txtTENPO_YOSAN_10 = mFncSum(GrpFTENPO, "YOSAN_10", X(10), R(3));
			txtTENPO_KOSU_11 = mFncSum(GrpFTENPO, "KOSU_11", X(11), R(0));
			txtTENPO_URKEI_11 = mFncSum(GrpFTENPO, "URKEI_11", X(11), R(1));
			txtTENPO_TASSEI_11 = mFncTextBox(GrpFTENPO, null, X(11), R(2));
			txtTENPO_YOSAN_11 = mFncSum(GrpFTENPO, "YOSAN_11", X(11), R(3));
			txtTENPO_KOSU_12 = mFncSum(GrpFTENPO, "KOSU_12", X(12), R(0));
			txtTENPO_URKEI_12 = mFncSum(GrpFTENPO, "URKEI_12", X(12), R(1));
			txtTENPO_TASSEI_12 = mFncTextBox(GrpFTENPO, null, X(12), R(2));
			txtTENPO_YOSAN_12 = mFncSum(GrpFTENPO, "YOSAN_12", X(12), R(3));
			txtTENPO_KOSU = mFncSum(GrpFTENPO, "KOSU", X(13), R(0));
			txtTENPO_URKEI = mFncSum(GrpFTENPO, "URKEI", X(13), R(1));
			txtTENPO_TASSEI = mFncTextBox(GrpFTENPO, null, X(13), R(2));
			txtTENPO_YOSAN = mFncSum(GrpFTENPO, "YOSAN", X(13), R(3));
			Line2 = mFncLine(GrpFTENPO, R(4));
			
			Sections.Add(GrpHTENPO);
			Sections.Add(Detail);
			Sections.Add(GrpFTENPO);
			DataInitialize += new System.EventHandler(RptH2373MT_Out_DataInitialize);
			FetchData += new System.EventHandler<FetchEventArgs>(RptH2373MT_Out_FetchData);
		}

		private static GrapeCity.ActiveReports.SectionReportModel.Label mFncLabel(GrapeCity.ActiveReports.SectionReportModel.Section objSection, string strText, float sngLeft, float sngTop, float sngWidth, TextAlignment intAlign = TextAlignment.Left)
		{
			GrapeCity.ActiveReports.SectionReportModel.Label lbl = new GrapeCity.ActiveReports.SectionReportModel.Label { Text = strText, Left = sngLeft, Top = sngTop, Width = sngWidth, Alignment = intAlign };
			objSection.Controls.Add(lbl);
			return lbl;
		}

		private static GrapeCity.ActiveReports.SectionReportModel.TextBox mFncTextBox(GrapeCity.ActiveReports.SectionReportModel.Section objSection, string strField, float sngLeft, float sngTop, float sngWidth = 0.7F, TextAlignment intAlign = TextAlignment.Right, bool blnVisible = true)
		{
			GrapeCity.ActiveReports.SectionReportModel.TextBox txt = new GrapeCity.ActiveReports.SectionReportModel.TextBox { DataField = strField, Left = sngLeft, Top = sngTop, Width = sngWidth, Alignment = intAlign, Visible = blnVisible };
			objSection.Controls.Add(txt);
			return txt;
		}

		// 店舗フッターの合計欄：店舗内の明細の合計
		private static GrapeCity.ActiveReports.SectionReportModel.TextBox mFncSum(GrapeCity.ActiveReports.SectionReportModel.Section objSection, string strField, float sngLeft, float sngTop)
		{
			GrapeCity.ActiveReports.SectionReportModel.TextBox txt = mFncTextBox(objSection, strField, sngLeft, sngTop);
			txt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			txt.OutputFormat = "#,##0";
			return txt;
		}

		private static GrapeCity.ActiveReports.SectionReportModel.Line mFncLine(GrapeCity.ActiveReports.SectionReportModel.Section objSection, float sngTop)
		{
			GrapeCity.ActiveReports.SectionReportModel.Line lin = new GrapeCity.ActiveReports.SectionReportModel.Line { Left = 0F, Top = sngTop, Width = 10.9F };
			objSection.Controls.Add(lin);
			return lin;
		}
	}
}
