namespace A
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using IS_FOX_Encrypt;

    /// <summary>
    /// Carries no data: its constructor takes a string and discards it, so any argument given where
    /// the attribute is applied is lost.
    /// </summary>
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {

        }
    }

    internal class NIE : Form
    {
        /// <summary>
        /// Read only by BuildLicenseInfo, which checks its version type and may cast it to QJE.
        /// </summary>
        private EncryptLicense _activeLicense;
        private readonly ILicenseRepository _licenseRepo;
        private IConfiguration _configRepo;
        private readonly ISmsLicenseRepository _smsRepo;
        /// <summary>
        /// The reference is readonly but the object is not: BtClose_Click assigns its Level, which
        /// changes the instance the caller passed in.
        /// </summary>
        private readonly LoggingLevel _loggingLevel;
        private IContainer components;
        private Button btClose;
        private ToolTip toolTip1;
        private Label lbAddInTitle;
        private PictureBox pictureBox1;
        private CheckBox cbActivation;
        private TableLayoutPanel tlpStoresListStatus;
        private Panel pnStoresListCheckCategories;
        private Panel pnStoresListRefresh;
        private GroupBox gbStoresListStatus;
        private Label lbStoresListMessage;
        private CheckBox cbExpert;
        public NIE(EncryptLicense activeLicense, ILicenseRepository licenseRepo,
            IConfiguration configRepo, ISmsLicenseRepository smsRepo, LoggingLevel loggingLevel)
        {
            this._activeLicense = activeLicense;
            this._licenseRepo = licenseRepo;
            this._configRepo = configRepo;
            this._smsRepo = smsRepo;
            this._loggingLevel = loggingLevel;

            // Controls exist only after this call, so every text assignment below must follow it.
            this.InitializeComponent();

            this.Text = ERE.A();
            this.UpdateInfoLabels();
            this.cbActivation.Text = DRE.A();
            this.gbStoresListStatus.Text = CRE.A();
            // The box starts checked only when the level matches one specific value. BtClose_Click
            // always writes one of two fixed values back, so a level that matches neither can
            // change just by opening and closing the dialog.
            this.cbExpert.Checked = A.BRE.A(this._loggingLevel) == A.EOE.A(984);
            this.cbExpert.Text = ZQE.A();

            this.btClose.Text = A.YQE.A();
            // Pressing Enter triggers btClose, which saves the settings like a click does.
            this.AcceptButton = this.btClose;
        }

        private void UpdateInfoLabels()
        {
            this.lbAddInTitle.Text = JRE.A(YOE.A(DOE.A(1309), this.AssemblyVersion), IRE.A(), this.AssemblyCopyright, IRE.A());
            this.lbStoresListMessage.Text = FRE.A(IRE.A(), GRE.A(HRE.A(this._licenseRepo)));
        }

        private string BuildLicenseInfo()
        {
            string info = string.Empty;
            // Same assignment as in UpdateInfoLabels, so building the info text also refreshes the
            // message label.
            this.lbStoresListMessage.Text = FRE.A(IRE.A(), GRE.A(HRE.A(this._licenseRepo)));
            // The type display takes precedence over the version display. When neither applies,
            // the result stays empty.
            if (this.ShowsLicenseType())
            {
                // The pieces are collected in a fixed-size array and joined once by RRE.A. A slot
                // may hold an empty string, or null when there is no handler.
                string[] parts = new string[EOE.A(316)];
                parts[EOE.A(320)] = info;
                parts[EOE.A(324)] = XRE.A();
                parts[EOE.A(328)] = DOE.A(1364);
                EncryptLicenseTypeHandler typeHandler = WRE.A(this._licenseRepo);
                // A null handler leaves this slot null instead of throwing.
                parts[EOE.A(332)] = typeHandler == null ? null : typeHandler.ToString();
                // Only this part reads the configuration: URE.A on _configRepo picks between the
                // SRE.A and TRE.A texts.
                parts[EOE.A(336)] = this.OmitsActivationState()
                    ? string.Empty
                    : JRE.A(IRE.A(), VRE.A(), DOE.A(1364), URE.A(this._configRepo) ? SRE.A() : TRE.A());
                info = RRE.A(parts);
            }
            else if (this.ShowsLicenseVersion())
            {
                if (PRE.A(this._activeLicense, (LicenseVersionType)EOE.A(340)))
                {
                    // The cast relies on the version check above. An _activeLicense of any other
                    // type would throw InvalidCastException here.
                    QJE license = (QJE)this._activeLicense;
                    // The first figure is MaxMailboxes when QRE.A holds, else UsedMailboxes, and
                    // the second is always MaxMailboxes. With 10 allowed and 3 used, a false QRE.A
                    // gives 3 and 10, and a true one gives 10 and 10.
                    info = JRE.A(info, MRE.A(), DOE.A(1367), KRE.A(LRE.A(), (object)(QRE.A(this._activeLicense) ? license.MaxMailboxes : license.UsedMailboxes), (object)license.MaxMailboxes));
                }
                else if (PRE.A(this._activeLicense, (LicenseVersionType)EOE.A(344)))
                {
                    info = NRE.A(info, ORE.A());
                }
                else
                {
                    // Any other version gets the same DOE.A(1372) text in both figure slots.
                    info = JRE.A(info, MRE.A(), DOE.A(1367), KRE.A(LRE.A(), DOE.A(1372), DOE.A(1372)));
                }
            }
            return info;
        }

        /// <summary>
        /// Each check fetches the type handler from the repository again, so one BuildLicenseInfo
        /// call can ask WRE.A up to three times.
        /// </summary>
        private bool ShowsLicenseType()
        {
            return YRE.A(WRE.A(this._licenseRepo));
        }

        private bool OmitsActivationState()
        {
            return ZRE.A(WRE.A(this._licenseRepo));
        }

        private bool ShowsLicenseVersion()
        {
            return ASE.A(WRE.A(this._licenseRepo));
        }

        #region Public Properties
        /// <summary>
        /// Falls back to the assembly's file name when no title attribute exists or its title is an
        /// empty string.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // GetExecutingAssembly is the add-in assembly, not the mail client.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // CodeBase is a URI string, and only its last segment is kept, without extension,
                // so a code base ending in AddIn.dll yields AddIn.
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // A missing attribute gives an empty string, not null.
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[A.EOE.A(360)]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[A.EOE.A(368)]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[A.EOE.A(376)]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[A.EOE.A(384)]).Company;
            }
        }
        #endregion

        private void NIE_Load(object sender, EventArgs e)
        {

        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            // An unchecked box leaves all three activation settings untouched. Settings are
            // written only from this handler.
            if (this.cbActivation.Checked)
            {
                this._configRepo.AutomaticActivation = A.EOE.A(388) != 0;
                this._configRepo.ClickButtonOnAutomaticActivation = A.EOE.A(392) != 0;
                this._configRepo.AnonymousNew = A.EOE.A(396) != 0;
            }
            this._loggingLevel.Level = (this.cbExpert.Checked ? A.EOE.A(404) : A.EOE.A(400));
        }

        /// <summary>
        /// The null check covers a form whose constructor failed before InitializeComponent
        /// assigned components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    JPE.A(components);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control is created before any is configured, because later calls place controls
        /// into the panels and the table, which needs them to exist. Each control then gets its
        /// position, margin, name, size and tab order. btClose is wired to BtClose_Click, and the
        /// form's load event is wired to NIE_Load, which does nothing. The picture box image and
        /// the form icon are read through the resource manager built from NIE's type handle.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = RTE.A();
            ComponentResourceManager resources = WQE.A(XQE.A(typeof(NIE).TypeHandle));
            btClose = UQE.A();
            toolTip1 = QTE.A(components);
            lbAddInTitle = TQE.A();
            pictureBox1 = VQE.A();
            cbActivation = OTE.A();
            tlpStoresListStatus = PTE.A();
            pnStoresListCheckCategories = NTE.A();
            cbExpert = OTE.A();
            pnStoresListRefresh = NTE.A();
            gbStoresListStatus = MTE.A();
            lbStoresListMessage = TQE.A();
            SQE.A(pictureBox1);
            RQE.B(tlpStoresListStatus);
            RQE.B(pnStoresListCheckCategories);
            RQE.B(pnStoresListRefresh);
            RQE.B(gbStoresListStatus);
            RQE.A(this);
            NQE.A(btClose, (System.Windows.Forms.DialogResult)(A.EOE.A(408)));
            GQE.A(btClose, new System.Drawing.Point(A.EOE.A(412), A.EOE.A(416)));
            MQE.A(btClose, new System.Windows.Forms.Padding(A.EOE.A(420), A.EOE.A(424), A.EOE.A(428), A.EOE.A(432)));
            OPE.B(btClose, A.DOE.A(349));
            FQE.A(btClose, new System.Drawing.Size(A.EOE.A(436), A.EOE.A(440)));
            EQE.A(btClose, A.EOE.A(444));
            POE.A(btClose, A.DOE.A(1377));
            JQE.A(btClose, new EventHandler(this.BtClose_Click));
            GQE.A(lbAddInTitle, new System.Drawing.Point(A.EOE.A(448), A.EOE.A(452)));
            MQE.A(lbAddInTitle, new System.Windows.Forms.Padding(A.EOE.A(456), A.EOE.A(460), A.EOE.A(464), A.EOE.A(468)));
            OPE.B(lbAddInTitle, A.DOE.A(1382));
            VSE.B(lbAddInTitle, new System.Windows.Forms.Padding(A.EOE.A(472), A.EOE.A(476), A.EOE.A(480), A.EOE.A(484)));
            FQE.A(lbAddInTitle, new System.Drawing.Size(A.EOE.A(488), A.EOE.A(492)));
            EQE.A(lbAddInTitle, A.EOE.A(496));
            POE.A(lbAddInTitle, A.DOE.A(1395));
            QQE.A(pictureBox1, (Image)(SPE.A(resources, DOE.A(291))));
            GQE.A(pictureBox1, new System.Drawing.Point(A.EOE.A(500), A.EOE.A(504)));
            MQE.A(pictureBox1, new System.Windows.Forms.Padding(A.EOE.A(508), A.EOE.A(512), A.EOE.A(516), A.EOE.A(520)));
            OPE.B(pictureBox1, A.DOE.A(326));
            FQE.A(pictureBox1, new System.Drawing.Size(A.EOE.A(524), A.EOE.A(528)));
            PQE.A(pictureBox1, A.EOE.A(532));
            OQE.A(pictureBox1, A.EOE.A(536) != 0);
            AQE.A(cbActivation, A.EOE.A(540) != 0);
            GQE.A(cbActivation, new System.Drawing.Point(A.EOE.A(544), A.EOE.A(548)));
            MQE.A(cbActivation, new System.Windows.Forms.Padding(A.EOE.A(552), A.EOE.A(556), A.EOE.A(560), A.EOE.A(564)));
            OPE.B(cbActivation, A.DOE.A(1545));
            FQE.A(cbActivation, new System.Drawing.Size(A.EOE.A(568), A.EOE.A(572)));
            EQE.A(cbActivation, A.EOE.A(576));
            POE.A(cbActivation, A.DOE.A(1588));
            KQE.A(cbActivation, A.EOE.A(580) != 0);
            AQE.A(tlpStoresListStatus, A.EOE.A(584) != 0);
            ATE.A(tlpStoresListStatus, (System.Windows.Forms.AutoSizeMode)(A.EOE.A(588)));
            LTE.A(tlpStoresListStatus, A.EOE.A(592));
            ITE.A(KTE.A(tlpStoresListStatus), JTE.A((System.Windows.Forms.SizeType)(A.EOE.A(596)), EOE.bpm(600)));
            GTE.A(HTE.A(tlpStoresListStatus), pnStoresListCheckCategories, A.EOE.A(604), A.EOE.A(608));
            GTE.A(HTE.A(tlpStoresListStatus), pnStoresListRefresh, A.EOE.A(612), A.EOE.A(616));
            GQE.A(tlpStoresListStatus, new System.Drawing.Point(A.EOE.A(620), A.EOE.A(624)));
            MQE.A(tlpStoresListStatus, new System.Windows.Forms.Padding(A.EOE.A(628), A.EOE.A(632), A.EOE.A(636), A.EOE.A(640)));
            OPE.B(tlpStoresListStatus, A.DOE.A(1675));
            FTE.A(tlpStoresListStatus, A.EOE.A(644));
            BTE.A(DTE.A(tlpStoresListStatus), ETE.A());
            BTE.A(DTE.A(tlpStoresListStatus), CTE.A((System.Windows.Forms.SizeType)(A.EOE.A(648)), EOE.bpm(652)));
            FQE.A(tlpStoresListStatus, new System.Drawing.Size(A.EOE.A(656), A.EOE.A(660)));
            EQE.A(tlpStoresListStatus, A.EOE.A(664));
            AQE.A(pnStoresListCheckCategories, A.EOE.A(668) != 0);
            ATE.A(pnStoresListCheckCategories, (System.Windows.Forms.AutoSizeMode)(A.EOE.A(672)));
            UPE.A(VPE.B(pnStoresListCheckCategories), cbExpert);
            UPE.A(VPE.B(pnStoresListCheckCategories), btClose);
            UPE.A(VPE.B(pnStoresListCheckCategories), cbActivation);
            YSE.A(pnStoresListCheckCategories, (System.Windows.Forms.DockStyle)(A.EOE.A(676)));
            GQE.A(pnStoresListCheckCategories, new System.Drawing.Point(A.EOE.A(680), A.EOE.A(684)));
            MQE.A(pnStoresListCheckCategories, new System.Windows.Forms.Padding(A.EOE.A(688)));
            OPE.B(pnStoresListCheckCategories, A.DOE.A(1710));
            FQE.A(pnStoresListCheckCategories, new System.Drawing.Size(A.EOE.A(692), A.EOE.A(696)));
            EQE.A(pnStoresListCheckCategories, A.EOE.A(700));
            AQE.A(cbExpert, A.EOE.A(704) != 0);
            GQE.A(cbExpert, new System.Drawing.Point(A.EOE.A(708), A.EOE.A(712)));
            MQE.A(cbExpert, new System.Windows.Forms.Padding(A.EOE.A(716), A.EOE.A(720), A.EOE.A(724), A.EOE.A(728)));
            OPE.B(cbExpert, A.DOE.A(1723));
            FQE.A(cbExpert, new System.Drawing.Size(A.EOE.A(732), A.EOE.A(736)));
            EQE.A(cbExpert, A.EOE.A(740));
            POE.A(cbExpert, A.DOE.A(1770));
            KQE.A(cbExpert, A.EOE.A(744) != 0);
            AQE.A(pnStoresListRefresh, A.EOE.A(748) != 0);
            ATE.A(pnStoresListRefresh, (System.Windows.Forms.AutoSizeMode)(A.EOE.A(752)));
            UPE.A(VPE.B(pnStoresListRefresh), gbStoresListStatus);
            YSE.A(pnStoresListRefresh, (System.Windows.Forms.DockStyle)(A.EOE.A(756)));
            GQE.A(pnStoresListRefresh, new System.Drawing.Point(A.EOE.A(760), A.EOE.A(764)));
            MQE.A(pnStoresListRefresh, new System.Windows.Forms.Padding(A.EOE.A(768)));
            OPE.B(pnStoresListRefresh, A.DOE.A(1835));
            FQE.A(pnStoresListRefresh, new System.Drawing.Size(A.EOE.A(772), A.EOE.A(776)));
            EQE.A(pnStoresListRefresh, A.EOE.A(780));
            AQE.A(gbStoresListStatus, A.EOE.A(784) != 0);
            ZSE.A(gbStoresListStatus, (System.Windows.Forms.AutoSizeMode)(A.EOE.A(788)));
            UPE.A(VPE.B(gbStoresListStatus), lbStoresListMessage);
            YSE.A(gbStoresListStatus, (System.Windows.Forms.DockStyle)(A.EOE.A(792)));
            GQE.A(gbStoresListStatus, new System.Drawing.Point(A.EOE.A(796), A.EOE.A(800)));
            MQE.A(gbStoresListStatus, new System.Windows.Forms.Padding(A.EOE.A(804)));
            OPE.B(gbStoresListStatus, A.DOE.A(1848));
            VSE.B(gbStoresListStatus, new System.Windows.Forms.Padding(A.EOE.A(808), A.EOE.A(812), A.EOE.A(816), A.EOE.A(820)));
            FQE.A(gbStoresListStatus, new System.Drawing.Size(A.EOE.A(824), A.EOE.A(828)));
            EQE.A(gbStoresListStatus, A.EOE.A(832));
            XSE.A(gbStoresListStatus, A.EOE.A(836) != 0);
            POE.A(gbStoresListStatus, A.DOE.A(1897));
            AQE.A(lbStoresListMessage, A.EOE.A(840) != 0);
            GQE.A(lbStoresListMessage, new System.Drawing.Point(A.EOE.A(844), EOE.A(848)));
            MQE.A(lbStoresListMessage, new System.Windows.Forms.Padding(A.EOE.A(852), EOE.A(856), EOE.A(860), EOE.A(864)));
            OPE.B(lbStoresListMessage, A.DOE.A(1952));
            FQE.A(lbStoresListMessage, new System.Drawing.Size(A.EOE.A(868), A.EOE.A(872)));
            EQE.A(lbStoresListMessage, A.EOE.A(876));
            POE.A(lbStoresListMessage, A.DOE.A(2007));
            DQE.A(this, btClose);
            CQE.A(this, new System.Drawing.SizeF(EOE.bpm(880), EOE.bpm(884)));
            BQE.A(this, (System.Windows.Forms.AutoScaleMode)(A.EOE.A(888)));
            AQE.A(this, A.EOE.A(892) != 0);
            ZPE.A(this, (System.Windows.Forms.AutoSizeMode)(A.EOE.A(896)));
            YPE.A(this, btClose);
            XPE.A(this, new System.Drawing.Size(A.EOE.A(900), A.EOE.A(904)));
            UPE.A(VPE.A(this), tlpStoresListStatus);
            UPE.A(VPE.A(this), lbAddInTitle);
            UPE.A(VPE.A(this), pictureBox1);
            TPE.A(this, (System.Windows.Forms.FormBorderStyle)(A.EOE.A(908)));
            RPE.A(this, (Icon)(SPE.A(resources, DOE.A(1146))));
            WSE.A(this, new System.Windows.Forms.Padding(A.EOE.A(912), A.EOE.A(916), A.EOE.A(920), A.EOE.A(924)));
            QPE.A(this, A.EOE.A(928) != 0);
            PPE.A(this, A.EOE.A(932) != 0);
            OPE.A(this, A.DOE.A(2020));
            VSE.A(this, new System.Windows.Forms.Padding(A.EOE.A(936), A.EOE.A(940), A.EOE.A(944), A.EOE.A(948)));
            USE.A(this, A.EOE.A(952) != 0);
            TSE.A(this, A.EOE.A(956) != 0);
            NPE.A(this, (System.Windows.Forms.FormStartPosition)(A.EOE.A(960)));
            POE.A(this, A.DOE.A(2037));
            SSE.A(this, new EventHandler(this.NIE_Load));
            MPE.A(pictureBox1);
            LPE.B(tlpStoresListStatus, A.EOE.A(964) != 0);
            KPE.B(tlpStoresListStatus);
            LPE.B(pnStoresListCheckCategories, A.EOE.A(968) != 0);
            KPE.B(pnStoresListCheckCategories);
            LPE.B(pnStoresListRefresh, A.EOE.A(972) != 0);
            KPE.B(pnStoresListRefresh);
            LPE.B(gbStoresListStatus, A.EOE.A(976) != 0);
            KPE.B(gbStoresListStatus);
            LPE.A(this, A.EOE.A(980) != 0);
            KPE.A(this);
        }
    }
}
