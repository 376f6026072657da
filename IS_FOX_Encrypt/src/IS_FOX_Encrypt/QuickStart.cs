/*
 * Shows a quick start dialog whose control and window texts and picture are replaced after the
 * designer layout is built, with the picture chosen by the add-in's language name. A
 * QuickStartPresenter built in the constructor receives this form as its view, together with the
 * configuration, and its result sets the initial check box state. The OK and picture clicks pass
 * the check box state, or the language name and quick start directory, to an object built from the
 * form and the configuration. The two view methods show message boxes when a PDF reader or a help
 * file is missing.
 */
using A;
using ElreBex.Encrypt.Logic.Presenter;
using ElreBex.Encrypt.Logic.Service;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
namespace IS_FOX_Encrypt
{
    public class QuickStart : Form, ElreBex.Encrypt.Logic.Presenter.IQuickStartView
    {
        /// <summary>
        /// The configuration is kept because the click handlers run later and need it again.
        /// </summary>
        private readonly IConfiguration configuration;
        private System.ComponentModel.IContainer components;
        private Label headerLabel;
        private Label textLabel;
        private CheckBox startupCheckBox;
        private Button okButton;
        private PictureBox quickStartPictureBox;

        public QuickStart(IConfiguration configuration)
        {
            this.configuration = configuration;
            // The designer layout must exist before the calls below overwrite the texts of the
            // controls and the form.
            this.InitializeComponent();
            POE.A(this.headerLabel, LGF.A());
            POE.A(this.textLabel, KGF.A());
            POE.A(this.startupCheckBox, JGF.A());
            POE.A(this.okButton, IGF.A());
            POE.A(this, HGF.A());
            // The picture is chosen by the current language name. Any language other than the one
            // tested here gets the second image.
            if (GGF.A(QuickStart.GetLanguageName(), DOE.A(10057)))
            {
                QQE.A(this.quickStartPictureBox, FGF.A());
            }
            else
            {
                QQE.A(this.quickStartPictureBox, EGF.A());
            }
            // The presenter is built only after the controls exist, and the check box state comes
            // from the presenter's result.
            QuickStartPresenter presenter = new QuickStartPresenter(this, this.configuration);
            ARE.A(this.startupCheckBox, (DGF.A(presenter) ? 1 : 0) == EOE.A(5452));
        }

        /// <summary>
        /// The language name is read from the add-in on every call, so the constructor and the
        /// picture click each get the value current at that moment.
        /// </summary>
        private static string GetLanguageName()
        {
            return MGF.A(ACF.A(NGF.A(OGF.A(Globals.ThisAddIn))));
        }

        public void ZeigePdfReaderNichtGefunden()
        {
            SVE.A(QGF.A(), PGF.A(), (MessageBoxButtons)EOE.A(5208), (MessageBoxIcon)EOE.A(5212));
        }

        /// <summary>
        /// The missing file name goes into the message text.
        /// </summary>
        public void ZeigeHilfeDateiNichtGefunden(string quickStartDatei)
        {
            SVE.A(NRE.A(RGF.A(), quickStartDatei), DOE.A(2094), (MessageBoxButtons)EOE.A(5216), (MessageBoxIcon)EOE.A(5220));
        }

        /// <summary>
        /// This handler is attached in InitializeComponent but does nothing.
        /// </summary>
        private void QuickStart_Load(object sender, EventArgs e)
        {
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // The check box state is saved through a presenter built from this form and the
            // configuration, before the last call on the form.
            SGF.A(TGF.A(this, this.configuration), OSE.A(this.startupCheckBox));
            DPE.A(this);
        }

        private void QuickStartPictureBox_Click(object sender, EventArgs e)
        {
            // The help document is located from the current language name and the quick start
            // directory.
            UGF.A(TGF.A(this, this.configuration), QuickStart.GetLanguageName(), QuickStart.GetQuickStartDirectory());
        }

        private static string GetQuickStartDirectory()
        {
            return VBF.A(XBF.A(CSE.A(DSE.A())), WBF.A(DOE.A(7542)));
        }

        /// <summary>
        /// The components container is disposed only when disposing is true and it was created, and
        /// base disposal always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                JPE.A(this.components);
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture image and the texts set here come first; the constructor replaces them
        /// afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = WQE.A(XQE.A(typeof(IS_FOX_Encrypt.QuickStart).TypeHandle));
            this.headerLabel = TQE.A();
            this.textLabel = TQE.A();
            this.startupCheckBox = OTE.A();
            this.okButton = UQE.A();
            this.quickStartPictureBox = VQE.A();
            SQE.A(this.quickStartPictureBox);
            RQE.A(this);
            HQE.A(this.headerLabel, IQE.A(DOE.A(587), EOE.bpm(5224), (FontStyle)EOE.A(5228), (GraphicsUnit)EOE.A(5232), (byte)EOE.A(5236)));
            GQE.A(this.headerLabel, new Point(EOE.A(5240), EOE.A(5244)));
            OPE.B(this.headerLabel, DOE.A(9670));
            FQE.A(this.headerLabel, new Size(EOE.A(5248), EOE.A(5252)));
            EQE.A(this.headerLabel, EOE.A(5256));
            POE.A(this.headerLabel, DOE.A(9695));
            ZXE.A(this.headerLabel, (ContentAlignment)EOE.A(5260));
            HQE.A(this.textLabel, IQE.A(DOE.A(587), EOE.bpm(5264), (FontStyle)EOE.A(5268), (GraphicsUnit)EOE.A(5272), (byte)EOE.A(5276)));
            GQE.A(this.textLabel, new Point(EOE.A(5280), EOE.A(5284)));
            OPE.B(this.textLabel, DOE.A(628));
            FQE.A(this.textLabel, new Size(EOE.A(5288), EOE.A(5292)));
            EQE.A(this.textLabel, EOE.A(5296));
            POE.A(this.textLabel, DOE.A(9742));
            ZXE.A(this.textLabel, (ContentAlignment)EOE.A(5300));
            AQE.A(this.startupCheckBox, (EOE.A(5304) != 0));
            GQE.A(this.startupCheckBox, new Point(EOE.A(5308), EOE.A(5312)));
            OPE.B(this.startupCheckBox, DOE.A(9432));
            FQE.A(this.startupCheckBox, new Size(EOE.A(5316), EOE.A(5320)));
            EQE.A(this.startupCheckBox, EOE.A(5324));
            POE.A(this.startupCheckBox, DOE.A(9874));
            KQE.A(this.startupCheckBox, (EOE.A(5328) != 0));
            GQE.A(this.okButton, new Point(EOE.A(5332), EOE.A(5336)));
            MQE.A(this.okButton, new Padding(EOE.A(5340), EOE.A(5344), EOE.A(5348), EOE.A(5352)));
            OPE.B(this.okButton, DOE.A(9347));
            FQE.A(this.okButton, new Size(EOE.A(5356), EOE.A(5360)));
            EQE.A(this.okButton, EOE.A(5364));
            POE.A(this.okButton, DOE.A(368));
            KQE.A(this.okButton, (EOE.A(5368) != 0));
            JQE.A(this.okButton, new EventHandler(this.OkButton_Click));
            ZGF.A(this.quickStartPictureBox, (ImageLayout)EOE.A(5372));
            YGF.A(this.quickStartPictureBox, (BorderStyle)EOE.A(5376));
            WGF.A(this.quickStartPictureBox, XGF.A());
            QQE.A(this.quickStartPictureBox, (Image)SPE.A(componentResourceManager, DOE.A(9949)));
            GQE.A(this.quickStartPictureBox, new Point(EOE.A(5380), EOE.A(5384)));
            OPE.B(this.quickStartPictureBox, DOE.A(9988));
            FQE.A(this.quickStartPictureBox, new Size(EOE.A(5388), EOE.A(5392)));
            VGF.A(this.quickStartPictureBox, (PictureBoxSizeMode)EOE.A(5396));
            PQE.A(this.quickStartPictureBox, EOE.A(5400));
            OQE.A(this.quickStartPictureBox, (EOE.A(5404) != 0));
            JQE.A(this.quickStartPictureBox, new EventHandler(this.QuickStartPictureBox_Click));
            DQE.A(this, this.okButton);
            CQE.A(this, new SizeF(EOE.bpm(5408), EOE.bpm(5412)));
            BQE.A(this, (AutoScaleMode)EOE.A(5416));
            AQE.A(this, (EOE.A(5420) != 0));
            ZPE.A(this, (AutoSizeMode)EOE.A(5424));
            XPE.A(this, new Size(EOE.A(5428), EOE.A(5432)));
            WPE.A(this, (EOE.A(5436) != 0));
            UPE.A(VPE.A(this), this.okButton);
            UPE.A(VPE.A(this), this.startupCheckBox);
            UPE.A(VPE.A(this), this.quickStartPictureBox);
            UPE.A(VPE.A(this), this.textLabel);
            UPE.A(VPE.A(this), this.headerLabel);
            TPE.A(this, (FormBorderStyle)EOE.A(5440));
            RPE.A(this, (Icon)SPE.A(componentResourceManager, DOE.A(1146)));
            OPE.A(this, DOE.A(10015));
            NPE.A(this, (FormStartPosition)EOE.A(5444));
            POE.A(this, DOE.A(10036));
            SSE.A(this, new EventHandler(this.QuickStart_Load));
            MPE.A(this.quickStartPictureBox);
            LPE.A(this, EOE.A(5448) != 0);
            KPE.A(this);
        }
    }
}
