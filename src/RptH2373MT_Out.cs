/*
 * Declares the private state and the layout controls of a GrapeCity ActiveReports section report,
 * as one part of a partial class deriving from SectionReport. Three int counters and one DataRow
 * hold state for each report instance. The remaining fields are typed references to labels, text
 * boxes, lines and three report sections: a group header, the detail and a group footer. No field
 * has an initializer, so the ints start at 0 and every reference starts at null. Because the class
 * is partial, these private fields can be reached from any other part of the same class, and from
 * nothing outside it.
 */
using System.ComponentModel;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
namespace H2373MT
{
	public partial class RptH2373MT_Out : GrapeCity.ActiveReports.SectionReport{
		/// <summary>
		/// Each of the three int fields starts at 0 and lives as long as the report instance. If an
		/// instance is run more than once, they keep whatever values the previous run left unless
		/// something resets them.
		/// </summary>
		private int mintI;
		private int mint明細Count;
		/// <summary>
		/// A class member with no access modifier is private in C#, so this field has the same
		/// reach as its explicitly private neighbours.
		/// </summary>
		int mintDitailMax;
		/// <summary>
		/// Holds one System.Data.DataRow and starts at null. Reading a column through its indexer
		/// needs a non-null row. A row already deleted from its table throws on a plain
		/// (current-version) read.
		/// </summary>
		private DataRow RowM;
		#region ActiveReport Designer で設置したコントロールを宣言する
		/// <summary>
		/// The _lblH* labels run from 1 to 18, and 1 to 13 also have an "S" partner declared
		/// here. Renaming or removing one means changing both the designer layout and this
		/// declaration.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH13S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH5;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH1;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH2;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH3;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH14;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH13;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH12;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH11;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH10;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH9;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH8;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH7;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH6;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH4;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH15;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH16;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH17;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH18;
		/// <summary>
		/// Among the controls whose names begin with an underscore, only six are TextBoxes:
		/// _txtHead, _txtPGMID, _txtVer, _txtSEQ, _txtPage and _txtTotalPage. The rest of that
		/// group are Labels, plus the Lines _Line1, _LineHead and _Line11 and the three section
		/// fields.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtHead;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblDATE;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtPGMID;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtVer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtSEQ;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtPage;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTotalPage;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label6;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line1;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblHtenpo;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH_TENPO_CD;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH_TENPO_NM;
		/// <summary>
		/// _lbl1 to _lbl10 each have a Kara, a From and a To companion, thirty companions in all.
		/// _lbl11, _lbl12 and _lbl13 have none. The declarations are not in numeric order, so find
		/// a member by searching for its name rather than by its position when adding or removing
		/// one.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl1;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl2;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl3;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl4;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl5;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl6;
		/// <summary>
		/// Kara, From and To labels for the same number are separate fields with no link between
		/// them in code. Changing one number's set means touching all three.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl1Kara;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl2Kara;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl4Kara;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl3Kara;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl1From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl1To;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl2From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl2To;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl3From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl4From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl3To;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl4To;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl5Kara;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl6Kara;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl5From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl6From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl5To;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl6To;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl7;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl8;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl7Kara;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl8Kara;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl7From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl8From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl7To;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl8To;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl9;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl10;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl9Kara;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl9From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl10From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl9To;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl10To;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl10Kara;
		/// <summary>
		/// _LineHead is a separate Line field from _Line1 and _Line11. A change made to one of them
		/// has no effect on the others.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line _LineHead;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl12;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl11;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line11;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH5S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH1S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH2S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH3S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH12S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH11S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH10S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH9S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH8S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH7S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH6S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH4S;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl13;
		/// <summary>
		/// A GroupHeader section. When a group header is bound through its DataField, ActiveReports
		/// starts a new group each time that field's value changes between consecutive records.
		/// Grouping is therefore only correct when the records arrive sorted by that field.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader _GrpHTENPO;
		/// <summary>
		/// From here on, field names carry no leading underscore. Line10 and Line2 are the only
		/// Lines in this part of the list.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line10;
		/// <summary>
		/// txtKOSU, txtURKEI and txtTASSEI each come as an unsuffixed box plus _1 to _12, thirteen
		/// boxes per family, declared out of numeric order. This set has no YOSAN family, unlike
		/// the TENPO-prefixed set declared further down.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_12;
		/// <summary>
		/// txtClass_CD and txtClass_NM are declared between the numbered families. Their position
		/// in the list says nothing about where they sit on the page or in which section.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClass_CD;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClass_NM;
		/// <summary>
		/// txtBUNRI_KEY, txtDBNRI_KEY and txtTENPO_KEY are plain TextBox fields like the rest.
		/// Nothing in the declarations marks them as different from the numbered boxes.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBUNRI_KEY;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDBNRI_KEY;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KEY;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKOSU;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtURKEI;
		/// <summary>
		/// The thirteen txtTASSEI boxes use the same suffixes as txtKOSU and txtURKEI: none, then
		/// _1 to _12. Adding a thirteenth period would mean a new field in each family, not just in
		/// one.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTASSEI;
		/// <summary>
		/// The Detail section, which ActiveReports renders once for each record the report reads.
		/// Anything done per detail pass therefore repeats as many times as there are records.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail _Detail;
		/// <summary>
		/// Thirteen default-named text boxes, numbered TextBox2 to TextBox14. There is no TextBox1
		/// among these fields.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox14;
		/// <summary>
		/// Four TENPO-prefixed families follow: KOSU, URKEI, TASSEI and YOSAN. Each has an
		/// unsuffixed box plus _1 to _12, thirteen per family and fifty-two in all. The YOSAN
		/// family is declared only after _GrpFTENPO. The KOSU and URKEI declarations are
		/// interleaved and out of numeric order, so search for a field by its full name.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_URKEI_8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_KOSU_7;
		/// <summary>
		/// txtTENPO_TASSEI_1 to _12 plus the unsuffixed txtTENPO_TASSEI mirror the detail-level
		/// txtTASSEI family one for one by suffix.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI_8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_TASSEI;
		/// <summary>
		/// A GroupFooter section, which ActiveReports prints after the last record of a group. A
		/// text box there that uses a group summary therefore sees every record of that group
		/// before it is rendered.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter _GrpFTENPO;
		/// <summary>
		/// txtTenpo differs from the txtTENPO_ fields only in letter case. C# names are
		/// case-sensitive, so the two are distinct fields and must not be confused when editing.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTenpo;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line2;
		/// <summary>
		/// txtTENPO_YOSAN through txtTENPO_YOSAN_12 complete the fourth TENPO family with thirteen
		/// boxes. Declaration order here does not place a control in any section; only the
		/// section's own control collection does that.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTENPO_YOSAN_8;
		#endregion
	}
}
