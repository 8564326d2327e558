/*
 * Builds the theme's color brushes. Each nested builder's Build creates a new SolidColorBrush,
 * looks up one named color through a static resource lookup against the resource dictionary being
 * loaded, and stores the result in the brush's Color property. Every Build runs the same steps in
 * the same order: make a context from the incoming service provider, attach the root
 * ResourceDictionary when the provider exposes one, push the brush as the current parent, run the
 * lookup with ColorProperty as the target, then pop the parent and return the brush.
 * LineColorSetterHost looks up its key the same way but passes the value to
 * ResourceColorSetters.ApplyColor instead of a nested setter.
 */
namespace CompiledAvaloniaXaml {
    public partial class ThemeBrushes {
        /// <summary>
        /// Produces the brush whose color comes from the PrimaryDarkColor resource. Build takes
        /// only an IServiceProvider and returns object, so a caller receives the brush untyped and
        /// must cast it to SolidColorBrush to use it as one.
        /// </summary>
        internal class PrimaryDarkColorBuilder {
            /// <summary>
            /// Each call allocates a new brush, so two calls give two distinct SolidColorBrush
            /// instances even though they read the same color key.
            /// </summary>
            public static object Build(global::System.IServiceProvider prov) {
                // The context is typed to ResourceDictionary, carries an array holding the shared
                // ResourceSingletons.Singleton object, and records the theme file's resource URI.
                // Every builder here passes the same array contents and URI, so the builders
                // differ only in the key they look up and the setter they call.
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    // prov may be null. In that case the null-conditional call yields null, this
                    // block is skipped, and the context keeps no root object for the lookup to
                    // search.
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        // Reuses the same variable, swapping the provider service for the root
                        // object it exposes.
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        // This is an explicit cast, so a root that is not a ResourceDictionary
                        // throws InvalidCastException here, before any brush exists. A null root
                        // passes the cast and leaves RootObject null.
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                // The brush keeps its default color until ApplyColorValue assigns one, or for ever
                // if the lookup result is the unset marker.
                var brush = new global::Avalonia.Media.SolidColorBrush();
                // Pushing the brush makes it the innermost parent while the extension runs. That
                // is why the push must come before ProvideValue: the lookup then sees the brush as
                // the object being configured.
                ctx.PushParent(brush);
                // The key is a fixed string. A static resource is resolved once, at ProvideValue,
                // so a later change to the dictionary entry does not reach this brush through this
                // path.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("PrimaryDarkColor");
                // Names the property that will receive the value, so the extension knows the
                // target expects a Color.
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // The result is typed object. It can be a Color, a binding, the unset marker, null
                // or some other object, and ApplyColorValue decides which case applies.
                var value = extension.ProvideValue(ctx);
                // Cleared at once so that no later ProvideValue on this context sees a stale
                // target property.
                ctx.ProvideTargetProperty = null;
                // The value is applied while the brush is still on the parent stack, and the stack
                // is unwound only afterwards.
                PrimaryDarkColorSetters.ApplyColorValue(brush, value);
                // Matches the PushParent above. On the normal path each Build pushes and pops
                // exactly once, so the stack ends as it began.
                ctx.PopParent();
                return brush;
            }
            private class PrimaryDarkColorSetters {
                /// <summary>
                /// Sorts the lookup result by its runtime type. Each test returns on its first
                /// match, so the order of the tests decides which branch a value takes.
                /// </summary>
                public static void ApplyColorValue(global::Avalonia.Media.SolidColorBrush brush, object value) {
                    // The unset marker is written back as UnsetValue at LocalValue priority. That
                    // clears any local color, and the property falls back to its default or to a
                    // lower-priority value.
                    if (value is global::Avalonia.UnsetValueType) {
                        brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    // A binding is attached to ColorProperty rather than evaluated now, so the
                    // brush's color then follows the binding. The null last argument means no
                    // anchor object is given.
                    if (value is global::Avalonia.Data.IBinding binding) {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(brush, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    // Color is a struct, so this pattern unboxes it. For example, a boxed Color
                    // stored in the dictionary under the key lands here and is assigned directly.
                    if (value is global::Avalonia.Media.Color color) {
                        brush.Color = color;
                        return;
                    }
                    // Reached only after every type test has failed. Because `is` is false for
                    // null, a missing or null value arrives here and is reported as
                    // NullReferenceException rather than as a cast failure.
                    if (value == null) throw new global::System.NullReferenceException();
                    // Any other type, such as a string or a ready-made brush stored under the key,
                    // ends here. No conversion is attempted.
                    throw new global::System.InvalidCastException();
                }
            }
        }
        /// <summary>
        /// Same pipeline as the builder above, reading the OcctSeparatorColor key.
        /// </summary>
        internal class OcctSeparatorColorBuilder {
            public static object Build(global::System.IServiceProvider prov) {
                // Identical context setup: same singleton array and same URI as every sibling
                // builder.
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        // A provider whose root is some other dictionary type makes this cast
                        // throw, so the builder fails before the lookup runs.
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // Only this string differs from the builder above. Renaming the resource in the
                // theme dictionary requires changing this literal to match.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("OcctSeparatorColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // Uses this builder's own setter class, which has the same branch order as every
                // other nested setter here.
                OcctSeparatorColorSetters.ApplyColorValue(brush, value);
                ctx.PopParent();
                return brush;
            }
            private class OcctSeparatorColorSetters {
                public static void ApplyColorValue(global::Avalonia.Media.SolidColorBrush brush, object value) {
                    // Order of tests: unset marker, then binding, then Color, then null, then
                    // anything else.
                    if (value is global::Avalonia.UnsetValueType) {
                        brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding binding) {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(brush, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color) {
                        brush.Color = color;
                        return;
                    }
                    // Example: a key whose entry resolves to null throws NullReferenceException
                    // here, while an entry of the wrong type reaches the line below instead.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }
        /// <summary>
        /// Builds the brush for OcctDarkSeparatorColor using the same steps as its siblings.
        /// </summary>
        internal class OcctDarkSeparatorColorBuilder {
            public static object Build(global::System.IServiceProvider prov) {
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    // Providers without an IRootObjectProvider service behave like a null provider
                    // here: the lookup runs with no root dictionary.
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                // The push and the pop must stay paired. Adding steps between them changes which
                // object the extension sees as the innermost parent.
                ctx.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("OcctDarkSeparatorColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // Dispatches the lookup result to this builder's own copy of the setter logic.
                OcctDarkSeparatorColorSetters.ApplyColorValue(brush, value);
                ctx.PopParent();
                return brush;
            }
            private class OcctDarkSeparatorColorSetters {
                public static void ApplyColorValue(global::Avalonia.Media.SolidColorBrush brush, object value) {
                    if (value is global::Avalonia.UnsetValueType) {
                        // LocalValue is the priority at which the marker is written, so any color
                        // set locally before this is removed.
                        brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding binding) {
                        // The binding is not evaluated here. Whatever value it later produces is
                        // applied to the brush's color through the binding system.
                        global::Avalonia.AvaloniaObjectExtensions.Bind(brush, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color) {
                        brush.Color = color;
                        return;
                    }
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }
        /// <summary>
        /// Builds the brush for TableGroupBgColor.
        /// </summary>
        internal class TableGroupBgColorBuilder {
            public static object Build(global::System.IServiceProvider prov) {
                // A new context is made on every call, so builders share no lookup state except
                // the singleton object passed in the array.
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // The key is looked up by exact string, so a typo gives whatever the extension
                // returns for an unknown key, not a fallback color.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TableGroupBgColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // Runs while ColorProperty is the target and the brush is the innermost parent;
                // both are set just above.
                var value = extension.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                TableGroupBgColorSetters.ApplyColorValue(brush, value);
                ctx.PopParent();
                return brush;
            }
            private class TableGroupBgColorSetters {
                public static void ApplyColorValue(global::Avalonia.Media.SolidColorBrush brush, object value) {
                    // The first test catches the unset marker before any type-specific handling.
                    if (value is global::Avalonia.UnsetValueType) {
                        brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding binding) {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(brush, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    // Only a real Color value, boxed or otherwise, can reach the direct
                    // assignment.
                    if (value is global::Avalonia.Media.Color color) {
                        brush.Color = color;
                        return;
                    }
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }
        /// <summary>
        /// Builds the brush for TableGroupFgColor.
        /// </summary>
        internal class TableGroupFgColorBuilder {
            public static object Build(global::System.IServiceProvider prov) {
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        // Casting here rather than inside the lookup means a mismatched root fails
                        // before the extension is even created.
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // Foreground counterpart of the key above; the two brushes are built
                // independently, each from its own key.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TableGroupFgColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // Applying before PopParent matches the order used by every other builder in this
                // class.
                TableGroupFgColorSetters.ApplyColorValue(brush, value);
                ctx.PopParent();
                return brush;
            }
            private class TableGroupFgColorSetters {
                public static void ApplyColorValue(global::Avalonia.Media.SolidColorBrush brush, object value) {
                    if (value is global::Avalonia.UnsetValueType) {
                        brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    // A binding stored under the key turns this brush's color into a bound value
                    // instead of a fixed one.
                    if (value is global::Avalonia.Data.IBinding binding) {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(brush, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color) {
                        brush.Color = color;
                        return;
                    }
                    // Null is split from the other failures so that the two error types tell the
                    // cases apart.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }
        /// <summary>
        /// Builds the brush for TableRowEvenBgColor.
        /// </summary>
        internal class TableRowEvenBgColorBuilder {
            public static object Build(global::System.IServiceProvider prov) {
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        // The context keeps the dictionary that is being loaded, so the lookup can
                        // search that dictionary itself.
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // Even-row background key; its odd-row partner is built by
                // TableRowOddBgColorBuilder further down with the same steps.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TableRowEvenBgColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(ctx);
                // Reset right after use, as in every builder, so the context carries no target
                // property between lookups.
                ctx.ProvideTargetProperty = null;
                TableRowEvenBgColorSetters.ApplyColorValue(brush, value);
                ctx.PopParent();
                return brush;
            }
            private class TableRowEvenBgColorSetters {
                public static void ApplyColorValue(global::Avalonia.Media.SolidColorBrush brush, object value) {
                    if (value is global::Avalonia.UnsetValueType) {
                        // Clearing at LocalValue priority lets a style or inherited value, if any
                        // applies, decide the color.
                        brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding binding) {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(brush, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color) {
                        brush.Color = color;
                        return;
                    }
                    // Every test above returns, so reaching this line means the value was not
                    // unset, not a binding and not a Color.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }
        /// <summary>
        /// Builds the brush for TableRowEvenFgColor.
        /// </summary>
        internal class TableRowEvenFgColorBuilder {
            public static object Build(global::System.IServiceProvider prov) {
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        // Same root handling as above: a null root passes the cast, and a wrong
                        // type throws InvalidCastException.
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // Even-row foreground key.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TableRowEvenFgColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                TableRowEvenFgColorSetters.ApplyColorValue(brush, value);
                ctx.PopParent();
                // The returned brush is no longer on the context's parent stack.
                return brush;
            }
            private class TableRowEvenFgColorSetters {
                public static void ApplyColorValue(global::Avalonia.Media.SolidColorBrush brush, object value) {
                    if (value is global::Avalonia.UnsetValueType) {
                        brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding binding) {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(brush, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    // For example, a Color resource defined in the same dictionary resolves to a
                    // boxed Color and is assigned here.
                    if (value is global::Avalonia.Media.Color color) {
                        brush.Color = color;
                        return;
                    }
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }
        /// <summary>
        /// Builds the brush for TableRowOddBgColor.
        /// </summary>
        internal class TableRowOddBgColorBuilder {
            public static object Build(global::System.IServiceProvider prov) {
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        // Root assignment happens once per call, before the brush is created.
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // Odd-row background key.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TableRowOddBgColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // Same setter semantics as the even-row builders, so even and odd rows handle
                // missing or mistyped resources the same way.
                TableRowOddBgColorSetters.ApplyColorValue(brush, value);
                ctx.PopParent();
                return brush;
            }
            private class TableRowOddBgColorSetters {
                public static void ApplyColorValue(global::Avalonia.Media.SolidColorBrush brush, object value) {
                    if (value is global::Avalonia.UnsetValueType) {
                        brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    // The binding branch comes before the Color test, so a binding object is
                    // attached and never treated as a color.
                    if (value is global::Avalonia.Data.IBinding binding) {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(brush, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color) {
                        brush.Color = color;
                        return;
                    }
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }
        /// <summary>
        /// Builds the brush for TableRowOddFgColor.
        /// </summary>
        internal class TableRowOddFgColorBuilder {
            public static object Build(global::System.IServiceProvider prov) {
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // Odd-row foreground key.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TableRowOddFgColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                TableRowOddFgColorSetters.ApplyColorValue(brush, value);
                // Popped only after the setter has returned normally. If ProvideValue or the
                // setter throws, this line is not reached.
                ctx.PopParent();
                return brush;
            }
            private class TableRowOddFgColorSetters {
                public static void ApplyColorValue(global::Avalonia.Media.SolidColorBrush brush, object value) {
                    if (value is global::Avalonia.UnsetValueType) {
                        brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding binding) {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(brush, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color) {
                        brush.Color = color;
                        return;
                    }
                    if (value == null) throw new global::System.NullReferenceException();
                    // A wrong-typed entry for the odd-row foreground ends with
                    // InvalidCastException, just as it does for every other key.
                    throw new global::System.InvalidCastException();
                }
            }
        }
        /// <summary>
        /// Builds the brush for GridLinesColor.
        /// </summary>
        internal class GridLinesColorBuilder {
            public static object Build(global::System.IServiceProvider prov) {
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // Grid-line key. It is looked up the same way as the table colors, through the
                // same root dictionary.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("GridLinesColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // Any exception from the setter propagates out of Build, and no brush is returned.
                GridLinesColorSetters.ApplyColorValue(brush, value);
                ctx.PopParent();
                return brush;
            }
            private class GridLinesColorSetters {
                public static void ApplyColorValue(global::Avalonia.Media.SolidColorBrush brush, object value) {
                    if (value is global::Avalonia.UnsetValueType) {
                        brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding binding) {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(brush, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    // Only a Color reaches the typed assignment to brush.Color.
                    if (value is global::Avalonia.Media.Color color) {
                        brush.Color = color;
                        return;
                    }
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }
        /// <summary>
        /// Builds the brush for TemperatureGraphLineColor.
        /// </summary>
        internal class TemperatureGraphLineColorBuilder {
            public static object Build(global::System.IServiceProvider prov) {
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // Temperature graph line key.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TemperatureGraphLineColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // Uses the nested setter, unlike LineColorSetterHost below, which calls a setter
                // outside its own class.
                TemperatureGraphLineColorSetters.ApplyColorValue(brush, value);
                ctx.PopParent();
                return brush;
            }
            private class TemperatureGraphLineColorSetters {
                public static void ApplyColorValue(global::Avalonia.Media.SolidColorBrush brush, object value) {
                    if (value is global::Avalonia.UnsetValueType) {
                        brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding binding) {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(brush, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    // A boxed Color from the lookup is unboxed and assigned here, giving the brush
                    // its fixed color.
                    if (value is global::Avalonia.Media.Color color) {
                        brush.Color = color;
                        return;
                    }
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }
        internal partial class LineColorSetterHost {
            /// <summary>
            /// Same steps as the nested builders: new context, optional root dictionary, brush
            /// pushed as parent, static lookup with ColorProperty as target, then pop and return a
            /// new brush on each call.
            /// </summary>
            public static object Build(global::System.IServiceProvider prov) {
                var ctx = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[]{global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton}, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                {
                    var parent = prov?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if(parent != null)
                    {
                        parent = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)parent).RootObject;
                        ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)parent;
                    }
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // Reads the VoltageGraphLineColor key. Unlike the builders above, this class's
                // name does not follow the key it reads.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("VoltageGraphLineColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // Calls ResourceColorSetters.ApplyColor rather than a nested setter. How this path
                // handles null, unset, binding or wrongly typed values is decided by that method.
                ResourceColorSetters.ApplyColor(brush, value);
                ctx.PopParent();
                // Like every Build in this class, it returns the brush as object.
                return brush;
            }
        }
    }
}
