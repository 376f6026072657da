namespace IS_FOX_Encrypt
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using ElreBex.Encrypt.Logic.Presenter;
    using ElreBex.Encrypt.Logic.Presenter.Interfaces;
    using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
    using ElreBex.Shared.Data.Com;
    using Microsoft.Office.Interop.Outlook;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using Explorer = Microsoft.Office.Interop.Outlook.Explorer;
    using Exception = System.Exception;
    using OutlookApplication = Microsoft.Office.Interop.Outlook.Application;

    [StartupObject(0)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        private int _currentLanguage;
        private IFolderObserver _folderObserver;
        private OutlookApplication _outlookapplication;
        private Microsoft.Office.Tools.CustomTaskPaneCollection _customTaskPaneCollection;

        public int CurrentLanguage
        {
            get { return _currentLanguage; }
            set { _currentLanguage = value; }
        }

        public IFolderObserver FolderObserver
        {
            get { return _folderObserver; }
            set { _folderObserver = value; }
        }

        private void DeleteRecursively()
        {
            try
            {
                var localFolder = LocalStorage.GetLocalFolder();

                if (!Directory.Exists(localFolder))
                {
                    return;
                }

                var dir = new DirectoryInfo(localFolder);

                foreach (var fileInfo in dir.EnumerateFiles())
                {
                    fileInfo.Delete();
                }

                foreach (var subdir in dir.EnumerateDirectories())
                {
                    subdir.Delete(true);
                }
            }
            catch (Exception exc)
            {
                var newMessage = string.Format("", exc.ToString());
                Logger.WriteError(newMessage);
            }
        }

        private void ThisApplicationOnActiveExplorerChange(Explorer activeExplorer)
        {
            MyActiveExplorers.Add(activeExplorer);
        }

        private void HandleAndProcessException(Exception exception, bool showMsgBox)
        {
            Logger.WriteError(exception.ToString());
            if (showMsgBox)
            {
                var result = MessageBox.Show(
                    string.Concat(MessageBoxInformation.StringAtMessage(), exception.Message),
                    "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void ExplorerOnClose(object comObject)
        {
            try
            {
                if (!Globals.StepChainDialog.Visible)
                {
                    return;
                }

                Ribbon.HideStepChainDialog();
            }
            finally
            {
                ComCleanupExtension.ReleaseComObject<object>(comObject);
            }
        }

        private void ThisApplicationOnStartup(object sender, EventArgs e)
        {
            StartupExtension.FinishStartup(this);
        }

        protected override Microsoft.Office.Core.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            Ribbon = RibbonProvider.Create();
            return Ribbon;
        }

        private void AttachApplicationEvents()
        {
            Shutdown += ThisAddInOnShutdown;
            Startup += ThisApplicationOnStartup;
        }


        private string ConfigFilePath()
        {
            return Path.Combine(
                Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                Path.GetFileName(""));
        }

        private string ConfigurationFilePath()
        {
            return Path.ChangeExtension(ConfigFilePath(), "");
        }

        private void Initializedotini()
        {
            try
            {
                var cfg = ConfigurationClassOutlook.ReadConfigOutlook();
            }
            catch
            {
                SaveConfigurationOutlook.WriteCfgOutlook(ApplicationCaption.DefaultConfig(),
                    ApplicationCaption.ConfigFileName(), false);

                var cf = ConfigurationClassOutlook.ReadConfigOutlook();
            }
        }

        #region VSTO generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            _outlookapplication = GetHostItem<OutlookApplication>(typeof(OutlookApplication), "");
            Globals.ThisAddIn = this;

            System.Windows.Forms.Application.EnableVisualStyles();
            InitializeCachedData();
            InitializeControls();
            InitializeComponents();
            InitializeData();
        }


        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            AttachApplicationEvents();
            OnStartup();
        }

        /// <summary>
        /// Required method for data-binding support.
        /// Do not Edit this method with the code editor.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void InitializeDataBindings()
        {
            BeginInitialization();
            BindToData();
            EndInitialization();
        }

        #endregion

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never),
         GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        private void InitializeCachedData()
        {
            if (DataHost == null)
            {
                return;
            }

            if (DataHost.IsCacheInitialized)
            {
                DataHost.FillCachedData(this);
            }
        }

        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"), DebuggerNonUserCode,
         EditorBrowsable(EditorBrowsableState.Never)]
        private void InitializeData()
        {
        }

        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"),
         EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        private void BindToData()
        {
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Advanced)]
        private void StartCaching(string memberName)
        {
            DataHost.StartCaching(this, memberName);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced), DebuggerNonUserCode]
        private void StopCaching(string memberName)
        {
            DataHost.StopCaching(this, memberName);
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Advanced)]
        private bool IsCached(string memberName)
        {
            return DataHost.IsCached(this, memberName);
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode,
         GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        private void BeginInitialization()
        {
            BeginInit();
            _customTaskPaneCollection.BeginInit();
        }

        [EditorBrowsable(EditorBrowsableState.Never),
         GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"), DebuggerNonUserCode]
        private void EndInitialization()
        {
            _customTaskPaneCollection.EndInit();
            EndInit();
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never),
         GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        private void InitializeControls()
        {
            _customTaskPaneCollection = Globals.Factory.CreateCustomTaskPaneCollection(null, null, "", "", this);
        }

        [EditorBrowsable(EditorBrowsableState.Never),
         GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"), DebuggerNonUserCode]
        private void InitializeComponents()
        {
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Advanced)]
        private bool NeedsFill(string memberName)
        {
            return DataHost.NeedsFill(this, memberName);
        }

        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"), DebuggerNonUserCode,
         EditorBrowsable(EditorBrowsableState.Never)]
        protected override void OnShutdown()
        {
            _customTaskPaneCollection.Dispose();
            base.OnShutdown();
        }
    }
}
