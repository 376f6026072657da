/*
 * A modal license dialog with a fixed details column on the left and four content panels (status,
 * license entry, success, request) that share the right-hand area. Load sizes the form, builds the
 * panel array and opens the status or entry panel depending on the mode. Every switch goes through
 * ShowPanel, which rebuilds the details rows and refreshes the target panel from the current
 * license object. Apply imports the entered text into a fresh license of the same runtime type and
 * swaps it in only when its status is zero. Closing the form by any route except Cancel reports
 * OK.
 */
namespace DalreTor.Outlook
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using A;

	internal partial class YKE : Form
	{
	  /// <summary>
	  /// Caption and product name used in every panel text; it is read at Load and on each panel
	  /// switch, so set it before showing the form.
	  /// </summary>
	  private string title;
	  /// <summary>
	  /// Chosen in Load: Status opens the status panel, any other value opens the license entry
	  /// panel.
	  /// </summary>
	  private ZKE mode;
	  /// <summary>
	  /// Controls whether the license entry panel offers the request button.
	  /// </summary>
	  private bool showRequest;

	  /// <summary>
	  /// File handed to the shell by the info/help button.
	  /// </summary>
	  private string exeName;

	  /// <summary>
	  /// When true, expiry is not treated as an error on the status panel and an expiry row is
	  /// added to the details column.
	  /// </summary>
	  internal bool allowExpiry;

	  /// <summary>
	  /// Replaced by the newly imported license after a successful Apply, so callers reading it
	  /// afterwards get the new one.
	  /// </summary>
	  internal QJE license;

	  //
	  // Panels in form.
	  //
	  private Panel[] panels;

	  /// <summary>
	  /// Set only by the Cancel button; the Closing handler checks it to decide whether to report
	  /// OK.
	  /// </summary>
	  private bool cancelled;

	  //
	  // Initializes form and values.
	  //
	  internal YKE()
	  {
	    // Defaults that apply unless the caller sets the matching properties before the form is
	    // shown.
	    mode = ZKE.Status;
	    showRequest = false;
	    exeName = "DalreTorCrypto.exe";
	    allowExpiry = false;
	    cancelled = false;
	    InitializeComponent();
	  }

	  //
	  // Returns new form.
	  //
	  public YKE(QJE license) : this()
	  {
	    // Must be non-null before Load, because every panel update and the details column read
	    // from it.
	    this.license = license;
	  }

	  public string Title
	  {
	    get { return title; }
	    set { title = value; }
	  }

	  public ZKE Mode
	  {
	    get { return mode; }
	    set { mode = value; }
	  }

	  public bool ShowRequest
	  {
	    get { return showRequest; }
	    set { showRequest = value; }
	  }

	  public string ExeName
	  {
	    get { return exeName; }
	    set { exeName = value; }
	  }

	  public bool AllowExpiry
	  {
	    get { return allowExpiry; }
	    set { allowExpiry = value; }
	  }

	  private void btnEnterLicense_Click(object sender, EventArgs e)
	  {
	    this.ShowPanel(licensePanel);
	  }

	  //
	  // Switch visibility of panels.
	  //
	  private void ShowPanel(Panel panel)
	  {
	    UpdateDetails();

	    // The array is built in YKE_Load, so ShowPanel must not be called before the form has
	    // loaded.
	    Panel[] allPanels = this.panels;
	    for (int i = 0; i < allPanels.Length; i++)
	    {
	      Panel other = allPanels[i];
	      //
	      // Hide all panels.
	      //
	      other.Visible = false;
	      // Hidden panels are undocked so they take no part in layout; only the panel shown below
	      // fills the space beside the left-docked details column.
	      other.Dock = DockStyle.None;
	    }

	    if (panel == statusPanel)
	    {
	      UpdateStatusPanel();
	    }
	    else if (panel == licensePanel)
	    {
	      UpdateLicensePanel();
	    }
	    else if (panel == successPanel)
	    {
	      UpdateSuccessPanel();
	    }
	    else if (panel == requestPanel)
	    {
	      UpdateRequestPanel();
	    }

	    //
	    // Show selected panel.
	    //
	    panel.Visible = true;
	    // Fill lets the visible panel take the whole area to the right of the details column.
	    panel.Dock = DockStyle.Fill;
	    this.PerformLayout();
	  }

	  private void UpdateRequestPanel()
	  {
	    this.textRequest.Text = this.license.CreateRequest();
	  }

	  private void UpdateStatusPanel()
	  {
	    this.labelTitle.Text = "License information for " + this.title + ".";
	    this.labelInfo.Text = "The features of " + this.title + " depend on the license installed on this computer.";
	    this.labelHint.Text = "To use " + this.title + ", enter the license you have received.";
	    this.labelContact.Text = "Questions about " + this.title + "? Please contact your administrator.";
	    // The error branch runs if the license is not valid, reports errors or is past its expiry
	    // date.
	    if (!this.license.IsValid() || this.license.HasErrors() || DateTime.Now > this.license.ExpiryDate)
	    {
	      OJE ignored = OJE.None;
	      if (this.allowExpiry)
	      {
	        ignored = ignored | OJE.Expired;
	      }

	      // Status is treated as a set of flags; with allowExpiry, Expired is masked out, so a
	      // license whose only flag is Expired gets the generic message instead of the status
	      // dump.
	      if ((this.license.Status & ~ignored) != 0)
	      {
	        //
	        // License has an error.
	        //
	        this.labelStatus.Text = "The installed license is not valid. Status: " + this.license.Status;
	      }
	      else
	      {
	        this.labelStatus.Text = "The installed license has expired or could not be verified.";
	      }

	      this.labelStatus.ForeColor = Color.Red;
	      // With the license unusable, OK is disabled so the user can only enter a license, open
	      // help or cancel.
	      this.btnOK.Enabled = false;
	      return;
	    }
	    this.labelStatus.Text = "The license for " + this.title + " is valid.";
	  }

	  private void UpdateLicensePanel()
	  {
	    this.labelLicense.Text = "Enter the license for " + this.title + ":";
	    this.labelError.Visible = false;
	    // The error label is hidden each time the panel opens so an old message from a previous
	    // Apply does not linger.
	    this.btnRequest.Visible = this.showRequest;
	  }

	  private void UpdateSuccessPanel()
	  {
	    this.labelSuccess.Text = "The license for " + this.title + " has been installed.";
	    // The details label appears only when the license names a licensee; otherwise it is
	    // hidden.
	    if (!IsNullOrEmpty(this.license.Licensee))
	    {
	      this.labelDetails.Text = "Licensed to: " + this.license.Licensee;
	      this.labelDetails.Visible = true;
	      return;
	    }
	    this.labelDetails.Visible = false;
	  }

	  private void UpdateDetails()
	  {
	    // The column is hidden when there is no license text, or when the license has no limits
	    // and no expiry row would be shown.
	    if (this.license.LicenseText == null || this.license.LicenseText == string.Empty || !this.license.HasLimits() && (!this.allowExpiry || !this.license.HasExpiry))
	    {
	      this.detailsPanel.Visible = false;
	      return;
	    }
	    this.detailsPanel.Visible = true;
	    // Rows are rebuilt from scratch on every panel switch, so old rows are removed first.
	    this.detailsPanel.Controls.Clear();
	    int available;
	    string text;
	    ProgressControl row;
	    if (this.allowExpiry)
	    {
	      if (this.license.HasExpiry)
	      {
	        // Counts whole calendar days; expiry on the 10th viewed on the 7th gives 3, and a past
	        // date is clamped to 0.
	        int daysLeft = (this.license.ExpiryDate.Date - DateTime.Now.Date).Days;
	        if (daysLeft < 0)
	        {
	          daysLeft = 0;
	        }

	        text = string.Format("Valid until {0} ({1} days left)", this.license.ExpiryDate.ToString("d"), daysLeft);
	        // The row's total is the span from issue date to expiry date in days.
	        int totalDays = (this.license.ExpiryDate.Date - this.license.IssueDate.Date).Days;
	        if (totalDays < 1)
	        {
	          // At least one day, so the row always gets a positive total. A licence of 365 days with
	          // 90 left gives a row of 90 of 365.
	          totalDays = 1;
	        }

	        row = new ProgressControl(text, daysLeft, totalDays);
	        this.detailsPanel.Controls.Add(row);
	        row.Dock = DockStyle.Top;
	      }
	    }

	    if (this.license.LimitUsers)
	    {
	      available = this.license.MaxUsers - this.license.UsedUsers;
	      // An over-used count is clamped to 0 so the row never shows a negative figure.
	      if (available < 0)
	      {
	        available = 0;
	      }
	      else
	      {
	        available += 1;
	      }

	      text = string.Format("{0} of {1} user licenses available", available, this.license.MaxUsers);
	      row = new ProgressControl(text, available, this.license.MaxUsers);
	      this.detailsPanel.Controls.Add(row);
	      row.Dock = DockStyle.Top;
	    }

	    if (this.license.LimitMailboxes)
	    {
	      available = this.license.MaxMailboxes - this.license.UsedMailboxes;
	      if (available < 0)
	      {
	        available = 0;
	      }
	      else if (available < this.license.MaxMailboxes)
	      {
	        available += 1;
	      }

	      text = string.Format("{0} of {1} mailbox licenses available", available, this.license.MaxMailboxes);
	      row = new ProgressControl(text, available, this.license.MaxMailboxes);
	      this.detailsPanel.Controls.Add(row);
	      row.Dock = DockStyle.Top;
	    }

	    if (this.license.LimitDomains)
	    {
	      available = this.license.MaxDomains - this.license.UsedDomains;
	      if (available < 0)
	      {
	        available = 0;
	      }
	      else if (available < this.license.MaxDomains)
	      {
	        available += 1;
	      }

	      text = string.Format("{0} of {1} domain licenses available", available, this.license.MaxDomains);
	      row = new ProgressControl(text, available, this.license.MaxDomains);
	      this.detailsPanel.Controls.Add(row);
	      row.Dock = DockStyle.Top;
	    }
	  }

	  //
	  // Resize form and switch to correct panel.
	  //
	  private void YKE_Load(object sender, EventArgs e)
	  {
	    //
	    // Based on panel size.
	    //
	    this.ClientSize = new Size(this.detailsPanel.Width + this.statusPanel.Width, this.statusPanel.Height);
	    // The form cannot be shrunk below the size computed from the panels.
	    this.MinimumSize = this.Size;
	    //
	    // Create panel array.
	    //
	    this.panels = new Panel[]
	    {
	      this.licensePanel,
	      this.statusPanel,
	      this.successPanel,
	      this.requestPanel
	    };
	    this.Text = this.title;
	    if (this.mode == ZKE.Status)
	    {
	      this.ShowPanel(statusPanel);
	      return;
	    }
	    this.ShowPanel(licensePanel);
	  }

	  private void btnBrowse_Click(object sender, EventArgs e)
	  {
	    //
	    // Show open file dialog.
	    //
	    OpenFileDialog openFileDialog = new OpenFileDialog();
	    // The filter lists .lic files first, with a fallback showing all files.
	    openFileDialog.Filter = "License files (*.lic)|*.lic|All files (*.*)|*.*";
	    if (openFileDialog.ShowDialog(this) == DialogResult.OK)
	    {
	      //
	      // Read file as text.
	      //
	      StreamReader reader = new StreamReader(openFileDialog.OpenFile());
	      // The reader is disposed even if reading the file throws.
	      try
	      {
	        this.textLicense.Text = reader.ReadToEnd();
	      }
	      finally
	      {
	        if (reader != null)
	        {
	          reader.Dispose();
	        }
	      }
	    }
	  }

	  //
	  // Take the license text from the clipboard.
	  //
	  private void btnPaste_Click(object sender, EventArgs e)
	  {
	    IDataObject dataObject = Clipboard.GetDataObject();
	    // The clipboard text is requested with conversion allowed; if the result is not a string,
	    // the box ends up empty.
	    this.textLicense.Text = dataObject.GetData(DataFormats.Text, true) as string;
	  }

	  private void btnApply_Click(object sender, EventArgs e)
	  {
	    try
	    {
	      // Empty input stops here with a message and no import attempt.
	      if (IsNullOrEmpty(this.textLicense.Text))
	      {
	        //
	        // Can't add empty text.
	        //
	        this.labelError.Text = "Please enter or load a license first.";
	        this.labelError.Visible = true;
	        return;
	      }

	      if (!IsNullOrEmpty(this.textLicense.Text))
	      {
	        this.labelError.Text = "Checking the license...";
	        // Lets the "Checking" message paint before the import, which blocks the UI thread.
	        Application.DoEvents();
	        //
	        // Copy the current license values to a new license.
	        //
	        QJE newLicense = Activator.CreateInstance(this.license.GetType()) as QJE;
	        newLicense.LicenseText = this.license.LicenseText;
	        newLicense.UsedMailboxes = this.license.UsedMailboxes;
	        newLicense.ExpiryDate = this.license.ExpiryDate;
	        newLicense.IssueDate = this.license.IssueDate;
	        newLicense.Product = this.license.Product;
	        newLicense.MaxMailboxes = this.license.MaxMailboxes;
	        newLicense.UsedUsers = this.license.UsedUsers;
	        //
	        // Verify the entered license.
	        //
	        PJE result = newLicense.Import(this.textLicense.Text, string.Empty);
	        if (result == PJE.NotValid)
	        {
	          this.labelError.Text = "The license could not be read.";
	          this.labelError.Visible = true;
	          return;
	        }

	        if (result == PJE.Valid)
	        {
	          newLicense.LicenseText = this.textLicense.Text;
	        }

	        // A zero status means no flags are set; the old license is released and replaced
	        // before the success panel is shown.
	        if (newLicense.Status == 0)
	        {
	          this.license.Release();
	          this.license = newLicense;
	        }

	        if (newLicense.Status != 0)
	        {
	          string text = "Status: " + newLicense.Status.ToString();
	          // The status is always shown, with the message of the matching exception appended
	          // when GetError returns one.
	          Exception error = newLicense.GetError(newLicense.Status);
	          if (error != null)
	          {
	            text = text + " - " + error.Message;
	          }

	          this.labelError.Text = "The license is not valid. " + text;
	          this.labelError.Visible = true;
	        }
	        else
	        {
	          this.ShowPanel(successPanel);
	        }
	      }
	    }
	    catch (Exception ex)
	    {
	      // Any exception from import or copying is shown as its type name and message instead of
	      // closing the dialog.
	      this.labelError.Text = ex.GetType().Name + ": " + ex.Message;
	      this.labelError.Visible = true;
	    }
	  }

	  //
	  // Show other panel.
	  //
	  private void btnBack_Click(object sender, EventArgs e)
	  {
	    this.ShowPanel(statusPanel);
	  }

	  private void btnClose_Click(object sender, EventArgs e)
	  {
	    this.Close();
	  }

	  private void btnCancel_Click(object sender, EventArgs e)
	  {
	    cancelled = true;
	    this.Close();
	  }

	  private void btnWebsite_Click(object sender, EventArgs e)
	  {
	    try
	    {
	      // A failure to launch the file is ignored so the dialog stays open.
	      StartProcess(this.exeName);
	    }
	    catch
	    {
	    }
	  }

	  private void YKE_Closing(object sender, CancelEventArgs e)
	  {
	    if (!cancelled)
	    {
	      // Closing by Close, the window button or OK all report OK; only Cancel leaves the result
	      // untouched.
	      this.DialogResult = DialogResult.OK;
	    }
	  }

	  private void btnRequest_Click(object sender, EventArgs e)
	  {
	    this.ShowPanel(requestPanel);
	  }

	  private void btnCopy_Click(object sender, EventArgs e)
	  {
	    // Puts the request text on the clipboard as plain text.
	    DataObject dataObject = new DataObject(DataFormats.Text, this.textRequest.Text);
	    Clipboard.SetDataObject(dataObject);
	  }

	  private void btnRequestBack_Click(object sender, EventArgs e)
	  {
	    this.ShowPanel(licensePanel);
	  }

	  //
	  // Returns true if the array contains no data.
	  //
	  internal static bool IsNullOrEmpty(Array array)
	  {
	    // A null array counts as empty, as does one of length zero.
	    if (array != null)
	    {
	      return array.Length == 0;
	    }
	    return true;
	  }

	  //
	  // Returns true if the string contains no data.
	  //
	  internal static bool IsNullOrEmpty(string value)
	  {
	    if (value != null)
	    {
	      return value.Length == 0;
	    }
	    return true;
	  }

	  internal static void StartProcess(string fileName)
	  {
	    ProcessStartInfo processStartInfo = new ProcessStartInfo(fileName, string.Empty);
	    // Shell execution lets the system resolve the file through the path or its associated
	    // program.
	    processStartInfo.UseShellExecute = true;
	    processStartInfo.Verb = "open";
	    processStartInfo.WindowStyle = ProcessWindowStyle.Normal;
	    Process.Start(processStartInfo);
	  }
	}
}
