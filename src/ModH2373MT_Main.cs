/*
 * Runs a report program that shows twelve (or eleven) months of quantity, sales and budget per
 * store and class, read from PostgreSQL. Main reads the ini file for the connection string, opens
 * the one shared connection, loads the store and class masters into keyed DataTables, hands them
 * to the print-range form, configures that form and runs it. When the form raises its command
 * event with F5, gFnc帳票作成 copies the radio choices into static fields, works out the month range,
 * fills the two header rows and gdtbMain, then runs RptH2373MT_Out and shows it in a modal viewer.
 * All state passes through public static fields, so headers and data are filled before the
 * report's Run is called.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Viewer.Win;
using Npgsql;
using clsCLASS;
using clsCommDB;
using clsSNAME;
using clsSYSTM;
using clsTANTO;
using clsTENPO;
using cls共通;
using Frm集計明細;
using Frmプリント範囲;
using frmMASTER_GET;
using cls画面;
using Microsoft.VisualBasic;

namespace H2373MT
{
    internal static class ModH2373MT_Main
    {
        /// <summary>
        /// One connection shared by every query. Main opens it before the first call to
        /// gFncDataTable and closes it only after the form's message loop has ended.
        /// </summary>
        public static DbConnection mcnnMate;

        /// <summary>
        /// Base name of the settings file: Main reads this name plus ".ini" from the program's
        /// folder.
        /// </summary>
        public static string gstrName = "NNS_MATE";
        public static string gstrVER = "Ver 3.10";
        public static string gstrPGMID = "H2373MT";

        public static int gintIni会社, gintIni店舗;
        public static string gstrIni名称;
        public static int gintIni端末;
        public static string gstrIni端末名称;
        public static long glngIni担当者;
        public static int gintInt複数起動;
        /// <summary>
        /// Connection string read from the ORACLE key of the ini file. Main passes it unchanged to
        /// NpgsqlConnection.
        /// </summary>
        public static string gstrIniオラクル;

        public static string gstrIniCSV_READ_PATH;
        public static string gstrIniCSV_READ_PATHLast;
        public static int gintIniCSV_READ_Last;

        public static string gstrIniCSV_WRITE_PATH;
        public static string gstrIniCSV_WRITE_PATHLast;
        public static int gintIniCSV_WRITE_Last;

        public static string gstrIniEXCEL_PATH;
        public static string gstrIniPDF_PATH;
        public static string gstrIniLOG_PATH;
        public static string gstrIniLOG;

        public static int gintIni端末Level, gintIni担当Level;

        public static int gintIniメンテMode;
        public static bool gblnIni実行chk;
        public static int gintIniSuperPassWord;

        public static int gintIniPrintNo;
        public static int gintIni検索;
        public static int gintIni処理店舗;

        public static string gstrIniプリンター;

        // 20050602
        public static int gintIni週開始曜日; // 0:日曜 1:月曜 2:火曜 3:水曜 4:木曜 5:金曜 6:土曜

        // 20160704 最終ページ数が保存されない問題対応
        public static int gintIniTotalPage = 0;

        // ユーザーモジュールを使用するためのオブジェクト定義


        public static clsCommDB.mclsCommDB gobjCommDB = new clsCommDB.mclsCommDB();
        public static clsTENPO.mclsTENPO gobjTenpo = new clsTENPO.mclsTENPO();
        public static clsSYSTM.mclsSYSTM gobjSystm = new clsSYSTM.mclsSYSTM();
        public static clsTANTO.mclsTANTO gobjTanto = new clsTANTO.mclsTANTO();
        public static clsCLASS.mclsCLASS gobjClass = new clsCLASS.mclsCLASS();
        public static clsSNAME.mclsSNAME gobjSNAME = new clsSNAME.mclsSNAME();
        public static cls共通.mFrmPassWord gobjPassWord = new cls共通.mFrmPassWord();
        public static cls共通.mCls日付管理 gobj日付管理 = new cls共通.mCls日付管理();

        /// <summary>
        /// These form objects are created by static initialisers, so gFrmプリント範囲 already exists when
        /// gSubMaster読込 and gSub画面設定 configure it.
        /// </summary>
        public static frmMASTER_GET.mfrmMASTER_GET gFrmMs_Get = new frmMASTER_GET.mfrmMASTER_GET();
        public static Frm集計明細.mFrm集計明細 gFrm集計明細 = new Frm集計明細.mFrm集計明細();
        public static Frmプリント範囲.mFrmプリント範囲 gFrmプリント範囲 = new Frmプリント範囲.mFrmプリント範囲();


        public static cls画面.mcls画面 gobj画面 = new cls画面.mcls画面();

        // 共通で使用する色
        // リレーションなし
        public static Color gcolF表示 = Color.FromArgb(40, 255, 40);
        public static Color gcolF即印字 = Color.FromArgb(255, 130, 0);
        public static Color gcolFＰＤＦ = Color.FromArgb(255, 0, 130);
        public static Color gcolFＣＳＶ = Color.FromArgb(0, 130, 255);
        // リレーションあり
        public static Color gcolB表示 = Color.FromArgb(190, 255, 190);
        public static Color gcolB即印字 = Color.FromArgb(255, 255, 190);
        public static Color gcolBＰＤＦ = Color.FromArgb(255, 190, 255);
        public static Color gcolBＣＳＶ = Color.FromArgb(190, 255, 255);


        // メインで使用するDataTable
        public static DataTable gdtbMain = new System.Data.DataTable();

        // 表示系で使用するパネルクラス
        public static cntFkeyPanel.cntFkeyPanel gcntFP = new cntFkeyPanel.cntFkeyPanel();

        // 起動時に取得するデータを格納しておくDataTable検索高速化の為に使用
        public static DataTable gdtbTenpo = new System.Data.DataTable();
        public static DataTable gdtbDbnri = new System.Data.DataTable();
        public static DataTable gdtbBunri = new System.Data.DataTable();
        public static DataTable gdtbBumon = new System.Data.DataTable();
        public static DataTable gdtbSiire = new System.Data.DataTable();
        public static DataTable gdtbMaker = new System.Data.DataTable();
        public static DataTable gdtbTanto = new System.Data.DataTable();
        public static DataTable gdtbSyohn = new System.Data.DataTable();
        public static DataTable gdtbKmf = new System.Data.DataTable();
        /// <summary>
        /// gdtbTenpo and gdtbClass are replaced in gSubMaster読込 by tables keyed on their code
        /// column.
        /// </summary>
        public static DataTable gdtbClass = new System.Data.DataTable();


        // 各画面入力用構造体
        public static Frm集計明細.mFrm集計明細.基本項目[] gPara基本明細 = new Frm集計明細.mFrm集計明細.基本項目[21];
        public static Frm集計明細.mFrm集計明細.明細項目[] gpara明細明細 = new Frm集計明細.mFrm集計明細.明細項目[13];
        public static Frm集計明細.mFrm集計明細.取得項目[] gpara取得明細 = new Frm集計明細.mFrm集計明細.取得項目[51];
        public static Frm集計明細.mFrm集計明細.ソート項目[] gparaソート明細 = new Frm集計明細.mFrm集計明細.ソート項目[6];

        // プリント範囲画面内で使用する構造体
        public static Frmプリント範囲.mFrmプリント範囲.Command項目[] gudtCommandData = new Frmプリント範囲.mFrmプリント範囲.Command項目[6];
        /// <summary>
        /// Five header records indexed by C_ヘッダー1..4. gSubヘッダー設定 writes only records 1 and 2, and
        /// this file never writes index 0.
        /// </summary>
        public static 帳票ヘッダー項目[] gudt帳票ヘッダー項目Data = new 帳票ヘッダー項目[5];

        /// <summary>
        /// One row of up to thirty column captions. This program fills captions 1 to 13: twelve
        /// month labels and a total.
        /// </summary>
        public struct 帳票ヘッダー項目
        {
            public string mstrHeaderNm1;
            public string mstrHeaderNm2;
            public string mstrHeaderNm3;
            public string mstrHeaderNm4;
            public string mstrHeaderNm5;
            public string mstrHeaderNm6;
            public string mstrHeaderNm7;
            public string mstrHeaderNm8;
            public string mstrHeaderNm9;
            public string mstrHeaderNm10;
            public string mstrHeaderNm11;
            public string mstrHeaderNm12;
            public string mstrHeaderNm13;
            public string mstrHeaderNm14;
            public string mstrHeaderNm15;
            public string mstrHeaderNm16;
            public string mstrHeaderNm17;
            public string mstrHeaderNm18;
            public string mstrHeaderNm19;
            public string mstrHeaderNm20;
            public string mstrHeaderNm21;
            public string mstrHeaderNm22;
            public string mstrHeaderNm23;
            public string mstrHeaderNm24;
            public string mstrHeaderNm25;
            public string mstrHeaderNm26;
            public string mstrHeaderNm27;
            public string mstrHeaderNm28;
            public string mstrHeaderNm29;
            public string mstrHeaderNm30;
        }

        public static Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] gudtチェックボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[4];
        public static Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] gudtラジオボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[4];
        /// <summary>
        /// Range items are indexed by the C_店舗..C_年月日４ item numbers (1 to 23), so index 0 is not
        /// set here. Only the 店舗 and 年月 items are filled in this file.
        /// </summary>
        public static Frmプリント範囲.mFrmプリント範囲.項目[] gudt項目Data = new Frmプリント範囲.mFrmプリント範囲.項目[26];

        // ラジオボタン等で使用する定数
        public const int C_F終了 = 1;
        public const int C_F中止 = 3;
        public const int C_F印刷 = 5;
        public const int C_F即印刷 = 6; // Ｆ６
        public const int C_FＰＤＦ = 7; // Ｆ７
        public const int C_FＣＳＶ = 8; // Ｆ８
        public const int C_F実行 = 12;
        public const int C_F担当 = 13;
        public const int C_F設定 = 17;

        /// <summary>
        /// Item numbers used as indexes into gudt項目Data.
        /// </summary>
        public const int C_店舗 = 1;
        public const int C_年月 = 2;
        public const int C_日付 = 3;
        public const int C_大分 = 4;
        public const int C_分類 = 5;
        public const int C_部門 = 6;
        public const int C_仕入先 = 7;
        public const int C_メーカー = 8;
        public const int C_商品 = 9;
        public const int C_得意先 = 10;
        public const int C_担当者 = 11;
        public const int C_担当者変更 = 91;
        public const int C_クラス = 12;
        public const int C_委託 = 13;
        public const int C_レポート = 14;
        public const int C_レジ = 15;
        public const int C_品番 = 16;
        public const int C_カラー = 17;
        public const int C_サイズ = 18;
        public const int C_季節 = 19;
        public const int C_年月日 = 20;
        public const int C_年月日２ = 21;
        public const int C_年月日３ = 22;
        public const int C_年月日４ = 23;

        /// <summary>
        /// The From field number for item n is 2n−1. For example, 店舗 (1) gives 1 and 年月日４ (23)
        /// gives 45.
        /// </summary>
        public const int C_店舗F = 1;
        public const int C_年月F = 3;
        public const int C_日付F = 5;
        public const int C_大分F = 7;
        public const int C_分類F = 9;
        public const int C_部門F = 11;
        public const int C_仕入先F = 13;
        public const int C_メーカーF = 15;
        public const int C_商品F = 17;
        public const int C_得意先F = 19;
        public const int C_担当者F = 21;
        public const int C_クラスF = 23;
        public const int C_委託F = 25;
        public const int C_レポートF = 27;
        public const int C_レジF = 29;
        public const int C_品番F = 31;
        public const int C_カラーF = 33;
        public const int C_サイズF = 35;
        public const int C_季節F = 37;
        public const int C_年月日F = 39;
        public const int C_年月日２F = 41;
        public const int C_年月日３F = 43;
        public const int C_年月日４F = 45;

        /// <summary>
        /// The To field number for item n is 2n, the field right after its From field. For example,
        /// 仕入先 (7) gives 14.
        /// </summary>
        public const int C_店舗T = 2;
        public const int C_年月T = 4;
        public const int C_日付T = 6;
        public const int C_大分T = 8;
        public const int C_分類T = 10;
        public const int C_部門T = 12;
        public const int C_仕入先T = 14;
        public const int C_メーカーT = 16;
        public const int C_商品T = 18;
        public const int C_得意先T = 20;
        public const int C_担当者T = 22;
        public const int C_クラスT = 24;
        public const int C_委託T = 26;
        public const int C_レポートT = 28;
        public const int C_レジT = 30;
        public const int C_品番T = 32;
        public const int C_カラーT = 34;
        public const int C_サイズT = 36;
        public const int C_季節T = 38;
        public const int C_年月日T = 40;
        public const int C_年月日２T = 42;
        public const int C_年月日３T = 44;
        public const int C_年月日４T = 46;

        public const int C_チェック1 = 1;
        public const int C_チェック2 = 2;

        public const int C_ラジオ1 = 1;
        public const int C_ラジオ2 = 2;
        public const int C_ラジオ3 = 3;

        public const int C_ヘッダー1 = 1;
        public const int C_ヘッダー2 = 2;
        public const int C_ヘッダー3 = 3;
        public const int C_ヘッダー4 = 4;

        public const int C_基本 = 0;
        public const int C_バラ = 1;

        // プリント範囲画面で使用する変数
        // ラジオボタンのフラグなどを格納して置く変数(実行Ｆ時にチェックして集計明細画面に渡す為)
        public static int gintRbn1_type;
        public static int gintRbn2_type;
        public static int gintRbn3_type;

        public static bool gblnChk1_Flag1;
        public static bool gblnChk1_Flag2;
        public static bool gblnChk1_Flag3;
        public static bool gblnChk1_Flag4;
        public static bool gblnChk1_Flag5;
        public static bool gblnChk1_Flag6;
        public static bool gblnChk1_Flag7;
        public static bool gblnChk1_Flag8;

        public static bool gblnChk2_Flag1;
        public static bool gblnChk2_Flag2;
        public static bool gblnChk2_Flag3;
        public static bool gblnChk2_Flag4;
        public static bool gblnChk2_Flag5;
        public static bool gblnChk2_Flag6;
        public static bool gblnChk2_Flag7;
        public static bool gblnChk2_Flag8;

        // 日付管理で使用する変数
        public static cls共通.mCls日付管理 g日付管理 = new cls共通.mCls日付管理();
        public static DateHani[] gudtDataHani = new DateHani[14];

        public struct DateHani
        {
            public int intDate_S;
            public int intDate_E;
            public int intDate_ZS;
            public int intDate_ZE;
        }

        // 各店店別のレポートを出す時に使用する店舗メイン変数
        public static string gstrAPL_PATH;
        public static int gintSTART_Date, gintSTART_Time;
        public static int gint期首, gint締日;
        public static int gintPrintType;   // 0:通常  1:1日1枚 -> 店別のみ印刷順序を店番順にするためのフラグ
        public static bool gblnItemTenpo;   // True:商品単位重複無し  False:商品単位重複有り
        public static bool gblnAllTenpo;    // True:店別順序  False:商品単位

        // 金額構造体を外部に出して、店舗で年月をループする際に累積のチェックをする
        public static decimal[] gdecTotal = new decimal[13];  // 店舗で年月をループする際に累積のチェック

        public struct UriData
        {
            public int intTENPO;
            public int intClass;
            public decimal decKosu;
            public decimal decDkei;
            public decimal decYosan;
        }

        public static UriData gItemData;

        // ラジオボックスの対象データによりヘッダータイトルを変える為
        public static string gHeaderTitle; // ラジオボックスの正式名

        // 集計明細画面を出力するかどうか判定するフラグ
        public static int gintRbnFlag;

        // 印刷ダイアログに表示するプリンタ名
        public static string gstrPrinterNm;

        // ハンドル
        public static IntPtr gHandle;

        // Ａ４横Ａ４縦を判定するフラグ
        public static int gintRbnFlag1;

        // 20040818 CSVファイルから最初のファイル名、パス、を引数で受ける処理を追加
        // 20040827 最初のファイルという名称が間違っており、最終になった。
        public struct FromToData
        {
            public string strFrom;
            public string strTo;
        }
        public static bool mblnFromTo; // 20040818 CSVファイルダイアログ用 最初と
        /// <summary>
        /// gFnc帳票作成 sets this to 9999 when the third radio group's second choice (予算／実績) is
        /// selected, and to 1 otherwise.
        /// </summary>
        public static int gintRituType;   // 20040907 率の計算を追加
        /// <summary>
        /// Holds the second radio group's choice. The value 4 (１１ヶ月推移) shortens the data range to
        /// 11 months.
        /// </summary>
        public static int gint推移Type;   // 20040921 構成比、率の計算を追加

        /// <summary>
        /// Returns a store name by primary-key lookup in the form's store table. The code 99999,
        /// which the main query gives to all-store total rows, maps to "店舗合計". An unknown code
        /// gives "". This depends on gSubMaster読込 having set the key and handed the table to the
        /// form, because Rows.Find throws on a table with no primary key.
        /// </summary>
        public static string gFncTenpo_Nm_Get(int intCd)
        {
            object[] objKey = new object[1];
            DataRow drRow;
            string strNm = "";

            if (intCd == 99999)
            {
                strNm = "店舗合計";
            }
            else
            {
                objKey[0] = intCd;
                drRow = gFrmプリント範囲.gdtbTenpo.Rows.Find(objKey);
                if (drRow == null)
                {
                    strNm = "";
                }
                else
                {
                    strNm = drRow["NM"].ToString();
                }
            }
            return strNm;
        }

        /// <summary>
        /// Does the same keyed lookup for class names, with no special total code. A code not in
        /// the table gives "".
        /// </summary>
        public static string gFncClass_Nm_Get(int intCd)
        {
            object[] objKey = new object[1];
            DataRow drRow;
            string strNm = "";

            objKey[0] = intCd;
            drRow = gFrmプリント範囲.gdtbClass.Rows.Find(objKey);
            if (drRow == null)
            {
                strNm = "";
            }
            else
            {
                strNm = drRow["NM"].ToString();
            }
            return strNm;
        }

        /// <summary>
        /// Windows Forms runs its UI thread in a single-threaded apartment, which dialogs and the
        /// clipboard need.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            //***********************************************************************
            //*  名　　称：　メイン
            //*  処 理 概要：　　設定を読み、データベースに接続し、マスタを読み込んで
            //*                  プリント範囲画面を開く
            //***********************************************************************
            gSubIni読込(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, gstrName + ".ini"));
            // These steps must run in this order. The connection string exists only after the ini
            // file is read, the master queries need the open connection, and the form needs the
            // masters and its layout before it is shown. An exception in any step ends the program
            // before the form appears.
            mcnnMate = new NpgsqlConnection(gstrIniオラクル);
            mcnnMate.Open();
            gSubMaster読込();
            gSub画面設定();
            Application.Run(gFrmプリント範囲);
            // This line is reached once the form closes and Application.Run returns.
            mcnnMate.Close();
        }

        /// <summary>
        /// Lines with no '=' or whose first character is ';' are skipped. The key is the text
        /// before the first '=', trimmed and upper-cased, so "oracle = x" matches ORACLE. The value
        /// is everything after that first '=', so "ORACLE=A=1;B=2" yields "A=1;B=2". Unknown keys
        /// are ignored, and a repeated key overwrites the earlier value. A non-numeric TOTALPAGE
        /// throws FormatException, and a missing file throws from File.ReadAllLines.
        /// </summary>
        public static void gSubIni読込(string strPath)
        {
            //***********************************************************************
            //*  名　　称：　設定ファイル読込
            //*  処 理 概要：　　KEY=値 の行から使用する設定を読み込む
            //*  引　　数：　　strPath：設定ファイル
            //***********************************************************************
            foreach (string strLine in File.ReadAllLines(strPath))
            {
                int intPos = strLine.IndexOf('=');
                if (intPos < 0 || strLine.StartsWith(";"))
                {
                    continue;
                }
                string strValue = strLine.Substring(intPos + 1).Trim();
                switch (strLine.Substring(0, intPos).Trim().ToUpper())
                {
                    case "ORACLE":
                        gstrIniオラクル = strValue;
                        break;
                    case "TOTALPAGE":
                        gintIniTotalPage = int.Parse(strValue);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs a query on the shared connection and loads the whole result into a new DataTable.
        /// The command and reader are disposed before returning, so the connection is free for the
        /// next query. mcnnMate must already be open.
        /// </summary>
        public static DataTable gFncDataTable(string strSQL, params object[] objPara)
        {
            //***********************************************************************
            //*  名　　称：　データ取得
            //*  処 理 概要：　　SQL を実行して結果を DataTable で返す
            //*  引　　数：　　strSQL：SQL(パラメータは @p1, @p2 …)　objPara：パラメータ値
            //***********************************************************************
            DataTable dtb = new DataTable();
            using (DbCommand cmd = mcnnMate.CreateCommand())
            {
                cmd.CommandText = strSQL;
                for (int i = 0; i < objPara.Length; i++)
                {
                    DbParameter prm = cmd.CreateParameter();
                    // Argument index i binds to @p(i+1), so the third argument fills @p3. When no
                    // arguments are given, no parameters are added.
                    prm.ParameterName = "p" + (i + 1);
                    prm.Value = objPara[i];
                    cmd.Parameters.Add(prm);
                }
                using (DbDataReader rdr = cmd.ExecuteReader())
                {
                    dtb.Load(rdr);
                }
            }
            return dtb;
        }

        /// <summary>
        /// Each master's code column becomes its primary key so the name lookups can use Rows.Find.
        /// Setting the key throws if a code appears twice in the result.
        /// </summary>
        public static void gSubMaster読込()
        {
            //***********************************************************************
            //*  名　　称：　マスタ読込
            //*  処 理 概要：　　店舗・クラスマスタをコードをキーに読み込み、
            //*                  プリント範囲画面に渡す(名称検索用)
            //***********************************************************************
            gdtbTenpo = gFncDataTable("SELECT TENPO, NM FROM TENPO_MST ORDER BY TENPO");
            gdtbTenpo.PrimaryKey = new[] { gdtbTenpo.Columns["TENPO"] };
            gdtbClass = gFncDataTable("SELECT CLASS, NM FROM CLASS_MST ORDER BY CLASS");
            gdtbClass.PrimaryKey = new[] { gdtbClass.Columns["CLASS"] };
            // These lines assign references, so the form and this module share the same two table
            // objects.
            gFrmプリント範囲.gdtbTenpo = gdtbTenpo;
            gFrmプリント範囲.gdtbClass = gdtbClass;
        }

        /// <summary>
        /// The 店舗 range defaults to 0–99998, which keeps 99999 free for total rows. 年月 starts 11
        /// months before the current month, so the default twelve-month span ends with this month.
        /// Every radio group starts on choice 1. The two commands are 終了 on F1 and 表示 on F5
        /// (C_F印刷). Main calls this once, and each call adds another CommandClick handler.
        /// </summary>
        public static void gSub画面設定()
        {
            //***********************************************************************
            //*  名　　称：　プリント範囲画面設定
            //*  処 理 概要：　　範囲(店舗・開始年月)、ラジオボタン、コマンドを設定して
            //*                  プリント範囲画面を作る
            //***********************************************************************
            gHeaderTitle = "売上予算達成率表";
            gudt項目Data[C_店舗] = new Frmプリント範囲.mFrmプリント範囲.項目 { mstr名称 = "店舗", mstrFrom = "0", mstrTo = "99998" };
            gudt項目Data[C_年月] = new Frmプリント範囲.mFrmプリント範囲.項目 { mstr名称 = "年月", mstrFrom = DateTime.Today.AddMonths(-11).ToString("yyyyMM") };
            gudtラジオボックス項目Data[C_ラジオ1] = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目 { mstrTitle = "用紙", mstrchkNm1 = "Ａ４横", mstrchkNm2 = "Ａ４縦", mintChk = 1 };
            gudtラジオボックス項目Data[C_ラジオ2] = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目 { mstrTitle = "推移", mstrchkNm1 = "売上推移", mstrchkNm2 = "予算推移", mstrchkNm3 = "達成率推移", mstrchkNm4 = "１１ヶ月推移", mintChk = 1 };
            gudtラジオボックス項目Data[C_ラジオ3] = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目 { mstrTitle = "達成率", mstrchkNm1 = "実績／予算", mstrchkNm2 = "予算／実績", mintChk = 1 };
            gudtCommandData[0] = new Frmプリント範囲.mFrmプリント範囲.Command項目 { mstr名称 = "終了", mintFkey = C_F終了 };
            gudtCommandData[1] = new Frmプリント範囲.mFrmプリント範囲.Command項目 { mstr名称 = "表示", mintFkey = C_F印刷 };
            gFrmプリント範囲.Text = gstrPGMID + " " + gHeaderTitle;
            // gFnc帳票作成 later reads the radio mintChk values and the range From values back from
            // these same arrays.
            gFrmプリント範囲.mSub画面設定(gudt項目Data, gudtラジオボックス項目Data, gudtCommandData, gcntFP);
            gFrmプリント範囲.CommandClick += gSubCommand処理;
        }

        /// <summary>
        /// F1 closes the form, which ends Application.Run in Main. F5 builds the report and
        /// previews it in a modal 1200×800 window with a Viewer filling the window. Any other key
        /// does nothing. The using block disposes the preview window once the dialog is closed.
        /// </summary>
        public static void gSubCommand処理(int intKey)
        {
            //***********************************************************************
            //*  名　　称：　コマンド処理
            //*  処 理 概要：　　表示(Ｆ５)でプレビュー、終了(Ｆ１)で画面を閉じる
            //*  引　　数：　　intKey：押されたＦキー
            //***********************************************************************
            if (intKey == C_F終了)
            {
                gFrmプリント範囲.Close();
            }
            else if (intKey == C_F印刷)
            {
                RptH2373MT_Out rpt = gFnc帳票作成();
                using (Form frm = new Form { Text = gstrPGMID + " " + gHeaderTitle, Width = 1200, Height = 800 })
                {
                    frm.Controls.Add(new Viewer { Dock = DockStyle.Fill, Document = rpt.Document });
                    frm.ShowDialog(gFrmプリント範囲);
                }
            }
        }

        /// <summary>
        /// The order is: copy the selections, derive the month count and the To month, fill the
        /// headers, fetch the data, then run the report. For example, radio 2 choice 4 gives 11
        /// months, so a start in November gives a To of September the next year; other choices give
        /// 12 months and a To of October. ParseExact throws if From is not yyyyMM, and int.Parse
        /// throws on a non-numeric store code.
        /// </summary>
        public static RptH2373MT_Out gFnc帳票作成()
        {
            //***********************************************************************
            //*  名　　称：　帳票作成
            //*  処 理 概要：　　選択を保存し、列見出しとデータを作って帳票を実行する
            //*  戻 り 値：　　実行した帳票
            //***********************************************************************
            gintRbn1_type = gudtラジオボックス項目Data[C_ラジオ1].mintChk;
            gintRbn2_type = gudtラジオボックス項目Data[C_ラジオ2].mintChk;
            gintRbn3_type = gudtラジオボックス項目Data[C_ラジオ3].mintChk;
            gintRbnFlag1 = gintRbn1_type;
            gint推移Type = gintRbn2_type;
            // Choice 2 of the third group maps to 9999; every other choice maps to 1.
            gintRituType = gintRbn3_type == 2 ? 9999 : 1;
            DateTime dtmStart = DateTime.ParseExact(gudt項目Data[C_年月].mstrFrom, "yyyyMM", null);
            int intMonths = gint推移Type == 4 ? 11 : 12;
            // To is the last month included: the start plus intMonths−1.
            gudt項目Data[C_年月].mstrTo = dtmStart.AddMonths(intMonths - 1).ToString("yyyyMM");
            gSubヘッダー設定(dtmStart);
            gSubMainData取得(int.Parse(gudt項目Data[C_店舗].mstrFrom), int.Parse(gudt項目Data[C_店舗].mstrTo), dtmStart, intMonths);
            RptH2373MT_Out rpt = new RptH2373MT_Out();
            rpt.Run();
            return rpt;
        }

        /// <summary>
        /// The code writes through ref locals because the array holds structs, and assigning to a
        /// copy would leave the array unchanged. Row 1 gets "MM月" for twelve months from the start
        /// plus "合計" in slot 13. Row 2 gets the matching "yyyy年" labels and a blank above the
        /// total. The labels always cover twelve months, even when intMonths is 11. Example: a
        /// start in November gives "11月", "12月", "01月", with the year in row 2 going up by one at
        /// slot 3.
        /// </summary>
        public static void gSubヘッダー設定(DateTime dtmStart)
        {
            //***********************************************************************
            //*  名　　称：　列見出し設定
            //*  処 理 概要：　　開始年月から 12ヶ月の月(下段)と年(上段)、合計を設定する
            //*  引　　数：　　dtmStart：開始年月
            //***********************************************************************
            ref 帳票ヘッダー項目 udtH = ref gudt帳票ヘッダー項目Data[C_ヘッダー1];
            ref 帳票ヘッダー項目 udtS = ref gudt帳票ヘッダー項目Data[C_ヘッダー2];
            // "MM" pads to two digits, and 月 is copied as literal text.
            udtH.mstrHeaderNm1 = dtmStart.AddMonths(0).ToString("MM月");
            udtH.mstrHeaderNm2 = dtmStart.AddMonths(1).ToString("MM月");
            udtH.mstrHeaderNm3 = dtmStart.AddMonths(2).ToString("MM月");
            udtH.mstrHeaderNm4 = dtmStart.AddMonths(3).ToString("MM月");
            udtH.mstrHeaderNm5 = dtmStart.AddMonths(4).ToString("MM月");
            udtH.mstrHeaderNm6 = dtmStart.AddMonths(5).ToString("MM月");
            udtH.mstrHeaderNm7 = dtmStart.AddMonths(6).ToString("MM月");
            udtH.mstrHeaderNm8 = dtmStart.AddMonths(7).ToString("MM月");
            udtH.mstrHeaderNm9 = dtmStart.AddMonths(8).ToString("MM月");
            udtH.mstrHeaderNm10 = dtmStart.AddMonths(9).ToString("MM月");
            udtH.mstrHeaderNm11 = dtmStart.AddMonths(10).ToString("MM月");
            udtH.mstrHeaderNm12 = dtmStart.AddMonths(11).ToString("MM月");
            udtH.mstrHeaderNm13 = "合計";
            udtS.mstrHeaderNm1 = dtmStart.AddMonths(0).ToString("yyyy年");
            udtS.mstrHeaderNm2 = dtmStart.AddMonths(1).ToString("yyyy年");
            udtS.mstrHeaderNm3 = dtmStart.AddMonths(2).ToString("yyyy年");
            udtS.mstrHeaderNm4 = dtmStart.AddMonths(3).ToString("yyyy年");
            udtS.mstrHeaderNm5 = dtmStart.AddMonths(4).ToString("yyyy年");
            udtS.mstrHeaderNm6 = dtmStart.AddMonths(5).ToString("yyyy年");
            udtS.mstrHeaderNm7 = dtmStart.AddMonths(6).ToString("yyyy年");
            udtS.mstrHeaderNm8 = dtmStart.AddMonths(7).ToString("yyyy年");
            udtS.mstrHeaderNm9 = dtmStart.AddMonths(8).ToString("yyyy年");
            udtS.mstrHeaderNm10 = dtmStart.AddMonths(9).ToString("yyyy年");
            udtS.mstrHeaderNm11 = dtmStart.AddMonths(10).ToString("yyyy年");
            udtS.mstrHeaderNm12 = dtmStart.AddMonths(11).ToString("yyyy年");
            udtS.mstrHeaderNm13 = "";
        }

        /// <summary>
        /// The inner query reads YM as yyyymm and turns it into a month index: N = YM/100*12 +
        /// YM%100 − (Year*12+Month) + 1. A row in the start month gets N=1, and a row eleven months
        /// later gets N=12. Rows outside 1..intMonths are dropped, so with 11 months every _12
        /// column is 0. GROUPING SETS returns one row per store and class plus one row per class
        /// over the whole store range. In those class rows TENPO is NULL and becomes 99999, so they
        /// sort after the stores.
        /// </summary>
        public static void gSubMainData取得(int intTenpoFrom, int intTenpoTo, DateTime dtmStart, int intMonths)
        {
            //***********************************************************************
            //*  名　　称：　メインデータ取得
            //*  処 理 概要：　　店舗範囲の店舗・クラス毎に開始年月から intMonths ヶ月の数量・売上・
            //*                  予算と合計を取得し、続けて全店のクラス毎(店舗 99999)を取得する
            //*  引　　数：　　intTenpoFrom/To：店舗範囲　dtmStart：開始年月(1ヶ月目)
            //*                intMonths：月数(12、１１ヶ月推移は 11)
            //*  処理説明：    売上か予算のある行のみ、店舗・クラス順
            //***********************************************************************
            string strCols = "";
            // This always builds twelve months of columns, KOSU_1 through YOSAN_12 (36 columns),
            // so gdtbMain has the same column set whatever intMonths is. Only loop numbers and
            // fixed names are concatenated into the SQL; the values are passed as parameters.
            for (int intM = 1; intM <= 12; intM++)
            {
                foreach (string strItem in new[] { "KOSU", "DKEI", "YOSAN" })
                {
                    strCols += ", SUM(CASE WHEN N = " + intM + " THEN " + strItem + " ELSE 0 END) AS " + strItem + "_" + intM;
                }
            }
            // HAVING keeps a row only when its sales or budget total is non-zero, so a row with
            // quantity alone is dropped. @p1 to @p4 are the store from, store to, start month key
            // (Year*12+Month) and month count, in that order.
            gdtbMain = gFncDataTable("SELECT COALESCE(TENPO, 99999) AS TENPO, CLASS" + strCols
                + ", SUM(KOSU) AS KOSU, SUM(DKEI) AS DKEI, SUM(YOSAN) AS YOSAN"
                + " FROM (SELECT TENPO, CLASS, KOSU, DKEI, YOSAN, YM / 100 * 12 + YM % 100 - @p3 + 1 AS N"
                + " FROM URIAGE_YOSAN WHERE TENPO BETWEEN @p1 AND @p2) U"
                + " WHERE N BETWEEN 1 AND @p4 GROUP BY GROUPING SETS ((TENPO, CLASS), (CLASS))"
                + " HAVING SUM(DKEI) <> 0 OR SUM(YOSAN) <> 0 ORDER BY 1, 2",
                intTenpoFrom, intTenpoTo, dtmStart.Year * 12 + dtmStart.Month, intMonths);
        }

    }
}
