/*
 * Shows two SMS flags from the Outlook configuration that the handler returns, and writes them
 * back. The constructor builds the controls and applies values to them. It then loads both
 * checkboxes through LoadSettings and fills the status label through RefreshStatus. OK and a
 * confirmed reset each set both flags on the same sub-object, HBF.A of the configuration, and then
 * call PHF.A on the handler. The reset also reloads the checkboxes afterwards. The account button
 * refreshes the status for only one dialog result, and the logo handlers set the picture through
 * QQE.A.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using A;
using ElreBex.PolicyManager.Logic.Configuration;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;

namespace IS_FOX_Encrypt
{
	/// <summary>
	/// Dialog for the SMS options. The checkbox values reach the configuration only on OK or after
	/// a confirmed reset; Cancel just closes.
	/// </summary>
	public class SmsSettings : Form
	{
		/// <summary>
		/// Obtained once in the constructor. Every load and save reaches the configuration through
		/// HUE.A on this handler, while the fallback in RefreshStatus calls IUE.A again instead.
		/// </summary>
		private IConfigurationHandler configurationHandler;

		private IContainer components;

		private Label descriptionLabel;

		private Button websiteButton;

		private Label headerLabel;

		private CheckBox defaultSmsCheckBox;

		private CheckBox enableSmsCheckBox;

		private Label statusLabel;

		private Button accountButton;

		private Button cancelButton;

		private Button okButton;

		private Button resetButton;

		private Label infoLabel;

		private PictureBox logoPictureBox;

		private ErrorProvider errorProvider;

		private Button smsTextsButton;

		public SmsSettings()
		{
			// Must run first, because every control field used below is created here.
			this.InitializeComponent();
			this.configurationHandler = IUE.A();
			POE.A(this.headerLabel, GHF.A());
			POE.A(this.descriptionLabel, FHF.A());
			POE.A(this.okButton, YQE.A());
			POE.A(this.cancelButton, QWE.A());
			POE.A(this.resetButton, RWE.A());
			DQE.A(this, this.okButton);
			YPE.A(this, this.cancelButton);
			POE.A(this.websiteButton, EHF.A());
			POE.A(this.smsTextsButton, DHF.A());
			POE.A(this.accountButton, CHF.A());
			POE.A(this, BHF.A());
			// Reads through configurationHandler, so it has to follow that assignment.
			this.LoadSettings();
			POE.A(this.infoLabel, AHF.A());
			this.RefreshStatus();
		}

		private void ShowStatus(string accountId)
		{
			// Picks one of two fixed label settings, using the same JEF.A test that RefreshStatus
			// uses to decide on its fallback.
			if (!JEF.A(accountId))
			{
				POE.A(this.statusLabel, JHF.A());
				RDF.A(this.statusLabel, SDF.A());
			}
			else
			{
				POE.A(this.statusLabel, IHF.A());
				RDF.A(this.statusLabel, HHF.A());
			}
		}

		private void RefreshStatus()
		{
			// When JEF.A holds for this first result, a value taken from the configuration is used
			// instead.
			string accountId = LHF.A(MHF.A(JUE.A()));
			if (JEF.A(accountId))
			{
				// The fallback reads the same configuration sub-object, HBF.A, that the checkboxes
				// are loaded from and saved to.
				accountId = KHF.A(HBF.A(HUE.A(IUE.A())));
			}
			this.ShowStatus(accountId);
		}

		private void LoadSettings()
		{
			// Reads both flags from the same HBF.A sub-object that OK and reset write. That is why
			// a reload right after a write shows the written values.
			ConfigurationClassOutlook configurationClassOutlook = HUE.A(this.configurationHandler);
			ARE.A(this.enableSmsCheckBox, OHF.A(HBF.A(configurationClassOutlook)));
			ARE.A(this.defaultSmsCheckBox, NHF.A(HBF.A(configurationClassOutlook)));
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			DPE.A(this);
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			ConfigurationClassOutlook configurationClassOutlook = HUE.A(this.configurationHandler);
			// Both checkbox values are set on the configuration before PHF.A is called, so that
			// call sees them.
			SHF.A(HBF.A(configurationClassOutlook), OSE.A(this.enableSmsCheckBox));
			RHF.A(HBF.A(configurationClassOutlook), OSE.A(this.defaultSmsCheckBox));
			// DPE.A runs only after this call returns, so if PHF.A throws, the form stays open
			// with the flags already set on the configuration object.
			PHF.A(this.configurationHandler, QHF.A(), EOE.A(5456) != 0);
			DPE.A(this);
		}

		private void ResetButton_Click(object sender, EventArgs e)
		{
			// Nothing is changed unless the confirmation returns the one expected result.
			if ((int)SVE.A(MXE.A(), LXE.A(), (MessageBoxButtons)EOE.A(5460), (MessageBoxIcon)EOE.A(5464)) == EOE.A(5468))
			{
				ConfigurationClassOutlook configurationClassOutlook = HUE.A(this.configurationHandler);
				// The reset values come from EOE.A rather than from the checkboxes, so any unsaved
				// checkbox changes are dropped.
				SHF.A(HBF.A(configurationClassOutlook), EOE.A(5472) != 0);
				RHF.A(HBF.A(configurationClassOutlook), EOE.A(5476) != 0);
				PHF.A(this.configurationHandler, QHF.A(), EOE.A(5480) != 0);
				// Reloads the checkboxes so they show the values just written rather than the ones
				// from before the reset.
				this.LoadSettings();
			}
		}

		private void AccountButton_Click(object sender, EventArgs e)
		{
			// Only one dialog result refreshes the status; any other leaves the label as it was.
			if ((int)IVE.A(THF.A(MHF.A(JUE.A()))) == EOE.A(5484))
			{
				this.RefreshStatus();
			}
		}

		private void WebsiteButton_Click(object sender, EventArgs e)
		{
			Process process = EPE.A(DOE.A(10062));
		}

		/// <summary>
		/// Press, enter and leave each set one fixed image, so the logo shows whichever of these
		/// three events came last.
		/// </summary>
		private void LogoPictureBox_MouseDown(object sender, MouseEventArgs e)
		{
			QQE.A(this.logoPictureBox, PXE.A());
		}

		private void LogoPictureBox_MouseEnter(object sender, EventArgs e)
		{
			QQE.A(this.logoPictureBox, NXE.A());
		}

		private void LogoPictureBox_MouseLeave(object sender, EventArgs e)
		{
			QQE.A(this.logoPictureBox, OXE.A());
		}

		private void LogoPictureBox_Click(object sender, EventArgs e)
		{
			QXE.A(RXE.A(DOE.A(2957)));
		}

		private void SmsTextsButton_Click(object sender, EventArgs e)
		{
			IVE.A(UHF.A(HUE.A(this.configurationHandler)));
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, while the base call always
			// runs.
			if (disposing)
			{
				if (this.components != null)
				{
					JPE.A(this.components);
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates each control, then gives each one a Point, a Size and further values, and
		/// attaches its handlers. The checkboxes get no change handler, so toggling them has no
		/// effect until OK. The cancel button is set on the form both here and again in the
		/// constructor. The calls SQE.A and MPE.A on the logo and the error provider enclose the
		/// setup that lies between them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = RTE.A();
			ComponentResourceManager resources = WQE.A(XQE.A(typeof(SmsSettings).TypeHandle));
			this.descriptionLabel = TQE.A();
			this.websiteButton = UQE.A();
			this.headerLabel = TQE.A();
			this.defaultSmsCheckBox = OTE.A();
			this.enableSmsCheckBox = OTE.A();
			this.statusLabel = TQE.A();
			this.accountButton = UQE.A();
			this.cancelButton = UQE.A();
			this.okButton = UQE.A();
			this.resetButton = UQE.A();
			this.infoLabel = TQE.A();
			this.logoPictureBox = VQE.A();
			this.errorProvider = WHF.A(this.components);
			this.smsTextsButton = UQE.A();
			SQE.A(this.logoPictureBox);
			SQE.A(this.errorProvider);
			RQE.A(this);
			AQE.A(this.descriptionLabel, EOE.A(5488) != 0);
			GQE.A(this.descriptionLabel, new Point(EOE.A(5492), EOE.A(5496)));
			OPE.B(this.descriptionLabel, DOE.A(10189));
			FQE.A(this.descriptionLabel, new Size(EOE.A(5500), EOE.A(5504)));
			EQE.A(this.descriptionLabel, EOE.A(5508));
			POE.A(this.descriptionLabel, DOE.A(10218));
			GQE.A(this.websiteButton, new Point(EOE.A(5512), EOE.A(5516)));
			OPE.B(this.websiteButton, DOE.A(10269));
			FQE.A(this.websiteButton, new Size(EOE.A(5520), EOE.A(5524)));
			EQE.A(this.websiteButton, EOE.A(5528));
			POE.A(this.websiteButton, DOE.A(10288));
			KQE.A(this.websiteButton, EOE.A(5532) != 0);
			JQE.A(this.websiteButton, this.WebsiteButton_Click);
			AQE.A(this.headerLabel, EOE.A(5536) != 0);
			GQE.A(this.headerLabel, new Point(EOE.A(5540), EOE.A(5544)));
			MQE.A(this.headerLabel, new Padding(EOE.A(5548), EOE.A(5552), EOE.A(5556), EOE.A(5560)));
			OPE.B(this.headerLabel, DOE.A(10331));
			FQE.A(this.headerLabel, new Size(EOE.A(5564), EOE.A(5568)));
			EQE.A(this.headerLabel, EOE.A(5572));
			POE.A(this.headerLabel, DOE.A(10354));
			AQE.A(this.defaultSmsCheckBox, EOE.A(5576) != 0);
			GQE.A(this.defaultSmsCheckBox, new Point(EOE.A(5580), EOE.A(5584)));
			OPE.B(this.defaultSmsCheckBox, DOE.A(10399));
			FQE.A(this.defaultSmsCheckBox, new Size(EOE.A(5588), EOE.A(5592)));
			EQE.A(this.defaultSmsCheckBox, EOE.A(5596));
			POE.A(this.defaultSmsCheckBox, DOE.A(1364));
			KQE.A(this.defaultSmsCheckBox, EOE.A(5600) != 0);
			AQE.A(this.enableSmsCheckBox, EOE.A(5604) != 0);
			GQE.A(this.enableSmsCheckBox, new Point(EOE.A(5608), EOE.A(5612)));
			MQE.A(this.enableSmsCheckBox, new Padding(EOE.A(5616), EOE.A(5620), EOE.A(5624), EOE.A(5628)));
			OPE.B(this.enableSmsCheckBox, DOE.A(10438));
			FQE.A(this.enableSmsCheckBox, new Size(EOE.A(5632), EOE.A(5636)));
			EQE.A(this.enableSmsCheckBox, EOE.A(5640));
			POE.A(this.enableSmsCheckBox, DOE.A(1364));
			KQE.A(this.enableSmsCheckBox, EOE.A(5644) != 0);
			AQE.A(this.statusLabel, EOE.A(5648) != 0);
			GQE.A(this.statusLabel, new Point(EOE.A(5652), EOE.A(5656)));
			OPE.B(this.statusLabel, DOE.A(10463));
			FQE.A(this.statusLabel, new Size(EOE.A(5660), EOE.A(5664)));
			EQE.A(this.statusLabel, EOE.A(5668));
			POE.A(this.statusLabel, DOE.A(2007));
			GQE.A(this.accountButton, new Point(EOE.A(5672), EOE.A(5676)));
			OPE.B(this.accountButton, DOE.A(10478));
			FQE.A(this.accountButton, new Size(EOE.A(5680), EOE.A(5684)));
			EQE.A(this.accountButton, EOE.A(5688));
			POE.A(this.accountButton, DOE.A(10505));
			KQE.A(this.accountButton, EOE.A(5692) != 0);
			JQE.A(this.accountButton, this.AccountButton_Click);
			NQE.A(this.cancelButton, (DialogResult)EOE.A(5696));
			GQE.A(this.cancelButton, new Point(EOE.A(5700), EOE.A(5704)));
			MQE.A(this.cancelButton, new Padding(EOE.A(5708), EOE.A(5712), EOE.A(5716), EOE.A(5720)));
			OPE.B(this.cancelButton, DOE.A(2473));
			FQE.A(this.cancelButton, new Size(EOE.A(5724), EOE.A(5728)));
			EQE.A(this.cancelButton, EOE.A(5732));
			POE.A(this.cancelButton, DOE.A(3980));
			JQE.A(this.cancelButton, this.CancelButton_Click);
			GQE.A(this.okButton, new Point(EOE.A(5736), EOE.A(5740)));
			OPE.B(this.okButton, DOE.A(349));
			FQE.A(this.okButton, new Size(EOE.A(5744), EOE.A(5748)));
			EQE.A(this.okButton, EOE.A(5752));
			POE.A(this.okButton, DOE.A(1377));
			JQE.A(this.okButton, this.OkButton_Click);
			GQE.A(this.resetButton, new Point(EOE.A(5756), EOE.A(5760)));
			OPE.B(this.resetButton, DOE.A(3952));
			FQE.A(this.resetButton, new Size(EOE.A(5764), EOE.A(5768)));
			EQE.A(this.resetButton, EOE.A(5772));
			POE.A(this.resetButton, DOE.A(3969));
			JQE.A(this.resetButton, this.ResetButton_Click);
			AQE.A(this.infoLabel, EOE.A(5776) != 0);
			GQE.A(this.infoLabel, new Point(EOE.A(5780), EOE.A(5784)));
			OPE.B(this.infoLabel, DOE.A(10524));
			FQE.A(this.infoLabel, new Size(EOE.A(5788), EOE.A(5792)));
			EQE.A(this.infoLabel, EOE.A(5796));
			POE.A(this.infoLabel, DOE.A(2007));
			QQE.A(this.logoPictureBox, (Image)SPE.A(resources, DOE.A(3993)));
			GQE.A(this.logoPictureBox, new Point(EOE.A(5800), EOE.A(5804)));
			OPE.B(this.logoPictureBox, DOE.A(4061));
			FQE.A(this.logoPictureBox, new Size(EOE.A(5808), EOE.A(5812)));
			PQE.A(this.logoPictureBox, EOE.A(5816));
			OQE.A(this.logoPictureBox, EOE.A(5820) != 0);
			JQE.A(this.logoPictureBox, this.LogoPictureBox_Click);
			EYE.A(this.logoPictureBox, this.LogoPictureBox_MouseDown);
			DYE.A(this.logoPictureBox, this.LogoPictureBox_MouseEnter);
			CYE.A(this.logoPictureBox, this.LogoPictureBox_MouseLeave);
			VHF.A(this.errorProvider, this);
			GQE.A(this.smsTextsButton, new Point(EOE.A(5824), EOE.A(5828)));
			OPE.B(this.smsTextsButton, DOE.A(10563));
			FQE.A(this.smsTextsButton, new Size(EOE.A(5832), EOE.A(5836)));
			EQE.A(this.smsTextsButton, EOE.A(5840));
			POE.A(this.smsTextsButton, DOE.A(10598));
			KQE.A(this.smsTextsButton, EOE.A(5844) != 0);
			JQE.A(this.smsTextsButton, this.SmsTextsButton_Click);
			CQE.A(this, new SizeF(EOE.bpm(5848), EOE.bpm(5852)));
			BQE.A(this, (AutoScaleMode)EOE.A(5856));
			AQE.A(this, EOE.A(5860) != 0);
			ZPE.A(this, (AutoSizeMode)EOE.A(5864));
			YPE.A(this, this.cancelButton);
			XPE.A(this, new Size(EOE.A(5868), EOE.A(5872)));
			UPE.A(VPE.A(this), this.logoPictureBox);
			UPE.A(VPE.A(this), this.infoLabel);
			UPE.A(VPE.A(this), this.resetButton);
			UPE.A(VPE.A(this), this.cancelButton);
			UPE.A(VPE.A(this), this.okButton);
			UPE.A(VPE.A(this), this.statusLabel);
			UPE.A(VPE.A(this), this.accountButton);
			UPE.A(VPE.A(this), this.descriptionLabel);
			UPE.A(VPE.A(this), this.smsTextsButton);
			UPE.A(VPE.A(this), this.websiteButton);
			UPE.A(VPE.A(this), this.headerLabel);
			UPE.A(VPE.A(this), this.defaultSmsCheckBox);
			UPE.A(VPE.A(this), this.enableSmsCheckBox);
			TPE.A(this, (FormBorderStyle)EOE.A(5876));
			RPE.A(this, (Icon)SPE.A(resources, DOE.A(1146)));
			QPE.A(this, EOE.A(5880) != 0);
			PPE.A(this, EOE.A(5884) != 0);
			OPE.A(this, DOE.A(10625));
			NPE.A(this, (FormStartPosition)EOE.A(5888));
			POE.A(this, DOE.A(10625));
			MPE.A(this.logoPictureBox);
			MPE.A(this.errorProvider);
			LPE.A(this, EOE.A(5892) != 0);
			KPE.A(this);
		}
	}
}
