/*
 * A user control that pairs a label with a progress bar. The three-argument constructor runs the
 * designer layout first, then sets the label text, limits the value to at most the maximum, raises
 * it when it falls below a lower bound, and assigns it to the bar.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
	internal class ProgressControl : UserControl
	{
		private Label label;

		private ProgressBar progressBar;

		private IContainer components = null;

		internal ProgressControl()
		{
			this.InitializeComponent();
		}

		internal ProgressControl(string text, int value, int maximum) : this()
		{
			if (value > maximum)
			{
				value = maximum;
			}
			if (value < EOE.A(19676))
			{
				value = EOE.A(19680);
			}
			POE.A(this.label, text);
			CFG.A(this.progressBar, EOE.A(19684));
			BFG.A(this.progressBar, maximum);
			AFG.A(this.progressBar, value);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				JPE.A(this.components);
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label = TQE.A();
			this.progressBar = EFG.A();
			RQE.A(this);
			FEG.A(this.label, (AnchorStyles)EOE.A(19608));
			ZXE.A(this.label, (ContentAlignment)EOE.A(19612));
			GQE.A(this.label, new Point(EOE.A(19616), EOE.A(19620)));
			OPE.B(this.label, DOE.A(34056));
			FQE.A(this.label, new Size(EOE.A(19624), EOE.A(19628)));
			EQE.A(this.label, EOE.A(19632));
			POE.A(this.label, DOE.A(34077));
			ZXE.A(this.label, (ContentAlignment)EOE.A(19636));
			FEG.A(this.progressBar, (AnchorStyles)EOE.A(19640));
			GQE.A(this.progressBar, new Point(EOE.A(19644), EOE.A(19648)));
			OPE.B(this.progressBar, DOE.A(34088));
			FQE.A(this.progressBar, new Size(EOE.A(19652), EOE.A(19656)));
			EQE.A(this.progressBar, EOE.A(19660));
			UPE.A(VPE.A(this), this.progressBar);
			UPE.A(VPE.A(this), this.label);
			OPE.A(this, DOE.A(34095));
			FQE.B(this, new Size(EOE.A(19664), EOE.A(19668)));
			LPE.A(this, EOE.A(19672) != 0);
		}
	}
}
