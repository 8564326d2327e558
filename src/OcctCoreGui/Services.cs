using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using Avalonia.Controls;

namespace OcctCoreGui;

/// <summary>
/// The menu bar of the viewer window.
/// </summary>
public interface IMenuBarService
{
}

/// <summary>
/// Knows the viewer window while it is open.
/// </summary>
public interface IWindowService
{
    void RegisterViewerWindow(Window window);
    void UnregisterViewerWindow();
}

/// <summary>
/// The files the user has opened; notifies each change.
/// </summary>
public interface IOpenedFilesService
{
    IReadOnlyList<string> Files { get; }
    IObservable<IReadOnlyList<string>> OpenedFiles { get; }
    void Open(IEnumerable<string> paths);
}

public class MenuBarService : IMenuBarService
{
}

public class WindowService : IWindowService
{
    public Window? ViewerWindow { get; private set; }

    public void RegisterViewerWindow(Window window) => ViewerWindow = window;

    public void UnregisterViewerWindow() => ViewerWindow = null;
}

public class OpenedFilesService : IOpenedFilesService
{
    readonly BehaviorSubject<IReadOnlyList<string>> _openedFiles = new(Array.Empty<string>());

    public IReadOnlyList<string> Files => _openedFiles.Value;

    public IObservable<IReadOnlyList<string>> OpenedFiles => _openedFiles;

    public void Open(IEnumerable<string> paths) => _openedFiles.OnNext(Files.Concat(paths).ToList());
}
