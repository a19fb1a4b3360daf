/*
 * Shows a topmost modal dialog that lists downloaded module updates and returns OK to install them
 * or Cancel to postpone. The constructor reads the countdown length from AppSettings and decides
 * auto-install by checking process elevation. Both values must be set before InitializeComponent
 * builds the install button's label. With auto-install on, OnShown starts a one-second WinForms
 * timer whose ticks count down on the button and close the dialog with OK at zero. Either button,
 * or closing the form, stops the timer first.
 */
using Raltefen.Connector.Tray.Configurations;
using Raltefen.Connector.Tray.Properties;
using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Connector.Tray.Services.Modules;
using Raltefen.Connector.Tray.Services.Updater;

using System.Security.Principal;

namespace Raltefen.Connector.Tray.Forms;

/// <summary>
/// Форма для принудительной установки доступных обновлений
/// </summary>
class ForcedUpdatePromptForm : Form
{
    private readonly IRaltefenModulesManager _modules;
    private readonly System.Windows.Forms.Timer _countdownTimer;
    private readonly bool _autoInstall;
    private int _countdown;
    private Button? _installButton;

    public ForcedUpdatePromptForm(IRaltefenModulesManager modules)
    {
        _modules = modules;
        var settings = AppSettings.Instance;
        _countdown = settings.ForcedUpdate.CountdownSeconds;
        // Auto-install is decided once per form; without elevation the dialog waits for the user
        // and the countdown never starts.
        _autoInstall = IsCurrentProcessElevated();

        InitializeComponent();

        _countdownTimer = new System.Windows.Forms.Timer
        {
            Interval = 1000
        };
        _countdownTimer.Tick += CountdownTimer_Tick;
    }

    /// <summary>
    /// Создает шрифт, используя обычный стиль или стандартный шрифт, если нужный стиль недоступен.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Globalization", "CA1307:Specify StringComparison", Justification = "FontFamily.Name не содержит культурно-зависимых строковых свойств")]
    private static Font CreateFont(FontFamily family, float emSize, FontStyle style)
    {
        // Если семейство шрифтов поддерживает нужный стиль, используем его
        if (family.IsStyleAvailable(style))
        {
            return new Font(family, emSize, style);
        }
        
        // Иначе используем обычный стиль шрифта
        if (family.IsStyleAvailable(FontStyle.Regular))
        {
            return new Font(family, emSize, FontStyle.Regular);
        }
        
        // В крайнем случае используем стандартный шрифт без засечек
        return new Font(FontFamily.GenericSansSerif, emSize, FontStyle.Regular);
    }

    /// <summary>
    /// Returns true for a member of the built-in Administrators role, or when the EnableLUA policy
    /// value is the integer 0, meaning UAC is turned off; a missing key, a non-integer value or any
    /// exception gives false.
    /// </summary>
    private static bool IsCurrentProcessElevated()
    {
        try
        {
            using var identity = WindowsIdentity.GetCurrent();
            var principal = new WindowsPrincipal(identity);
            
            if (principal.IsInRole(WindowsBuiltInRole.Administrator))
            return true;
            
            using var policies = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\NT\CurrentVersion\Policies\System");
            var luaValue = policies?.GetValue("EnableLUA");
            return luaValue is int lua && lua == 0;
        }
        catch (Exception)
        {
            return false;
        }
    }

    private void InitializeComponent()
    {
        SuspendLayout();

        AutoScaleMode = AutoScaleMode.Font;
        DoubleBuffered = true;
        Icon = Properties.Resources.icon;
        Text = "Обновление Raltefen Desktop";
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterScreen;
        TopMost = true;
        MinimizeBox = false;
        MaximizeBox = false;
        ClientSize = new Size(500, 200);

        var baseFontFamily = SystemFonts.MessageBoxFont.FontFamily;

        var infoLabel = new Label
        {
            Text = "Имеются скачанные обновления, требующие установки",
            Font = CreateFont(baseFontFamily, 11F, FontStyle.Bold),
            AutoSize = false,
            Size = new Size(460, 50),
            Location = new Point(20, 20),
            TextAlign = ContentAlignment.MiddleCenter
        };
        Controls.Add(infoLabel);

        var updateInfo = GetUpdateInfo();
        var detailsLabel = new Label
        {
            Text = updateInfo,
            Font = CreateFont(baseFontFamily, 9F, FontStyle.Regular),
            AutoSize = false,
            Size = new Size(460, 60),
            Location = new Point(20, 75),
            TextAlign = ContentAlignment.TopLeft
        };
        Controls.Add(detailsLabel);

        var cancelButton = new Button
        {
            Text = "Отмена",
            Size = new Size(160, 35),
            Location = new Point(260, 145),
            DialogResult = DialogResult.Cancel,
            TabIndex = 1
        };
        cancelButton.Click += CancelButton_Click;
        Controls.Add(cancelButton);

        _installButton = new Button
        {
            Text = _autoInstall ? $"Установить ({_countdown})" : "Установить",
            Size = new Size(160, 35),
            Location = new Point(80, 145),
            DialogResult = DialogResult.OK,
            TabIndex = 0
        };
        _installButton.Click += InstallButton_Click;
        Controls.Add(_installButton);

        CancelButton = cancelButton;
        AcceptButton = _installButton;

        ResumeLayout(performLayout: true);
    }

    /// <summary>
    /// Builds the details text from AppSettings.AwaitingUpdates, showing a known module's Text
    /// instead of its raw name, for example "  • &lt;Text&gt; - v1.2.0"; unknown names fall back to
    /// Update.Name, and two known modules sharing a Name make SingleOrDefault throw.
    /// </summary>
    private string GetUpdateInfo()
    {
        var settings = AppSettings.Instance;
        var updates = settings.AwaitingUpdates;

        if (!updates.Any())
        {
            return "Обновления готовы к установке.";
        }

        var updateLines = updates.Select(u =>
        {
            var module = _modules.KnownModules.SingleOrDefault(x => x.Name == u.Update.Name);
            var displayName = module != null ? module.Text : u.Update.Name;
            return $"  • {displayName} - v{u.Update.Version}";
        });

        return "Будут установлены следующие обновления:\n" + string.Join("\n", updateLines);
    }

    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);
        Activate();
        if (_autoInstall)
            _countdownTimer.Start();
    }

    /// <summary>
    /// Stopping here also covers closing through the title bar, so no Tick runs against a closing
    /// form.
    /// </summary>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        _countdownTimer.Stop();
        base.OnFormClosing(e);
    }

    /// <summary>
    /// With CountdownSeconds of 3 the button reads (3), then (2) and (1) after the first two ticks,
    /// and the third tick closes with OK about three seconds after showing; a setting of 0 or less
    /// closes on the first tick.
    /// </summary>
    private void CountdownTimer_Tick(object? sender, EventArgs e)
    {
        _countdown--;

        if (_countdown <= 0)
        {
            _countdownTimer.Stop();
            DialogResult = DialogResult.OK;
            Close();
        }
        else
        {
            _installButton!.Text = $"Установить ({_countdown})";
        }
    }

    private void InstallButton_Click(object? sender, EventArgs e)
    {
        _countdownTimer.Stop();
        DialogResult = DialogResult.OK;
        Close();
    }

    private void CancelButton_Click(object? sender, EventArgs e)
    {
        _countdownTimer.Stop();
        DialogResult = DialogResult.Cancel;
        Close();
    }
}
