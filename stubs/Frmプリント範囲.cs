// Stand-in for the suite's shared print range screen Frmプリント範囲: a plain WinForms form that
// shows the items, radio groups and commands the program hands it, hosts the progress panel, lets
// the user edit from/to and pick options, and tells the program which command (F key) was pressed.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Frmプリント範囲
{
	public class mFrmプリント範囲 : Form
	{
		/// <summary>The store and class masters that the program's name look-ups search.</summary>
		public DataTable gdtbTenpo = new DataTable();
		public DataTable gdtbClass = new DataTable();

		/// <summary>Raised with the F key number of the command pressed, after the entries are
		/// written back into the arrays handed to mSub画面設定.</summary>
		public event Action<int> CommandClick;

		public struct 項目
		{
			public string mstr名称;
			public string mstrFrom;
			/// <summary>null: the item has no to-entry.</summary>
			public string mstrTo;
		}

		public struct チェックボックス項目
		{
			public string mstrTitle;
			public string mstrchkNm1;
			public string mstrchkNm2;
			public string mstrchkNm3;
			public string mstrchkNm4;
			/// <summary>The chosen option, 1 to 4.</summary>
			public int mintChk;
		}

		public struct Command項目
		{
			public string mstr名称;
			public int mintFkey;
		}

		private readonly List<Action> mlstSave = new List<Action>();
		private readonly Dictionary<Keys, int> mdicKey = new Dictionary<Keys, int>();

		/// <summary>Builds the screen from the items (named ones only), radio groups and commands.</summary>
		public void mSub画面設定(項目[] udt項目, チェックボックス項目[] udtRadio, Command項目[] udtCommand, Control cntFP)
		{
			FlowLayoutPanel pnlMain = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
			for (int i = 0; i < udt項目.Length; i++)
			{
				if (string.IsNullOrEmpty(udt項目[i].mstr名称)) continue;
				int n = i;
				FlowLayoutPanel pnl = new FlowLayoutPanel { AutoSize = true };
				pnl.Controls.Add(new Label { Text = udt項目[n].mstr名称, AutoSize = true });
				TextBox txtFrom = new TextBox { Text = udt項目[n].mstrFrom };
				pnl.Controls.Add(txtFrom);
				mlstSave.Add(() => udt項目[n].mstrFrom = txtFrom.Text);
				if (udt項目[n].mstrTo != null)
				{
					TextBox txtTo = new TextBox { Text = udt項目[n].mstrTo };
					pnl.Controls.Add(new Label { Text = "～", AutoSize = true });
					pnl.Controls.Add(txtTo);
					mlstSave.Add(() => udt項目[n].mstrTo = txtTo.Text);
				}
				pnlMain.Controls.Add(pnl);
			}
			for (int i = 0; i < udtRadio.Length; i++)
			{
				if (string.IsNullOrEmpty(udtRadio[i].mstrchkNm1)) continue;
				int n = i;
				GroupBox grp = new GroupBox { Text = udtRadio[n].mstrTitle, Width = 580, Height = 50 };
				FlowLayoutPanel pnl = new FlowLayoutPanel { AutoSize = true, Top = 18, Left = 6 };
				string[] strNm = { udtRadio[n].mstrchkNm1, udtRadio[n].mstrchkNm2, udtRadio[n].mstrchkNm3, udtRadio[n].mstrchkNm4 };
				for (int k = 0; k < 4 && !string.IsNullOrEmpty(strNm[k]); k++)
				{
					int intChk = k + 1;
					RadioButton rbn = new RadioButton { Text = strNm[k], AutoSize = true, Checked = udtRadio[n].mintChk == intChk };
					pnl.Controls.Add(rbn);
					mlstSave.Add(() => { if (rbn.Checked) udtRadio[n].mintChk = intChk; });
				}
				grp.Controls.Add(pnl);
				pnlMain.Controls.Add(grp);
			}
			FlowLayoutPanel pnlCommand = new FlowLayoutPanel { AutoSize = true };
			foreach (Command項目 udt in udtCommand)
			{
				if (string.IsNullOrEmpty(udt.mstr名称)) continue;
				int intKey = udt.mintFkey;
				Button btn = new Button { Text = "F" + intKey + " " + udt.mstr名称, AutoSize = true };
				btn.Click += (s, e) => mSubCommand(intKey);
				pnlCommand.Controls.Add(btn);
				mdicKey[Keys.F1 + intKey - 1] = intKey;
			}
			pnlMain.Controls.Add(pnlCommand);
			Controls.Add(pnlMain);
			cntFP.Dock = DockStyle.Bottom;
			Controls.Add(cntFP);
			KeyPreview = true;
			Width = 640;
			Height = 480;
			KeyDown += (s, e) => { if (mdicKey.TryGetValue(e.KeyCode, out int intKey)) mSubCommand(intKey); };
		}

		private void mSubCommand(int intKey)
		{
			foreach (Action act in mlstSave) act();
			CommandClick?.Invoke(intKey);
		}
	}
}
