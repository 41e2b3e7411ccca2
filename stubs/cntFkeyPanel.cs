// Stand-in for the suite's shared cntFkeyPanel: a WinForms panel that shows the progress held in
// mcntFPintPbar ([0] the maximum, [1] the lines done) when cntsubFP_Disp is called.
using System;
using System.Windows.Forms;

namespace cntFkeyPanel
{
	public class cntFkeyPanel : Panel
	{
		public int[] mcntFPintPbar = new int[2];
		private readonly ProgressBar mpbr = new ProgressBar { Dock = DockStyle.Fill };
		private readonly Label mlbl = new Label { Dock = DockStyle.Right, Width = 120, TextAlign = System.Drawing.ContentAlignment.MiddleRight };

		public cntFkeyPanel()
		{
			Height = 24;
			Controls.Add(mpbr);
			Controls.Add(mlbl);
		}

		/// <summary>Shows the progress; intMode is the caller's display mode.</summary>
		public void cntsubFP_Disp(int intMode)
		{
			mpbr.Maximum = Math.Max(1, mcntFPintPbar[0]);
			mpbr.Value = Math.Min(mpbr.Maximum, Math.Max(0, mcntFPintPbar[1]));
			mlbl.Text = mcntFPintPbar[1] + " / " + mcntFPintPbar[0];
			Refresh();
		}
	}
}
