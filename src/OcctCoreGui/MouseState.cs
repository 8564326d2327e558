using System;
using System.Collections.Generic;
using Avalonia.Input;

namespace OcctCoreGui;

/// <summary>
/// The keys of a chord that a mouse control mode gives a meaning to.
/// </summary>
[Flags]
public enum MouseChord
{
    None = 0,
    Ctrl = 1,
    Shift = 2,
    Alt = 4,
    Space = 8
}

/// <summary>
/// The sets of chords the viewers can be driven with.
/// </summary>
public enum MouseControlMode
{
    Standard,
    Space
}

/// <summary>
/// The application's settings; the mouse control mode is stored by name.
/// </summary>
public class ApplicationSettingsService
{
    public string MouseControlMode { get; set; } = nameof(OcctCoreGui.MouseControlMode.Standard);
}

public static class MouseControlModeExtensions
{
    /// <summary>
    /// Reads a stored mode name; an unknown name gives the standard mode.
    /// </summary>
    public static MouseControlMode ToMouseControlMode(this string setting) =>
        Enum.TryParse<MouseControlMode>(setting, out var mode) ? mode : MouseControlMode.Standard;

    /// <summary>
    /// Standard: Ctrl then Alt. Space: Space.
    /// </summary>
    public static MouseChord Pan(this MouseControlMode mode) =>
        mode == MouseControlMode.Space ? MouseChord.Space : MouseChord.Ctrl | MouseChord.Alt;

    /// <summary>
    /// Standard: Shift then Alt. Space: Shift then Space.
    /// </summary>
    public static MouseChord MultiSelection(this MouseControlMode mode) =>
        mode == MouseControlMode.Space ? MouseChord.Shift | MouseChord.Space : MouseChord.Shift | MouseChord.Alt;
}

/// <summary>
/// The chord keys held down now.
/// </summary>
public class MouseState
{
    static readonly Dictionary<Key, MouseChord> ChordKeys = new()
    {
        [Key.LeftCtrl] = MouseChord.Ctrl, [Key.RightCtrl] = MouseChord.Ctrl,
        [Key.LeftShift] = MouseChord.Shift, [Key.RightShift] = MouseChord.Shift,
        [Key.LeftAlt] = MouseChord.Alt, [Key.RightAlt] = MouseChord.Alt,
        [Key.Space] = MouseChord.Space,
    };

    readonly HashSet<Key> _pressed = new();

    public void Press(KeyEventArgs e) => _pressed.Add(e.Key);

    public void Release(KeyEventArgs e) => _pressed.Remove(e.Key);

    public MouseChord ToMouseState()
    {
        var chord = MouseChord.None;
        foreach (var key in _pressed)
            chord |= ChordKeys.GetValueOrDefault(key);
        return chord;
    }
}
