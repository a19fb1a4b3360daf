/*
 * Modal window that lists installed modules, asks UpdatesManager for newer versions, and downloads
 * and installs them. The constructor turns the modules manager's list into KnownModule rows bound
 * to the grid. ShowUpdater stores the force flag and post-update arguments, then shows the dialog.
 * Its Load handler runs CheckForUpdates and, when forced and successful, DownloadSelectedModules.
 * Both operations disable buttons while running and restore them in finally. They update rows by
 * matching module names from UpdatesManager results and progress reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CSharpFunctionalExtensions;
using JetBrains.Annotations;
using Microsoft.Extensions.Logging;
using Raltefen.Connector.Tray.Services.Modules;
using Raltefen.Connector.Tray.Services.Updater;
using Raltefen.Connector.Tray.Forms;
using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Connector.Tray.Properties;

namespace Raltefen.Connector.Tray.Forms;

[UsedImplicitly]
class UpdateForm : Form
{
    private readonly UpdatesManager _updatesManager;
    private readonly ILogger<UpdateForm> _logger;
    /// <summary>
    /// Empty until ShowUpdater supplies the arguments that are passed on to InstallUpdates.
    /// </summary>
    private ArgumentsCollection _runAfterUpdateArgs = new();

    /// <summary>
    /// Set on each ShowUpdater call and read once, in UpdateForm_Load.
    /// </summary>
    private bool _forceInstall = false;
    /// <summary>
    /// Built once in the constructor. Later checks and downloads only change these objects and
    /// never add or remove rows.
    /// </summary>
    private readonly KnownModule[] _knownModules;

    /// <summary>
    /// Each error text serves as both status label and message box caption; the check and download
    /// texts are also the log messages.
    /// </summary>
    private const string CheckUpdatesErrorText = "Ошибка при проверке обновлений";
    private const string DownloadErrorText = "Ошибка при скачивании обновлений";
    private const string InstallErrorText = "Ошибка при установке обновлений";
    private IContainer components;
    private DataGridView modulesGrid;
    private BindingSource ModulesBindingSource;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel OverallStatusLabel;
    private Button UpdateAllButton;
    private Button CheckForUpdatesButton;
    private DataGridViewCheckBoxColumn HasUpdate;
    private DataGridViewTextBoxColumn textDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn currentVersionDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn latestVersionDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn currentOperationDataGridViewTextBoxColumn;

    public UpdateForm(IRaltefenModulesManager modulesManager, UpdatesManager updatesManager,
        ILogger<UpdateForm> logger)
    {
        InitializeComponent();
        this.Icon = Properties.Resources.icon;

        Load += UpdateForm_Load;
        _updatesManager = updatesManager;
        _logger = logger;
        _knownModules = modulesManager.KnownModules
            .Select(module => new KnownModule(module.Name, module.Text, module.Version))
            .ToArray();

        // BindingList subscribes to each item's PropertyChanged and reports it as a list change,
        // so the grid repaints a row when its state changes.
        ModulesBindingSource.DataSource = new BindingList<KnownModule>(_knownModules);
    }
    
    public void ShowUpdater(bool forceInstall, ArgumentsCollection runAfterUpdateArgs)
    {
        // ShowDialog blocks until the window closes, so a second call while it is open simply
        // returns.
        if (Visible)
            return;
        
        _logger.LogInformation("Запуск формы обновления");
        _forceInstall = forceInstall;
        _runAfterUpdateArgs = runAfterUpdateArgs;
        ShowDialog();
    }

    private async void UpdateForm_Load([UsedImplicitly] object sender, [UsedImplicitly] EventArgs args)
    {
        var ct = CancellationToken.None;
        
        var result = await CheckForUpdates(ct);
        // Without force, or after a failed check, downloading waits for the user's button press.
        if (!_forceInstall || result.IsFailure)
            return;
        
        var knownModules = _knownModules
            .Where(x => x.HasUpdate)
            .ToArray();
        await DownloadSelectedModules(knownModules, ct);
    }

    private async void CheckForUpdatesButton_Click([UsedImplicitly] object sender, [UsedImplicitly] EventArgs e)
    {
        await CheckForUpdates(CancellationToken.None);
    }

    private async void UpdateAllButton_Click(object sender, EventArgs e)
    {
        var knownModules = _knownModules
            .Where(x => x.HasUpdate)
            .ToArray();
        await DownloadSelectedModules(knownModules, CancellationToken.None);
    }

    private async Task<Result> CheckForUpdates(CancellationToken ct)
    {
        CheckForUpdatesButton.Enabled = false;
        UpdateAllButton.Visible = false;
        OverallStatusLabel.Text = "Проверка обновлений...";

        try
        {
            // Every row is reset first so rows missing from the new response don't keep a stale
            // version.
            foreach (var knownModule in _knownModules)
                knownModule.Reset();

            var result = await _updatesManager.CheckForUpdates(ct);
            if (result.IsFailure)
            {
                OverallStatusLabel.Text = CheckUpdatesErrorText;
                MessageBox.Show(this, result.Error, CheckUpdatesErrorText,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On a reported failure every row shows the check error, not only the status
                // label.
                foreach (var knownModule in _knownModules)
                    knownModule.FailedToCheckUpdates();
                return Result.Failure(result.Error);
            }

            // Starts with all modules and loses each one the response mentions; whatever remains
            // had no entry on the server.
            var unprocessedModules = new HashSet<KnownModule>(_knownModules);
            
            foreach (var update in result.Value)
            {
                // Updates for names with no local module are ignored. SingleOrDefault throws if
                // two local modules share a name, and that exception lands in the catch below.
                var module = _knownModules.SingleOrDefault(x => x.Name == update.Name);
                if (module is null)
                    continue;
                unprocessedModules.Remove(module);
                module.SetLatestVersion(update);
            }

            foreach (var module in unprocessedModules)
            {
                module.NotFoundOnServer();
            }
            
            // Shown only when at least one row reports an update.
            UpdateAllButton.Visible = _knownModules.Any(x => x.HasUpdate);
            OverallStatusLabel.Text = "Информация для обновления получена";
            return Result.Success();
        }
        catch (Exception ex)
        {
            // Unexpected exceptions are logged and reflected only in the status label, with no
            // message box, and rows keep whatever state they had reached.
            _logger.LogError(ex, CheckUpdatesErrorText);
            OverallStatusLabel.Text = CheckUpdatesErrorText;
            return Result.Failure(CheckUpdatesErrorText);
        }
        finally
        {
            CheckForUpdatesButton.Enabled = true;
        }
    }

    private async Task DownloadSelectedModules(KnownModule[] modules, CancellationToken ct)
    {
        CheckForUpdatesButton.Enabled = false;
        UpdateAllButton.Enabled = false;
        OverallStatusLabel.Text = "Скачивание доступных обновлений...";
        // Removing the title bar buttons keeps the dialog from being closed from the title bar
        // while a download or install is running.
        ControlBox = false;

        try
        {
            // Filters again, so callers may pass rows without updates. HasUpdate guarantees
            // LatestUpdate is non-null, which the null-forgiving operator relies on.
            var modulesToDownload = modules.Where(x => x.HasUpdate)
                .Select(x => x.LatestUpdate!)
                .ToArray();

            // Progress<T> captures the UI thread's synchronization context here, so the callback
            // touches bound rows on the UI thread.
            var progress = new Progress<ModuleDownloadProgress>(progress =>
            {
                var knownModule = _knownModules.SingleOrDefault(x => x.Name == progress.Module.Name);
                knownModule?.DownloadProgressChanged(progress.ProgressPercentage);
            });
            var downloadResult = await _updatesManager.DownloadUpdates(modulesToDownload, progress, ct);

            if (downloadResult.IsFailure)
            {
                OverallStatusLabel.Text = DownloadErrorText;
                MessageBox.Show(this, downloadResult.Error, DownloadErrorText, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            OverallStatusLabel.Text = "Запущена установка обновлений...";

            // Runs synchronously on the downloaded result and carries the arguments from
            // ShowUpdater.
            var installResult = _updatesManager.InstallUpdates(downloadResult.Value, _runAfterUpdateArgs);
            if (installResult.IsFailure)
            {
                OverallStatusLabel.Text = InstallErrorText;
                MessageBox.Show(this, installResult.Error, InstallErrorText, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, DownloadErrorText);
            OverallStatusLabel.Text = DownloadErrorText;
            // Exceptions from download or install show the raw exception message to the user.
            MessageBox.Show(this, ex.Message, DownloadErrorText, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            // Restored on every path, including early return after a failed download.
            CheckForUpdatesButton.Enabled = true;
            UpdateAllButton.Enabled = true;
            ControlBox = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components owns the binding source created in InitializeComponent.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. AutoGenerateColumns is off, so the grid shows only these five columns, each
    /// bound by DataPropertyName to a KnownModule property. The grid is read-only.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        modulesGrid = new DataGridView();
        ModulesBindingSource = new BindingSource(components);
        statusStrip1 = new StatusStrip();
        OverallStatusLabel = new ToolStripStatusLabel();
        UpdateAllButton = new Button();
        CheckForUpdatesButton = new Button();
        HasUpdate = new DataGridViewCheckBoxColumn();
        textDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        currentVersionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        latestVersionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        currentOperationDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)modulesGrid).BeginInit();
        ((ISupportInitialize)ModulesBindingSource).BeginInit();
        statusStrip1.SuspendLayout();
        SuspendLayout();
        // 
        // modulesGrid
        // 
        modulesGrid.AllowUserToAddRows = false;
        modulesGrid.AllowUserToDeleteRows = false;
        modulesGrid.AllowUserToResizeRows = false;
        modulesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        modulesGrid.AutoGenerateColumns = false;
        modulesGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        modulesGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            HasUpdate, textDataGridViewTextBoxColumn, currentVersionDataGridViewTextBoxColumn,
            latestVersionDataGridViewTextBoxColumn, currentOperationDataGridViewTextBoxColumn
        });
        modulesGrid.DataSource = ModulesBindingSource;
        modulesGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
        modulesGrid.Location = new Point(0, 0);
        modulesGrid.Name = "modulesGrid";
        modulesGrid.ReadOnly = true;
        modulesGrid.RowHeadersVisible = false;
        modulesGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
        modulesGrid.RowTemplate.Height = 25;
        modulesGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        modulesGrid.Size = new Size(624, 387);
        modulesGrid.TabIndex = 0;
        // 
        // ModulesBindingSource
        // 
        ModulesBindingSource.DataSource = typeof(KnownModule);
        // 
        // statusStrip1
        // 
        statusStrip1.Items.AddRange(new ToolStripItem[] { OverallStatusLabel });
        statusStrip1.Location = new Point(0, 419);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.Size = new Size(624, 22);
        statusStrip1.TabIndex = 1;
        statusStrip1.Text = "statusStrip1";
        // 
        // OverallStatusLabel
        // 
        OverallStatusLabel.LiveSetting = System.Windows.Forms.Automation.AutomationLiveSetting.Assertive;
        OverallStatusLabel.Name = "OverallStatusLabel";
        OverallStatusLabel.Size = new Size(45, 17);
        OverallStatusLabel.Text = "Готово";
        // 
        // UpdateAllButton
        // 
        UpdateAllButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        UpdateAllButton.Location = new Point(402, 393);
        UpdateAllButton.Name = "UpdateAllButton";
        UpdateAllButton.Size = new Size(222, 23);
        UpdateAllButton.TabIndex = 2;
        UpdateAllButton.Text = "Скачать и установить обновления";
        UpdateAllButton.Visible = false;
        UpdateAllButton.Click += UpdateAllButton_Click;
        // 
        // CheckForUpdatesButton
        // 
        CheckForUpdatesButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        CheckForUpdatesButton.Location = new Point(0, 393);
        CheckForUpdatesButton.Name = "CheckForUpdatesButton";
        CheckForUpdatesButton.Size = new Size(156, 23);
        CheckForUpdatesButton.TabIndex = 3;
        CheckForUpdatesButton.Text = "Проверить обновления";
        CheckForUpdatesButton.Click += CheckForUpdatesButton_Click;
        // 
        // HasUpdate
        // 
        HasUpdate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        HasUpdate.DataPropertyName = "HasUpdate";
        HasUpdate.HeaderText = "";
        HasUpdate.Name = "HasUpdate";
        HasUpdate.ReadOnly = true;
        HasUpdate.Width = 25;
        // 
        // textDataGridViewTextBoxColumn
        // 
        textDataGridViewTextBoxColumn.DataPropertyName = "Text";
        textDataGridViewTextBoxColumn.FillWeight = 39.915962f;
        textDataGridViewTextBoxColumn.HeaderText = "Модуль";
        textDataGridViewTextBoxColumn.Name = "textDataGridViewTextBoxColumn";
        textDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // currentVersionDataGridViewTextBoxColumn
        // 
        currentVersionDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        currentVersionDataGridViewTextBoxColumn.DataPropertyName = "CurrentVersion";
        currentVersionDataGridViewTextBoxColumn.HeaderText = "Установлено";
        currentVersionDataGridViewTextBoxColumn.Name = "currentVersionDataGridViewTextBoxColumn";
        currentVersionDataGridViewTextBoxColumn.ReadOnly = true;
        currentVersionDataGridViewTextBoxColumn.Width = 90;
        // 
        // latestVersionDataGridViewTextBoxColumn
        // 
        latestVersionDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        latestVersionDataGridViewTextBoxColumn.DataPropertyName = "LatestVersion";
        latestVersionDataGridViewTextBoxColumn.HeaderText = "Доступно";
        latestVersionDataGridViewTextBoxColumn.Name = "latestVersionDataGridViewTextBoxColumn";
        latestVersionDataGridViewTextBoxColumn.ReadOnly = true;
        latestVersionDataGridViewTextBoxColumn.Width = 90;
        // 
        // currentOperationDataGridViewTextBoxColumn
        // 
        currentOperationDataGridViewTextBoxColumn.DataPropertyName = "CurrentOperation";
        currentOperationDataGridViewTextBoxColumn.FillWeight = 39.915962f;
        currentOperationDataGridViewTextBoxColumn.HeaderText = "Статус";
        currentOperationDataGridViewTextBoxColumn.Name = "currentOperationDataGridViewTextBoxColumn";
        currentOperationDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // UpdateForm
        // 
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(624, 441);
        Controls.Add(CheckForUpdatesButton);
        Controls.Add(UpdateAllButton);
        Controls.Add(modulesGrid);
        Controls.Add(statusStrip1);
        Name = "UpdateForm";
        Text = "Обновление Raltefen Desktop";
        ((ISupportInitialize)modulesGrid).EndInit();
        ((ISupportInitialize)ModulesBindingSource).EndInit();
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
