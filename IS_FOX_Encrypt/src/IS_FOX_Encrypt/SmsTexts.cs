/*
 * Edits the SMS text options held on HBF.A of the configuration passed to the constructor. These
 * are a custom-texts flag, a format chosen from a three-entry list, and a primary and a secondary
 * text. The constructor stores the configuration, builds the controls, fills the list, applies
 * values to the labels and buttons, and then loads the stored values. The checkbox decides whether
 * the list, both text boxes and both preview buttons are enabled. The previews build a message
 * from the current, unsaved inputs, and only OK writes back to the configuration.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using A;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using ElreBex.PolicyManager.Logic.GlobalShared.Constants.Enums;

namespace IS_FOX_Encrypt
{
	/// <summary>
	/// Edits the SMS texts on the configuration object passed in. Values are written to it only on
	/// OK, and the reference is never replaced.
	/// </summary>
	public class SmsTexts : Form
	{
		private readonly ConfigurationClassOutlook configuration;

		private IContainer components;

		private CheckBox customTextsCheckBox;

		private Label descriptionLabel;

		private Label formatLabel;

		private ComboBox formatComboBox;

		private Label primaryTextLabel;

		private TextBox primaryTextBox;

		private Label secondaryTextLabel;

		private TextBox secondaryTextBox;

		private Button okButton;

		private Button cancelButton;

		private Button firstPreviewButton;

		private Button secondPreviewButton;

		public SmsTexts(ConfigurationClassOutlook config)
		{
			// Stored before Initialize, which reads it through LoadSettings.
			this.configuration = config;
			this.InitializeComponent();
			this.Initialize();
		}

		private void Initialize()
		{
			// The format list needs its entries before LoadSettings applies the stored format to
			// it.
			this.FillTexts();
			this.LoadSettings();
		}

		private void LoadSettings()
		{
			ARE.A(this.customTextsCheckBox, AIF.A(HBF.A(this.configuration)));
			// Called directly so the enabled state matches the loaded value even when no
			// CheckedChanged event fires. The handler ignores both arguments, so null is fine.
			this.CustomTextsCheckBox_CheckedChanged(null, null);
			// The format is applied as the enum's int value and read back with the same cast, so
			// the entries added in FillTexts must follow the enum's order.
			GFF.A(this.formatComboBox, (int)ZHF.A(HBF.A(this.configuration)));
			// The texts are loaded even when custom texts are off, so they appear in the disabled
			// boxes instead of being blank.
			POE.A(this.primaryTextBox, YHF.A(HBF.A(this.configuration)));
			POE.A(this.secondaryTextBox, XHF.A(HBF.A(this.configuration)));
		}

		private void FillTexts()
		{
			// The list is cleared before the three entries are added, so running FillTexts again
			// still leaves exactly three entries.
			NIF.A(KIF.A(this.formatComboBox));
			IIF.A(KIF.A(this.formatComboBox), MIF.A());
			IIF.A(KIF.A(this.formatComboBox), LIF.A());
			IIF.A(KIF.A(this.formatComboBox), JIF.A());
			POE.A(this, HIF.A());
			POE.A(this.descriptionLabel, GIF.A());
			POE.A(this.formatLabel, FIF.A());
			POE.A(this.primaryTextLabel, EIF.A());
			POE.A(this.secondaryTextLabel, DIF.A());
			POE.A(this.okButton, CIF.A());
			POE.A(this.cancelButton, BIF.A());
		}

		private void CustomTextsCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.SetControlsEnabled(OSE.A(this.customTextsCheckBox));
		}

		private void SetControlsEnabled(bool enabled)
		{
			// The checkbox and the OK and Cancel buttons stay enabled, so the option can always be
			// switched back or the dialog closed.
			XUE.A(this.formatComboBox, enabled);
			XUE.A(this.secondaryTextBox, enabled);
			XUE.A(this.primaryTextBox, enabled);
			XUE.A(this.firstPreviewButton, enabled);
			XUE.A(this.secondPreviewButton, enabled);
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			// All four values are written even when custom texts are off, so the entered texts are
			// kept.
			SIF.A(HBF.A(this.configuration), OSE.A(this.customTextsCheckBox));
			QIF.A(HBF.A(this.configuration), (SmsTextFormatName)RIF.A(this.formatComboBox));
			// The texts go in just as typed, with no check, so an empty text box is stored as an
			// empty value.
			PIF.A(HBF.A(this.configuration), WUE.A(this.primaryTextBox));
			OIF.A(HBF.A(this.configuration), WUE.A(this.secondaryTextBox));
			DPE.A(this);
		}

		private void FirstPreviewButton_Click(object sender, EventArgs e)
		{
			// Both preview buttons share BuildPreviewText and differ only in the flag they pass
			// from EOE.A, which selects the primary or the secondary text.
			DialogResult result = TIF.A(this.BuildPreviewText(EOE.A(5896) != 0), UIF.A(), (MessageBoxButtons)EOE.A(5900));
		}

		private string BuildPreviewText(bool primary)
		{
			// Only the shop format has no leading part. The website format has its own, and every
			// other format gets the default one. The primary and secondary texts each get their
			// own trailing part in all formats.
			switch ((SmsTextFormatName)RIF.A(this.formatComboBox))
			{
				case SmsTextFormatName.ShortUrlCompanyWebsite:
					// For example, with the website format and primary true, the result is NRE.A
					// of the website leading part and NRE.A of the primary text with its own
					// trailing part.
					return NRE.A(DOE.A(10717), primary ? NRE.A(WUE.A(this.primaryTextBox), DOE.A(10694)) : NRE.A(WUE.A(this.secondaryTextBox), DOE.A(10671)));
				case SmsTextFormatName.ShortUrlCompanyShop:
					if (!primary)
					{
						return NRE.A(WUE.A(this.secondaryTextBox), DOE.A(10671));
					}
					return NRE.A(WUE.A(this.primaryTextBox), DOE.A(10694));
			}
			// Any format value other than the two named cases reaches this line.
			return NRE.A(DOE.A(10648), primary ? NRE.A(WUE.A(this.primaryTextBox), DOE.A(10694)) : NRE.A(WUE.A(this.secondaryTextBox), DOE.A(10671)));
		}

		private void SecondPreviewButton_Click(object sender, EventArgs e)
		{
			DialogResult result = TIF.A(this.BuildPreviewText(EOE.A(5904) != 0), UIF.A(), (MessageBoxButtons)EOE.A(5908));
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
		/// No components container is created here, unlike in SmsSettings. So components stays null
		/// and Dispose skips releasing it. The cancel button gets a DialogResult from EOE.A but no
		/// click handler, so pressing it never writes to the configuration. Only the checkbox gets
		/// a change handler, through AWE.A.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = WQE.A(XQE.A(typeof(SmsTexts).TypeHandle));
			this.customTextsCheckBox = OTE.A();
			this.descriptionLabel = TQE.A();
			this.formatLabel = TQE.A();
			this.formatComboBox = UFF.A();
			this.primaryTextLabel = TQE.A();
			this.primaryTextBox = BWE.A();
			this.secondaryTextLabel = TQE.A();
			this.secondaryTextBox = BWE.A();
			this.okButton = UQE.A();
			this.cancelButton = UQE.A();
			this.firstPreviewButton = UQE.A();
			this.secondPreviewButton = UQE.A();
			RQE.A(this);
			AQE.A(this.customTextsCheckBox, EOE.A(5912) != 0);
			GQE.A(this.customTextsCheckBox, new Point(EOE.A(5916), EOE.A(5920)));
			OPE.B(this.customTextsCheckBox, DOE.A(10754));
			FQE.A(this.customTextsCheckBox, new Size(EOE.A(5924), EOE.A(5928)));
			EQE.A(this.customTextsCheckBox, EOE.A(5932));
			KQE.A(this.customTextsCheckBox, EOE.A(5936) != 0);
			AWE.A(this.customTextsCheckBox, this.CustomTextsCheckBox_CheckedChanged);
			AQE.A(this.descriptionLabel, EOE.A(5940) != 0);
			GQE.A(this.descriptionLabel, new Point(EOE.A(5944), EOE.A(5948)));
			OPE.B(this.descriptionLabel, DOE.A(10805));
			FQE.A(this.descriptionLabel, new Size(EOE.A(5952), EOE.A(5956)));
			EQE.A(this.descriptionLabel, EOE.A(5960));
			POE.A(this.descriptionLabel, DOE.A(10848));
			AQE.A(this.formatLabel, EOE.A(5964) != 0);
			GQE.A(this.formatLabel, new Point(EOE.A(5968), EOE.A(5972)));
			OPE.B(this.formatLabel, DOE.A(10897));
			FQE.A(this.formatLabel, new Size(EOE.A(5976), EOE.A(5980)));
			EQE.A(this.formatLabel, EOE.A(5984));
			POE.A(this.formatLabel, DOE.A(10922));
			SFF.A(this.formatComboBox, (ComboBoxStyle)EOE.A(5988));
			RFF.A(this.formatComboBox, EOE.A(5992) != 0);
			GQE.A(this.formatComboBox, new Point(EOE.A(5996), EOE.A(6000)));
			OPE.B(this.formatComboBox, DOE.A(10939));
			FQE.A(this.formatComboBox, new Size(EOE.A(6004), EOE.A(6008)));
			EQE.A(this.formatComboBox, EOE.A(6012));
			AQE.A(this.primaryTextLabel, EOE.A(6016) != 0);
			GQE.A(this.primaryTextLabel, new Point(EOE.A(6020), EOE.A(6024)));
			OPE.B(this.primaryTextLabel, DOE.A(10966));
			FQE.A(this.primaryTextLabel, new Size(EOE.A(6028), EOE.A(6032)));
			EQE.A(this.primaryTextLabel, EOE.A(6036));
			POE.A(this.primaryTextLabel, DOE.A(10989));
			GQE.A(this.primaryTextBox, new Point(EOE.A(6040), EOE.A(6044)));
			VIF.A(this.primaryTextBox, EOE.A(6048));
			UXE.A(this.primaryTextBox, EOE.A(6052) != 0);
			OPE.B(this.primaryTextBox, DOE.A(11026));
			FQE.A(this.primaryTextBox, new Size(EOE.A(6056), EOE.A(6060)));
			EQE.A(this.primaryTextBox, EOE.A(6064));
			POE.A(this.primaryTextBox, DOE.A(11049));
			AQE.A(this.secondaryTextLabel, EOE.A(6068) != 0);
			GQE.A(this.secondaryTextLabel, new Point(EOE.A(6072), EOE.A(6076)));
			OPE.B(this.secondaryTextLabel, DOE.A(11187));
			FQE.A(this.secondaryTextLabel, new Size(EOE.A(6080), EOE.A(6084)));
			EQE.A(this.secondaryTextLabel, EOE.A(6088));
			POE.A(this.secondaryTextLabel, DOE.A(11210));
			GQE.A(this.secondaryTextBox, new Point(EOE.A(6092), EOE.A(6096)));
			VIF.A(this.secondaryTextBox, EOE.A(6100));
			UXE.A(this.secondaryTextBox, EOE.A(6104) != 0);
			OPE.B(this.secondaryTextBox, DOE.A(11249));
			FQE.A(this.secondaryTextBox, new Size(EOE.A(6108), EOE.A(6112)));
			EQE.A(this.secondaryTextBox, EOE.A(6116));
			POE.A(this.secondaryTextBox, DOE.A(11272));
			GQE.A(this.okButton, new Point(EOE.A(6120), EOE.A(6124)));
			OPE.B(this.okButton, DOE.A(349));
			FQE.A(this.okButton, new Size(EOE.A(6128), EOE.A(6132)));
			EQE.A(this.okButton, EOE.A(6136));
			POE.A(this.okButton, DOE.A(11373));
			KQE.A(this.okButton, EOE.A(6140) != 0);
			JQE.A(this.okButton, this.OkButton_Click);
			NQE.A(this.cancelButton, (DialogResult)EOE.A(6144));
			GQE.A(this.cancelButton, new Point(EOE.A(6148), EOE.A(6152)));
			MQE.A(this.cancelButton, new Padding(EOE.A(6156), EOE.A(6160), EOE.A(6164), EOE.A(6168)));
			OPE.B(this.cancelButton, DOE.A(2473));
			FQE.A(this.cancelButton, new Size(EOE.A(6172), EOE.A(6176)));
			EQE.A(this.cancelButton, EOE.A(6180));
			POE.A(this.cancelButton, DOE.A(11380));
			KQE.A(this.cancelButton, EOE.A(6184) != 0);
			GQE.A(this.firstPreviewButton, new Point(EOE.A(6188), EOE.A(6192)));
			OPE.B(this.firstPreviewButton, DOE.A(11401));
			FQE.A(this.firstPreviewButton, new Size(EOE.A(6196), EOE.A(6200)));
			EQE.A(this.firstPreviewButton, EOE.A(6204));
			POE.A(this.firstPreviewButton, DOE.A(11440));
			KQE.A(this.firstPreviewButton, EOE.A(6208) != 0);
			JQE.A(this.firstPreviewButton, this.FirstPreviewButton_Click);
			GQE.A(this.secondPreviewButton, new Point(EOE.A(6212), EOE.A(6216)));
			MQE.A(this.secondPreviewButton, new Padding(EOE.A(6220), EOE.A(6224), EOE.A(6228), EOE.A(6232)));
			OPE.B(this.secondPreviewButton, DOE.A(11447));
			FQE.A(this.secondPreviewButton, new Size(EOE.A(6236), EOE.A(6240)));
			EQE.A(this.secondPreviewButton, EOE.A(6244));
			POE.A(this.secondPreviewButton, DOE.A(11440));
			KQE.A(this.secondPreviewButton, EOE.A(6248) != 0);
			JQE.A(this.secondPreviewButton, this.SecondPreviewButton_Click);
			DQE.A(this, this.okButton);
			CQE.A(this, new SizeF(EOE.bpm(6252), EOE.bpm(6256)));
			BQE.A(this, (AutoScaleMode)EOE.A(6260));
			AQE.A(this, EOE.A(6264) != 0);
			ZPE.A(this, (AutoSizeMode)EOE.A(6268));
			YPE.A(this, this.cancelButton);
			XPE.A(this, new Size(EOE.A(6272), EOE.A(6276)));
			WPE.A(this, EOE.A(6280) != 0);
			UPE.A(VPE.A(this), this.secondPreviewButton);
			UPE.A(VPE.A(this), this.firstPreviewButton);
			UPE.A(VPE.A(this), this.cancelButton);
			UPE.A(VPE.A(this), this.okButton);
			UPE.A(VPE.A(this), this.secondaryTextBox);
			UPE.A(VPE.A(this), this.primaryTextBox);
			UPE.A(VPE.A(this), this.secondaryTextLabel);
			UPE.A(VPE.A(this), this.formatComboBox);
			UPE.A(VPE.A(this), this.primaryTextLabel);
			UPE.A(VPE.A(this), this.formatLabel);
			UPE.A(VPE.A(this), this.descriptionLabel);
			UPE.A(VPE.A(this), this.customTextsCheckBox);
			TPE.A(this, (FormBorderStyle)EOE.A(6284));
			RPE.A(this, (Icon)SPE.A(resources, DOE.A(1146)));
			OPE.A(this, DOE.A(11486));
			NPE.A(this, (FormStartPosition)EOE.A(6288));
			POE.A(this, DOE.A(11486));
			LPE.A(this, EOE.A(6292) != 0);
			KPE.A(this);
		}
	}
}
