/*
 * Builds theme brushes on demand. Each nested builder class has a static Build method that creates
 * a new SolidColorBrush, looks up one named color resource through a static-resource lookup, and
 * passes the result to a private ApplyColor helper that writes it onto the brush's Color property.
 * Every Build call creates its own context from the caller's service provider and the theme file's
 * resource URI. It keeps a fixed order around the brush: push it, set the target, resolve, clear
 * the target, apply, then pop it. All the ApplyColor helpers share the same logic. They accept an
 * unset marker, a binding or a Color, and throw for anything else.
 */
namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {

        internal partial class LineColorSetterHost
        {

            /// <summary>
            /// Holds its own copy of the color-applying logic used by the builders below. Because
            /// it is private to its host class, only code inside LineColorSetterHost can call it.
            /// </summary>
            private class ResourceColorSetters
            {

                /// <summary>
                /// Writes value onto targetBrush's Color property by testing the value's runtime
                /// type in a fixed order: unset marker, then binding, then Color. The first match
                /// returns at once, so a value that matches none of them reaches the two throws at
                /// the end.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        // An unset value clears the brush's Color at LocalValue priority instead
                        // of assigning a color. The brush is left with no local Color and no
                        // exception is raised.
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        // The binding is attached, not evaluated now, so the brush's Color follows
                        // the binding's source from this point on instead of being fixed at build
                        // time.
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    // Only a boxed Color matches here. A color in another form, such as the string
                    // "Red" or an integer, is not converted and falls through to the
                    // InvalidCastException below.
                    if (value is global::Avalonia.Media.Color color)
                    {
                        targetBrush.Color = color;
                        return;
                    }
                    // Null gets its own exception type so an absent value can be told apart from a
                    // value of the wrong type. For example, null raises NullReferenceException,
                    // while a string raises InvalidCastException.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Produces a brush whose color comes from the PowerGraphLineColor key. Each call returns a
        /// new brush, so no two callers share one instance.
        /// </summary>
        internal class PowerLineBrushBuilder
        {
            /// <summary>
            /// serviceProvider may be null. In that case the root lookup below is skipped and the
            /// context is created with a null provider.
            /// </summary>
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                // The context holds the caller's provider, a one-element array with
                // ResourceSingletons.Singleton, and the theme file's resource URI. It is created
                // fresh on each call, so nothing from one build carries over to the next.
                var ctx = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ResourceSingletons.Singleton }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                // If the provider can supply a root object provider, its root becomes the
                // context's root so lookups can reach the enclosing dictionary. Otherwise
                // RootObject stays unset.
                if (serviceProvider?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) is global::Avalonia.Markup.Xaml.IRootObjectProvider rootProvider)
                {
                    // This explicit cast requires the root to be a ResourceDictionary. Any other
                    // root type makes it throw InvalidCastException before a brush is created.
                    ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootProvider.RootObject;
                }
                // A new brush starts without a resolved color. Its Color is filled in only after
                // the lookup below.
                var brush = new global::Avalonia.Media.SolidColorBrush();
                // The brush is pushed onto the context's parent stack before the lookup so the
                // extension sees it as the object being set up. The matching PopParent comes after
                // the color has been applied.
                ctx.PushParent(brush);
                // The key is a fixed string. If no dictionary reachable from this context defines
                // it, the outcome depends on how the extension's ProvideValue handles a missing
                // key.
                var resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("PowerGraphLineColor");
                // Naming ColorProperty as the target tells the extension which property its result
                // is meant for while it runs.
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object color = resource.ProvideValue(ctx);
                // The target is only set for the lookup itself. The apply step below reads only
                // the brush and the value, not the context.
                ctx.ProvideTargetProperty = null;
                // The resolved value may be a Color, a binding or the unset marker. ApplyColor
                // handles each of these and throws for anything else.
                PowerLineColorSetters.ApplyColor(brush, color);
                // Pops the brush pushed earlier, so pushes and pops stay paired within this one
                // call.
                ctx.PopParent();
                // The returned brush has its Color set, bound or cleared, depending on what the
                // lookup produced.
                return brush;
            }


            /// <summary>
            /// Applies the same three-way handling as ResourceColorSetters, kept private to this
            /// builder.
            /// </summary>
            private class PowerLineColorSetters
            {

                /// <summary>
                /// Build calls this once, with whatever the PowerGraphLineColor lookup returned.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    // If the lookup yields the unset marker, the brush ends up with no local Color
                    // instead of failing.
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    // A binding result leaves the brush's Color tracking that binding for as long
                    // as the brush lives.
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color)
                    {
                        targetBrush.Color = color;
                        return;
                    }
                    // Reached only when the value is neither unset, a binding nor a Color.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Same construction steps as the power-line builder, but the color is resolved from the
        /// CurrentGraphLineColor key.
        /// </summary>
        internal class CurrentLineBrushBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                // Every builder passes the same resource URI, so all of their lookups are resolved
                // relative to the same theme file.
                var ctx = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ResourceSingletons.Singleton }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if (serviceProvider?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) is global::Avalonia.Markup.Xaml.IRootObjectProvider rootProvider)
                {
                    ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootProvider.RootObject;
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                // The push must come before ProvideValue. If the order were reversed, the brush
                // would not be on the parent stack while its color is resolved.
                ctx.PushParent(brush);
                // Only this key string differs from the neighbouring builders; the rest of the
                // sequence is identical.
                var resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("CurrentGraphLineColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object color = resource.ProvideValue(ctx);
                // Resetting the target to null returns the context to its pre-lookup state before
                // the value is applied.
                ctx.ProvideTargetProperty = null;
                // Any exception from the helper propagates out of Build to the caller.
                CurrentLineColorSetters.ApplyColor(brush, color);
                ctx.PopParent();
                return brush;
            }


            private class CurrentLineColorSetters
            {

                /// <summary>
                /// Tests the value's type in the order unset, binding, Color. A Color is copied
                /// straight into targetBrush.Color.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        // The unset marker is written through SetValue, not the Color setter, so
                        // it can be passed as an untyped value.
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color)
                    {
                        targetBrush.Color = color;
                        return;
                    }
                    // A null lookup result for CurrentGraphLineColor ends here with
                    // NullReferenceException.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Builds a brush from the FanGraphLineColor key, following the same steps as the builders
        /// above.
        /// </summary>
        internal class FanLineBrushBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ctx = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ResourceSingletons.Singleton }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                // The ?. operator means a null provider skips the root lookup without throwing.
                if (serviceProvider?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) is global::Avalonia.Markup.Xaml.IRootObjectProvider rootProvider)
                {
                    ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootProvider.RootObject;
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // The FanGraphLineColor key is resolved through the static-resource path, so the
                // value is fetched at build time rather than updated live.
                var resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("FanGraphLineColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object color = resource.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // The helper decides whether the brush gets a fixed Color, a binding or a cleared
                // value.
                FanLineColorSetters.ApplyColor(brush, color);
                ctx.PopParent();
                return brush;
            }


            private class FanLineColorSetters
            {

                /// <summary>
                /// Each branch returns as soon as it matches, so at most one write happens to the
                /// brush.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color)
                    {
                        targetBrush.Color = color;
                        return;
                    }
                    // For example, if the key resolved to a double, the code skips every branch
                    // and the next line throws InvalidCastException.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Builds a brush from the FrequencyGraphLineColor key. A separate brush is returned on
        /// every call.
        /// </summary>
        internal class FrequencyLineBrushBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ctx = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ResourceSingletons.Singleton }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if (serviceProvider?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) is global::Avalonia.Markup.Xaml.IRootObjectProvider rootProvider)
                {
                    // The root is assigned only when the provider supplies one. Lookups that
                    // depend on the root otherwise run without it.
                    ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootProvider.RootObject;
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // A different key in the same theme file. Changing the key string here changes
                // only this brush.
                var resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("FrequencyGraphLineColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object color = resource.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // Like every builder in this class, it calls only its own nested helper.
                FrequencyLineColorSetters.ApplyColor(brush, color);
                ctx.PopParent();
                return brush;
            }


            private class FrequencyLineColorSetters
            {

                /// <summary>
                /// The brush parameter is never null-checked. A null targetBrush would fail on
                /// whichever write its branch reaches.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    // The pattern match unboxes the Color. A value of any other type is not
                    // coerced.
                    if (value is global::Avalonia.Media.Color color)
                    {
                        targetBrush.Color = color;
                        return;
                    }
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Builds a brush from the UsageGraphLineColor key, using the same context, push, resolve,
        /// apply and pop sequence.
        /// </summary>
        internal class UsageLineBrushBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ctx = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ResourceSingletons.Singleton }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if (serviceProvider?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) is global::Avalonia.Markup.Xaml.IRootObjectProvider rootProvider)
                {
                    ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootProvider.RootObject;
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                // Pushing the brush makes it the current parent during the lookup. The pop follows
                // the apply step.
                ctx.PushParent(brush);
                var resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("UsageGraphLineColor");
                // The target property is set just before ProvideValue and cleared right after it.
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object color = resource.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                UsageLineColorSetters.ApplyColor(brush, color);
                // Without this pop, the context's parent stack would still hold the brush when
                // Build returns.
                ctx.PopParent();
                return brush;
            }


            private class UsageLineColorSetters
            {

                /// <summary>
                /// Takes the raw lookup result and commits it to the brush in one of three ways.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        // Bind attaches the binding to ColorProperty, so later changes in the
                        // binding's source reach this brush.
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color)
                    {
                        targetBrush.Color = color;
                        return;
                    }
                    // Null and wrong-type values both stop the build with an exception, so the
                    // caller never receives a brush with an unhandled value.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Builds a brush from the OtherGraphLineColor key, again creating a new context and brush
        /// for each call.
        /// </summary>
        internal class OtherLineBrushBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ctx = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ResourceSingletons.Singleton }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if (serviceProvider?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) is global::Avalonia.Markup.Xaml.IRootObjectProvider rootProvider)
                {
                    // An InvalidCastException from this cast leaves Build before any brush is
                    // pushed.
                    ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootProvider.RootObject;
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // The OtherGraphLineColor key is looked up like the other keys. No fallback key is
                // tried if it is absent.
                var resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("OtherGraphLineColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object color = resource.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // The brush and the resolved value are the only inputs to the helper.
                OtherLineColorSetters.ApplyColor(brush, color);
                ctx.PopParent();
                return brush;
            }


            private class OtherLineColorSetters
            {

                /// <summary>
                /// Applies the OtherGraphLineColor result to the brush using the unset, binding,
                /// Color checks.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color)
                    {
                        // Assigning through the Color setter stores the resolved color as the
                        // brush's value.
                        targetBrush.Color = color;
                        return;
                    }
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Builds a fill brush from the TemperatureGraphFillColor key. The steps are the same as
        /// for the line brushes, only the key differs.
        /// </summary>
        internal class TemperatureFillBrushBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ctx = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ResourceSingletons.Singleton }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if (serviceProvider?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) is global::Avalonia.Markup.Xaml.IRootObjectProvider rootProvider)
                {
                    ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootProvider.RootObject;
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // Fill keys follow the same resolution path as line keys, so a fill color may also
                // resolve to a binding or the unset marker.
                var resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TemperatureGraphFillColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object color = resource.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // If the fill color did not resolve to a Color, unset marker or binding, the
                // helper throws here.
                TemperatureFillColorSetters.ApplyColor(brush, color);
                ctx.PopParent();
                return brush;
            }


            private class TemperatureFillColorSetters
            {

                /// <summary>
                /// Same type-ordered handling, applied to the temperature fill brush.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color)
                    {
                        targetBrush.Color = color;
                        return;
                    }
                    // A null temperature fill value produces NullReferenceException instead of a
                    // brush.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Builds a fill brush from the VoltageGraphFillColor key, returning a new instance each
        /// call.
        /// </summary>
        internal class VoltageFillBrushBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ctx = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ResourceSingletons.Singleton }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if (serviceProvider?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) is global::Avalonia.Markup.Xaml.IRootObjectProvider rootProvider)
                {
                    // The root must be a ResourceDictionary for this assignment to succeed.
                    ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootProvider.RootObject;
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // Only the key separates this builder from the other fill builders.
                var resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("VoltageGraphFillColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object color = resource.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // The value is applied after the target property has been cleared.
                VoltageFillColorSetters.ApplyColor(brush, color);
                ctx.PopParent();
                return brush;
            }


            private class VoltageFillColorSetters
            {

                /// <summary>
                /// Writes the VoltageGraphFillColor result onto the brush or throws if its type is
                /// not handled.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        // A bound fill color keeps updating the brush after Build has returned it.
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color)
                    {
                        targetBrush.Color = color;
                        return;
                    }
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Builds a fill brush from the PowerGraphFillColor key. It is independent of the power
        /// line brush, which reads a different key.
        /// </summary>
        internal class PowerFillBrushBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ctx = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ResourceSingletons.Singleton }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if (serviceProvider?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) is global::Avalonia.Markup.Xaml.IRootObjectProvider rootProvider)
                {
                    ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootProvider.RootObject;
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // PowerGraphFillColor and PowerGraphLineColor are separate keys, so the line and
                // fill can be set to different colors.
                var resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("PowerGraphFillColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object color = resource.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // The helper is called while the brush is still on the parent stack.
                PowerFillColorSetters.ApplyColor(brush, color);
                ctx.PopParent();
                return brush;
            }


            private class PowerFillColorSetters
            {

                /// <summary>
                /// Handles the PowerGraphFillColor result in the same three cases, with the same
                /// two exceptions.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color)
                    {
                        targetBrush.Color = color;
                        return;
                    }
                    // Any value that falls through to here is either null or of a type the helper
                    // does not handle.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Builds a fill brush from the CurrentGraphFillColor key, using the same fixed step order.
        /// </summary>
        internal class CurrentFillBrushBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ctx = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ResourceSingletons.Singleton }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if (serviceProvider?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) is global::Avalonia.Markup.Xaml.IRootObjectProvider rootProvider)
                {
                    ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootProvider.RootObject;
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // As with the other keys, a missing CurrentGraphFillColor entry is handled by the
                // extension, not by this builder.
                var resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("CurrentGraphFillColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object color = resource.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // The resolved fill value goes to this builder's own helper.
                CurrentFillColorSetters.ApplyColor(brush, color);
                ctx.PopParent();
                return brush;
            }


            private class CurrentFillColorSetters
            {

                /// <summary>
                /// Sets, binds or clears the brush's Color depending on the runtime type of value.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color)
                    {
                        targetBrush.Color = color;
                        return;
                    }
                    // A null fill value raises NullReferenceException; a value of the wrong type
                    // raises InvalidCastException.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

        /// <summary>
        /// Builds a fill brush from the FanGraphFillColor key, the same way as every other builder
        /// in this class.
        /// </summary>
        internal class FanFillBrushBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ctx = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] { ResourceSingletons.Singleton }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if (serviceProvider?.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) is global::Avalonia.Markup.Xaml.IRootObjectProvider rootProvider)
                {
                    ctx.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootProvider.RootObject;
                }
                var brush = new global::Avalonia.Media.SolidColorBrush();
                ctx.PushParent(brush);
                // This key is resolved the same way as FanGraphLineColor but can hold its own
                // color.
                var resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("FanGraphFillColor");
                ctx.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object color = resource.ProvideValue(ctx);
                ctx.ProvideTargetProperty = null;
                // The apply step runs between the lookup and the pop, matching every other
                // builder.
                FanFillColorSetters.ApplyColor(brush, color);
                ctx.PopParent();
                // The returned brush has its Color set, bound or cleared from the
                // FanGraphFillColor lookup.
                return brush;
            }


            private class FanFillColorSetters
            {

                /// <summary>
                /// Applies the resolved fan fill value to the brush. Only a Color, a binding or the
                /// unset marker is accepted.
                /// </summary>
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush targetBrush, object value)
                {
                    if (value is global::Avalonia.UnsetValueType)
                    {
                        targetBrush.SetValue((global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue, global::Avalonia.Data.BindingPriority.LocalValue);
                        return;
                    }
                    if (value is global::Avalonia.Data.IBinding valueBinding)
                    {
                        global::Avalonia.AvaloniaObjectExtensions.Bind(targetBrush, global::Avalonia.Media.SolidColorBrush.ColorProperty, valueBinding);
                        return;
                    }
                    if (value is global::Avalonia.Media.Color color)
                    {
                        targetBrush.Color = color;
                        return;
                    }
                    // This is the last check: null throws here, and any other unmatched type
                    // throws on the next line.
                    if (value == null) throw new global::System.NullReferenceException();
                    throw new global::System.InvalidCastException();
                }
            }
        }

    }
}
