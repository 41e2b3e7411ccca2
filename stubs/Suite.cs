// Stand-ins for the suite's shared classes that H2373MT creates but calls no member of (or only
// mintPrintSEQ_999): clsCommDB, clsTENPO, clsSYSTM, clsTANTO, clsCLASS, clsSNAME, cls共通,
// frmMASTER_GET, Frm集計明細 and cls画面. They hold only what the program calls.
namespace clsCommDB
{
	public class mclsCommDB
	{
		/// <summary>The print sequence number shown in the report header.</summary>
		public int mintPrintSEQ_999;
	}
}

namespace clsTENPO { public class mclsTENPO { } }
namespace clsSYSTM { public class mclsSYSTM { } }
namespace clsTANTO { public class mclsTANTO { } }
namespace clsCLASS { public class mclsCLASS { } }
namespace clsSNAME { public class mclsSNAME { } }
namespace frmMASTER_GET { public class mfrmMASTER_GET { } }
namespace cls画面 { public class mcls画面 { } }

namespace cls共通
{
	public class mFrmPassWord { }
	public class mCls日付管理 { }
}

namespace Frm集計明細
{
	public class mFrm集計明細
	{
		public struct 基本項目 { }
		public struct 明細項目 { }
		public struct 取得項目 { }
		public struct ソート項目 { }
	}
}
