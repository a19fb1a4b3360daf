/*
 * Holds one module's row state for the update grid and raises PropertyChanged only when a value
 * actually changes, so bound grid cells refresh. Callers never set properties directly; they call
 * the public state methods, which go through protected setters. HasUpdate is computed from
 * CurrentVersion and LatestUpdate, so the setters of those two also announce HasUpdate by name. A
 * check cycle runs Reset, then SetLatestVersion, NotFoundOnServer or FailedToCheckUpdates, and
 * later download progress.
 */
using JetBrains.Annotations;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Raltefen.Connector.Tray.Services.Updater;
using PropertyChanged;
using Raltefen.Connector.Tray.Services.Modules;
using System.Reflection.Metadata.Ecma335;
using System.ComponentModel;

#nullable enable

namespace Raltefen.Connector.Tray.Forms;

// Contains a module's state that can be changed while form is visible
public class KnownModule : INotifyPropertyChanged
{
    private string _name = null!;
    private string _text = null!;
    private Version? _currentVersion;
    private string? _latestVersion;
    private string? _currentOperation;
    private ModuleUpdate? _latestUpdate;

    public event PropertyChangedEventHandler? PropertyChanged;
    
    public KnownModule(string name, string text, Version? currentVersion)
    {
        Name = name;
        Text = text;
        CurrentVersion = currentVersion;
        // Rows start in the checking state, matching the check UpdateForm runs as soon as it
        // loads.
        CurrentOperation = "⌛ Проверка обновлений...";
    }

    /// Read-only
    public string Name
    {
        get => _name;
        protected set
        {
            // Ordinal comparison means only an exact character match counts as unchanged and
            // suppresses the event.
            if (string.Equals(_name, value, StringComparison.Ordinal))
                return;
            _name = value;
            OnPropertyChanged();
        }
    }

    /// Read-only
    public string Text
    {
        get => _text;
        protected set
        {
            if (string.Equals(_text, value, StringComparison.Ordinal))
                return;
            _text = value;
            OnPropertyChanged();
        }
    }

    /// Read-only
    public Version? CurrentVersion
    {
        get => _currentVersion;
        protected set
        {
            // Version's equality operator compares values, and null-to-null is a no-op; HasUpdate
            // is announced too because it depends on this value.
            if (_currentVersion == value)
                return;
            _currentVersion = value;
            OnPropertyChanged(nameof(HasUpdate));
            OnPropertyChanged(nameof(CurrentVersion));
        }
    }

    /// Read-only
    public string? LatestVersion
    {
        get => _latestVersion;
        protected set
        {
            if (string.Equals(_latestVersion, value, StringComparison.Ordinal))
                return;
            _latestVersion = value;
            OnPropertyChanged();
        }
    }

    /// Read-only
    public string? CurrentOperation
    {
        get => _currentOperation;
        protected set
        {
            if (string.Equals(_currentOperation, value, StringComparison.Ordinal))
                return;
            _currentOperation = value;
            OnPropertyChanged();
        }
    }

    /// Read-only
    public bool HasUpdate => LatestUpdate is not null && (CurrentVersion is null || CurrentVersion < LatestUpdate.Version);

    /// Read-only
    public ModuleUpdate? LatestUpdate
    {
        get => _latestUpdate;
        protected set
        {
            // object.Equals accepts null on either side; beyond that, equality is whatever
            // ModuleUpdate defines.
            if (Equals(_latestUpdate, value))
                return;
            _latestUpdate = value;
            OnPropertyChanged(nameof(HasUpdate));
            OnPropertyChanged(nameof(LatestUpdate));
        }
    }

    /// <summary>
    /// LatestUpdate is assigned first because HasUpdate, read below, depends on it.
    /// </summary>
    public void SetLatestVersion(ModuleUpdate update)
    {
        LatestUpdate = update;
        LatestVersion = update.Version.ToString(update.Version.Revision > 0 ? 4 : update.Version.Build >= 0 ? 3 : 2);
        if (HasUpdate)
            CurrentOperation = "✨ Доступно обновление";
        else
            CurrentOperation = "✅ Установлена последняя версия";
    }
    
    public void DownloadProgressChanged(int percentage)
    {
        CurrentOperation = $"Скачивание: {percentage}%";
        // At 100 the percentage text is replaced at once, so listeners see two changes in a row.
        if (percentage == 100)
            CurrentOperation = "⌛ Ожидает установки";
    }

    public void FailedToCheckUpdates()
    {
        CurrentOperation = "❗ Ошибка при проверке обновлений";
    }

    public void Reset()
    {
        // Clearing LatestUpdate also raises HasUpdate, so the checkbox column clears before the
        // new result arrives.
        LatestVersion = null;
        LatestUpdate = null;
        CurrentOperation = "⌛ Проверка обновлений...";
    }

    public void NotFoundOnServer()
    {
        CurrentOperation = "⭕ Модуль больше не поддерживается";
    }

    /// <summary>
    /// CallerMemberName supplies the calling property's name, so setters can call this without
    /// arguments.
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
    }

    protected virtual void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
        PropertyChanged?.Invoke(this, eventArgs);
    }
}
