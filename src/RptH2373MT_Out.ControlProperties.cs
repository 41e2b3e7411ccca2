/*
 * Exposes the report's layout controls and sections through private properties over backing fields
 * of the partial class. Nearly every property just reads or writes its field: the labels, the two
 * lines and the two text boxes. The three section properties, GrpHTENPO, Detail and GrpFTENPO,
 * also move a Format event subscription from the old section object to the new one whenever they
 * are assigned. As a result, each section in use raises its handler method, and a section that has
 * been replaced stops doing so.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
namespace H2373MT
{
	/// <summary>
	/// RptH2373MT_Out の概要の説明です。
	/// </summary>
	public partial class RptH2373MT_Out : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Pass-through accessor: the setter only swaps the field reference and adds nothing to any
		/// section's control collection, so assigning a fresh Label here changes what code using
		/// lblH_TENPO_CD sees but not what is laid out on the page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label lblH_TENPO_CD
		{
			get { return _lblH_TENPO_CD; }
			set { _lblH_TENPO_CD = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH_TENPO_NM
		{
			get { return _lblH_TENPO_NM; }
			set { _lblH_TENPO_NM = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl1
		{
			get { return _lbl1; }
			set { _lbl1 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl2
		{
			get { return _lbl2; }
			set { _lbl2 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl3
		{
			get { return _lbl3; }
			set { _lbl3 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl4
		{
			get { return _lbl4; }
			set { _lbl4 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl5
		{
			get { return _lbl5; }
			set { _lbl5 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl6
		{
			get { return _lbl6; }
			set { _lbl6 = value; }
		}

		/// <summary>
		/// Numbers 1 through 10 each have a base label plus Kara, From and To variants. Their
		/// declaration order here is not numeric (lbl4Kara precedes lbl3Kara), which is harmless
		/// because property order affects neither layout nor lookup.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl1Kara
		{
			get { return _lbl1Kara; }
			set { _lbl1Kara = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl2Kara
		{
			get { return _lbl2Kara; }
			set { _lbl2Kara = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl4Kara
		{
			get { return _lbl4Kara; }
			set { _lbl4Kara = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl3Kara
		{
			get { return _lbl3Kara; }
			set { _lbl3Kara = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl1From
		{
			get { return _lbl1From; }
			set { _lbl1From = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl1To
		{
			get { return _lbl1To; }
			set { _lbl1To = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl2From
		{
			get { return _lbl2From; }
			set { _lbl2From = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl2To
		{
			get { return _lbl2To; }
			set { _lbl2To = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl3From
		{
			get { return _lbl3From; }
			set { _lbl3From = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl4From
		{
			get { return _lbl4From; }
			set { _lbl4From = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl3To
		{
			get { return _lbl3To; }
			set { _lbl3To = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl4To
		{
			get { return _lbl4To; }
			set { _lbl4To = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl5Kara
		{
			get { return _lbl5Kara; }
			set { _lbl5Kara = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl6Kara
		{
			get { return _lbl6Kara; }
			set { _lbl6Kara = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl5From
		{
			get { return _lbl5From; }
			set { _lbl5From = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl6From
		{
			get { return _lbl6From; }
			set { _lbl6From = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl5To
		{
			get { return _lbl5To; }
			set { _lbl5To = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl6To
		{
			get { return _lbl6To; }
			set { _lbl6To = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl7
		{
			get { return _lbl7; }
			set { _lbl7 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl8
		{
			get { return _lbl8; }
			set { _lbl8 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl7Kara
		{
			get { return _lbl7Kara; }
			set { _lbl7Kara = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl8Kara
		{
			get { return _lbl8Kara; }
			set { _lbl8Kara = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl7From
		{
			get { return _lbl7From; }
			set { _lbl7From = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl8From
		{
			get { return _lbl8From; }
			set { _lbl8From = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl7To
		{
			get { return _lbl7To; }
			set { _lbl7To = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl8To
		{
			get { return _lbl8To; }
			set { _lbl8To = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl9
		{
			get { return _lbl9; }
			set { _lbl9 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl10
		{
			get { return _lbl10; }
			set { _lbl10 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl9Kara
		{
			get { return _lbl9Kara; }
			set { _lbl9Kara = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl9From
		{
			get { return _lbl9From; }
			set { _lbl9From = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl10From
		{
			get { return _lbl10From; }
			set { _lbl10From = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl9To
		{
			get { return _lbl9To; }
			set { _lbl9To = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl10To
		{
			get { return _lbl10To; }
			set { _lbl10To = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl10Kara
		{
			get { return _lbl10Kara; }
			set { _lbl10Kara = value; }
		}

		/// <summary>
		/// Line controls use the same pass-through pattern as the labels; replacing the object here
		/// leaves any line already placed in a section untouched.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line LineHead
		{
			get { return _LineHead; }
			set { _LineHead = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl12
		{
			get { return _lbl12; }
			set { _lbl12 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl11
		{
			get { return _lbl11; }
			set { _lbl11 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Line Line11
		{
			get { return _Line11; }
			set { _Line11 = value; }
		}

		/// <summary>
		/// lblH1S through lblH12S form a set of twelve labels declared out of numeric order; each
		/// accessor only reads or writes its own field.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label lblH5S
		{
			get { return _lblH5S; }
			set { _lblH5S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH1S
		{
			get { return _lblH1S; }
			set { _lblH1S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH2S
		{
			get { return _lblH2S; }
			set { _lblH2S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH3S
		{
			get { return _lblH3S; }
			set { _lblH3S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH12S
		{
			get { return _lblH12S; }
			set { _lblH12S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH11S
		{
			get { return _lblH11S; }
			set { _lblH11S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH10S
		{
			get { return _lblH10S; }
			set { _lblH10S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH9S
		{
			get { return _lblH9S; }
			set { _lblH9S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH8S
		{
			get { return _lblH8S; }
			set { _lblH8S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH7S
		{
			get { return _lblH7S; }
			set { _lblH7S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH6S
		{
			get { return _lblH6S; }
			set { _lblH6S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH4S
		{
			get { return _lblH4S; }
			set { _lblH4S = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label Label5
		{
			get { return _Label5; }
			set { _Label5 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label Label6
		{
			get { return _Label6; }
			set { _Label6 = value; }
		}

		/// <summary>
		/// Declared as TextBox rather than Label, but the accessor is the same plain field read and
		/// write with no event wiring.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPage
		{
			get { return _txtPage; }
			set { _txtPage = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalPage
		{
			get { return _txtTotalPage; }
			set { _txtTotalPage = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lblH1
		{
			get { return _lblH1; }
			set { _lblH1 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Label lbl13
		{
			get { return _lbl13; }
			set { _lbl13 = value; }
		}

		/// <summary>
		/// Assigning a section moves the GrpHTENPO_Format subscription with it. For example,
		/// assigning section A then section B leaves A without this handler and B with it.
		/// Assigning A twice leaves the same single subscription the first assignment made, since
		/// the removal comes before the addition. Assigning null only detaches.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GrpHTENPO
		{
			get { return _GrpHTENPO; }
			set
			{
				// A new delegate is built on each call, yet removal still works because two
				// EventHandler delegates over the same instance and method compare equal, so -=
				// finds the earlier subscription.
				EventHandler handler = new EventHandler(GrpHTENPO_Format);
				// Skipped on the first assignment, when the field is still null; without this
				// removal the old section would keep calling the handler after being replaced.
				if (_GrpHTENPO != null) {
					_GrpHTENPO.Format -= handler;
				}
				// The field changes only after the old section is detached, so the removal targets
				// the previous object and the addition targets the new one.
				_GrpHTENPO = value;
				if (_GrpHTENPO != null) {
					_GrpHTENPO.Format += handler;
				}
			}
		}

		/// <summary>
		/// Same detach-then-attach pattern as GrpHTENPO, wiring Detail_Format so it runs whenever
		/// the assigned detail section raises Format.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail
		{
			get { return _Detail; }
			set
			{
				EventHandler handler = new EventHandler(Detail_Format);
				if (_Detail != null) {
					_Detail.Format -= handler;
				}
				_Detail = value;
				if (_Detail != null) {
					_Detail.Format += handler;
				}
			}
		}

		/// <summary>
		/// Same pattern again for the group footer with GrpFTENPO_Format; reassigning the footer
		/// already held removes its subscription and adds it back, so its handler count is
		/// unchanged.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GrpFTENPO
		{
			get { return _GrpFTENPO; }
			set
			{
				EventHandler handler = new EventHandler(GrpFTENPO_Format);
				if (_GrpFTENPO != null) {
					_GrpFTENPO.Format -= handler;
				}
				_GrpFTENPO = value;
				if (_GrpFTENPO != null) {
					// The footer gets its handler only here; code that stores a footer directly
					// into the backing field bypasses this setter and gets no Format subscription.
					_GrpFTENPO.Format += handler;
				}
			}
		}
	}
}
