/*
 * Builds theme brushes on demand. Each nested class has a static Build method that creates one
 * SolidColorBrush and fills its Color from a color resource looked up by a fixed key. Build wraps
 * the incoming service provider in a context tied to the ResourceDictionary root and pushes the
 * new brush as the current parent. It then asks a StaticResourceExtension for the key with
 * ColorProperty as the target, and passes the result to a private ApplyColor helper that unsets,
 * binds or assigns the Color. Nothing is cached, so every Build call returns a new brush.
 */
namespace CompiledAvaloniaXaml {
    public partial class ThemeBrushes {
        /// <summary>
        /// Stateless factory for the brush that takes its color from the VoltageGraphTitleFgColor
        /// resource; all it has is the static Build and the nested setter helper.
        /// </summary>
        internal class VoltageGraphTitleBrush {
            /// <summary>
            /// Creates and returns a new SolidColorBrush whose Color comes from the
            /// VoltageGraphTitleFgColor resource. The declared return type is object, but the value
            /// is always the SolidColorBrush built here, so callers cast it. param may be null; the
            /// lookup then runs without a root object. Exceptions from the resource lookup or from
            /// ApplyColor leave Build, and no brush is returned.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                // The context is the IServiceProvider that the markup extension below receives. It
                // wraps param and carries a one-element array holding
                // ThemeBrushes.ResourceProvider.Singleton and a fixed resource URI string.
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                // Reused for two things: first the raw service result, then the root object taken
                // from it.
                object rootObject;
                // Without a service provider there is nothing to query, so context.RootObject
                // keeps the value the context starts with.
                if (param != null) {
                    // By the IServiceProvider contract, GetService returns null when no
                    // IRootObjectProvider is offered; the null check below covers that case.
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        // The cast is explicit, so a root of any type other than
                        // ResourceDictionary throws InvalidCastException here. A null RootObject
                        // passes the cast and leaves context.RootObject null.
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                // One new brush per call. __item, __parent and local all refer to this instance,
                // so setting Color through local changes the brush that is returned.
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                // Makes the brush the context's current parent while its Color is resolved;
                // PopParent before the return undoes this.
                context.PushParent(__parent);
                // VoltageGraphTitleFgColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // Only the key is stored at this point; the actual resource search happens inside
                // ProvideValue.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("VoltageGraphTitleFgColor");
                // Same reference as context, held under the name passed to ProvideValue.
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                // Exposes ColorProperty as the target on the context for the duration of the
                // ProvideValue call, so the extension can ask which property it is filling.
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // The result is loosely typed: it may be a Color, an IBinding, an unset marker,
                // null or some other object. ApplyColor sorts out which case applies.
                object providedValue = extension.ProvideValue(provider);
                // Resetting the target right after the call scopes it to this single lookup.
                context.ProvideTargetProperty = null;
                // Writes the looked-up value into the new brush's ColorProperty. This throws
                // unless the value is an unset marker, a binding or a Color.
                VoltageGraphTitleBrush.VoltageGraphTitleSetters.ApplyColor(
                local,
                providedValue);
                // Balances PushParent; it runs only when ApplyColor returns normally.
                context.PopParent();
                // Returns the instance created above, now with its Color assigned, bound or unset.
                return __item;
            }
            /// <summary>
            /// Holds ApplyColor, which turns a loosely typed looked-up value into a Color
            /// assignment on a SolidColorBrush.
            /// </summary>
            private class VoltageGraphTitleSetters {
                /// <summary>
                /// Dispatches on the runtime type of boxedValue in a fixed order: unset marker,
                /// then IBinding, then Color, then failure. A plain boxed Color matches only the
                /// third test, so the order matters only for objects that pass more than one.
                /// </summary>
                public static void ApplyColor(
                global::Avalonia.Media.SolidColorBrush instance,
                object boxedValue) {
                    global::Avalonia.Media.SolidColorBrush targetTyped = instance;
                    // Both locals are the same references as the parameters; the brush and the
                    // boxed value are not copied.
                    object value = boxedValue;
                    // An UnsetValueType marker means no value is available, so ColorProperty
                    // receives AvaloniaProperty.UnsetValue instead of a Color.
                    if ((boxedValue is global::Avalonia.UnsetValueType))
                        targetTyped.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                    else {
                        // A binding is attached rather than evaluated once, so later changes in
                        // its source keep updating Color.
                        if ((value is global::Avalonia.Data.IBinding)) {
                            global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(value));
                            // The subscription that Bind returns is not stored, and null is passed
                            // as the last argument.
                            global::Avalonia.AvaloniaObjectExtensions.Bind(targetTyped, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        } else {
                            // Only an actual boxed Color passes; nothing is converted. For
                            // example, a resource holding the string "#FF0000" or a
                            // SolidColorBrush fails this test and reaches the InvalidCastException
                            // branch.
                            if ((value is global::Avalonia.Media.Color)) {
                                // Unboxes the struct and assigns it through the CLR Color
                                // property.
                                targetTyped.Color = ((global::Avalonia.Media.Color)(value));
                            } else {
                                // A null result becomes a NullReferenceException and any other
                                // unsupported type an InvalidCastException. Neither exception
                                // carries the resource key.
                                if ((value == null))
                                    throw new global::System.NullReferenceException();
                                else
                                    throw new global::System.InvalidCastException();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Factory for the brush whose color comes from the PowerGraphTitleFgColor resource; it has
        /// the same shape as the voltage variant above.
        /// </summary>
        internal class PowerGraphTitleBrush {
            /// <summary>
            /// Returns a new SolidColorBrush, typed as object, whose Color is resolved from
            /// PowerGraphTitleFgColor through the service provider passed in.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                object rootObject;
                // A null param skips the root lookup completely; the context was already created
                // with that null provider.
                if (param != null) {
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        // The explicit cast requires the root to be a ResourceDictionary or null;
                        // any other root type throws here, before any brush is created.
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                // Each call gets its own brush, so two calls yield two separate instances even
                // though they share the same key.
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                // The brush stays pushed as the current parent until PopParent runs after
                // ApplyColor.
                context.PushParent(__parent);
                // PowerGraphTitleFgColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // The key string must match a resource name exactly; the search for it starts when
                // ProvideValue runs.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("PowerGraphTitleFgColor");
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                // Set just before the lookup so the context reports ColorProperty as the property
                // being provided.
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object providedValue = extension.ProvideValue(provider);
                // Cleared immediately so the target does not outlive this one lookup.
                context.ProvideTargetProperty = null;
                // An unsupported result type throws here, so PopParent and the return below are
                // skipped.
                PowerGraphTitleBrush.PowerGraphTitleSetters.ApplyColor(
                local,
                providedValue);
                context.PopParent();
                return __item;
            }
            /// <summary>
            /// Private helper class; only PowerGraphTitleBrush.Build reaches ApplyColor.
            /// </summary>
            private class PowerGraphTitleSetters {
                public static void ApplyColor(
                global::Avalonia.Media.SolidColorBrush instance,
                object boxedValue) {
                    global::Avalonia.Media.SolidColorBrush targetTyped = instance;
                    object value = boxedValue;
                    // The unset marker is tested before anything else, so it is never treated as a
                    // binding or a color.
                    if ((boxedValue is global::Avalonia.UnsetValueType))
                        targetTyped.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                    else {
                        // An IBinding result keeps Color linked to the binding's source instead of
                        // copying a value once.
                        if ((value is global::Avalonia.Data.IBinding)) {
                            global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(value));
                            global::Avalonia.AvaloniaObjectExtensions.Bind(targetTyped, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        } else {
                            // A boxed Color is unboxed and assigned directly; no type conversion
                            // is attempted.
                            if ((value is global::Avalonia.Media.Color)) {
                                targetTyped.Color = ((global::Avalonia.Media.Color)(value));
                            } else {
                                // null and wrong-typed values fail differently, which tells a
                                // caller whether the lookup produced nothing or produced the wrong
                                // kind of object.
                                if ((value == null))
                                    throw new global::System.NullReferenceException();
                                else
                                    throw new global::System.InvalidCastException();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Factory for the brush read from the CurrentGraphTitleFgColor resource.
        /// </summary>
        internal class CurrentGraphTitleBrush {
            /// <summary>
            /// Same build sequence as the classes above, for the CurrentGraphTitleFgColor key; it
            /// returns the new SolidColorBrush as object.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                object rootObject;
                // The root lookup is optional: with no provider, or with a provider lacking
                // IRootObjectProvider, context.RootObject is never assigned here.
                if (param != null) {
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                // __item is what the method returns, and __parent and local alias it, so every
                // change below lands on the returned brush.
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                // The push precedes the lookup so the brush is the current parent while
                // ProvideValue runs.
                context.PushParent(__parent);
                // CurrentGraphTitleFgColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // Looks up CurrentGraphTitleFgColor; if that resource holds anything other than a
                // Color, ApplyColor rejects it unless it is a binding or an unset marker.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("CurrentGraphTitleFgColor");
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                // The target property and the lookup are set up in this order because ProvideValue
                // is the call that reads the context.
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object providedValue = extension.ProvideValue(provider);
                context.ProvideTargetProperty = null;
                // Routes the raw result through ApplyColor rather than assigning it, since its
                // type is known only at run time.
                CurrentGraphTitleBrush.CurrentGraphTitleSetters.ApplyColor(
                local,
                providedValue);
                // Restores the context's parent state after a successful apply.
                context.PopParent();
                return __item;
            }
            /// <summary>
            /// Private helper used only by CurrentGraphTitleBrush.Build.
            /// </summary>
            private class CurrentGraphTitleSetters {
                public static void ApplyColor(
                global::Avalonia.Media.SolidColorBrush instance,
                object boxedValue) {
                    global::Avalonia.Media.SolidColorBrush targetTyped = instance;
                    object value = boxedValue;
                    // For an unset marker, SetValue writes AvaloniaProperty.UnsetValue to
                    // ColorProperty.
                    if ((boxedValue is global::Avalonia.UnsetValueType))
                        targetTyped.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                    else {
                        if ((value is global::Avalonia.Data.IBinding)) {
                            global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(value));
                            // Bind attaches the binding to ColorProperty on this brush; the
                            // returned subscription is discarded here.
                            global::Avalonia.AvaloniaObjectExtensions.Bind(targetTyped, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        } else {
                            if ((value is global::Avalonia.Media.Color)) {
                                // Direct assignment for the common case where the resource is a
                                // Color.
                                targetTyped.Color = ((global::Avalonia.Media.Color)(value));
                            } else {
                                // For example, a missing value that arrives as null ends up here
                                // and throws NullReferenceException.
                                if ((value == null))
                                    throw new global::System.NullReferenceException();
                                else
                                    throw new global::System.InvalidCastException();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Factory for the brush whose color comes from the FanGraphTitleFgColor resource.
        /// </summary>
        internal class FanGraphTitleBrush {
            /// <summary>
            /// Builds a new SolidColorBrush whose Color comes from FanGraphTitleFgColor; param may
            /// be null.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                object rootObject;
                if (param != null) {
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    // Only when the provider actually supplies an IRootObjectProvider is its root
                    // read and stored on the context.
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                // The brush starts with its default Color until ApplyColor sets it below.
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                // Pushed before the lookup and popped after the apply, bracketing the whole
                // resolution of this brush.
                context.PushParent(__parent);
                // FanGraphTitleFgColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // Key for this brush; it is the only line that differs from the voltage variant's
                // lookup.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("FanGraphTitleFgColor");
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                // ColorProperty is the target for the duration of the ProvideValue call that
                // follows.
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object providedValue = extension.ProvideValue(provider);
                context.ProvideTargetProperty = null;
                // Throws NullReferenceException for a null result and InvalidCastException for an
                // unsupported type.
                FanGraphTitleBrush.FanGraphTitleSetters.ApplyColor(
                local,
                providedValue);
                context.PopParent();
                // Returns the brush typed as object, as every Build here does.
                return __item;
            }
            /// <summary>
            /// Private helper reached only from FanGraphTitleBrush.Build.
            /// </summary>
            private class FanGraphTitleSetters {
                public static void ApplyColor(
                global::Avalonia.Media.SolidColorBrush instance,
                object boxedValue) {
                    global::Avalonia.Media.SolidColorBrush targetTyped = instance;
                    object value = boxedValue;
                    if ((boxedValue is global::Avalonia.UnsetValueType))
                        targetTyped.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                    else {
                        if ((value is global::Avalonia.Data.IBinding)) {
                            global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(value));
                            // Keeps ColorProperty linked to the binding; later source changes
                            // update the brush without calling Build again.
                            global::Avalonia.AvaloniaObjectExtensions.Bind(targetTyped, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        } else {
                            if ((value is global::Avalonia.Media.Color)) {
                                // A Color value is copied into the brush once; later changes to
                                // the resource do not reach this brush through this path.
                                targetTyped.Color = ((global::Avalonia.Media.Color)(value));
                            } else {
                                if ((value == null))
                                    throw new global::System.NullReferenceException();
                                else
                                    throw new global::System.InvalidCastException();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Factory for the brush whose color comes from the FrequencyGraphTitleFgColor resource.
        /// </summary>
        internal class FrequencyGraphTitleBrush {
            /// <summary>
            /// Produces a new SolidColorBrush for the FrequencyGraphTitleFgColor key, following the
            /// same build sequence as the classes above.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                object rootObject;
                if (param != null) {
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        // This cast succeeds only for a ResourceDictionary root or a null one.
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                // New instance for every call; no brush is shared between callers.
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                context.PushParent(__parent);
                // FrequencyGraphTitleFgColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // Reads FrequencyGraphTitleFgColor through the context that was built from param.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("FrequencyGraphTitleFgColor");
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // The result type decides the branch ApplyColor takes: unset, binding, Color or an
                // exception.
                object providedValue = extension.ProvideValue(provider);
                context.ProvideTargetProperty = null;
                FrequencyGraphTitleBrush.FrequencyGraphTitleSetters.ApplyColor(
                local,
                providedValue);
                // Reached only when no exception occurred in the lookup or in ApplyColor.
                context.PopParent();
                return __item;
            }
            /// <summary>
            /// Private helper reached only from FrequencyGraphTitleBrush.Build.
            /// </summary>
            private class FrequencyGraphTitleSetters {
                public static void ApplyColor(
                global::Avalonia.Media.SolidColorBrush instance,
                object boxedValue) {
                    global::Avalonia.Media.SolidColorBrush targetTyped = instance;
                    object value = boxedValue;
                    // The unset check runs first so that the marker is written as UnsetValue
                    // rather than rejected as a wrong type.
                    if ((boxedValue is global::Avalonia.UnsetValueType))
                        targetTyped.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                    else {
                        if ((value is global::Avalonia.Data.IBinding)) {
                            global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(value));
                            global::Avalonia.AvaloniaObjectExtensions.Bind(targetTyped, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        } else {
                            if ((value is global::Avalonia.Media.Color)) {
                                // Unboxes the Color and sets it; for this branch the value must be
                                // an actual Color struct.
                                targetTyped.Color = ((global::Avalonia.Media.Color)(value));
                            } else {
                                // Any other non-null object, such as a brush or a string, goes to
                                // the InvalidCastException branch.
                                if ((value == null))
                                    throw new global::System.NullReferenceException();
                                else
                                    throw new global::System.InvalidCastException();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Factory for the brush whose color comes from the UsageGraphTitleFgColor resource.
        /// </summary>
        internal class UsageGraphTitleBrush {
            /// <summary>
            /// Builds and returns a new SolidColorBrush colored from UsageGraphTitleFgColor, typed
            /// as object.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                object rootObject;
                // With a null param the root step is skipped; the context still holds the resource
                // provider singleton.
                if (param != null) {
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                // __item is the brush this method returns once ApplyColor has set it up.
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                context.PushParent(__parent);
                // UsageGraphTitleFgColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // UsageGraphTitleFgColor is matched by exact key when ProvideValue runs.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("UsageGraphTitleFgColor");
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                // Target set just before the lookup and cleared just after it.
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object providedValue = extension.ProvideValue(provider);
                context.ProvideTargetProperty = null;
                // Chooses between unsetting, binding and assigning Color according to the result's
                // runtime type.
                UsageGraphTitleBrush.UsageGraphTitleSetters.ApplyColor(
                local,
                providedValue);
                context.PopParent();
                return __item;
            }
            /// <summary>
            /// Private helper reached only from UsageGraphTitleBrush.Build.
            /// </summary>
            private class UsageGraphTitleSetters {
                public static void ApplyColor(
                global::Avalonia.Media.SolidColorBrush instance,
                object boxedValue) {
                    global::Avalonia.Media.SolidColorBrush targetTyped = instance;
                    object value = boxedValue;
                    if ((boxedValue is global::Avalonia.UnsetValueType))
                        targetTyped.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                    else {
                        // The binding test comes before the Color test; a Color struct is not an
                        // IBinding, so the two never overlap.
                        if ((value is global::Avalonia.Data.IBinding)) {
                            global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(value));
                            global::Avalonia.AvaloniaObjectExtensions.Bind(targetTyped, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        } else {
                            if ((value is global::Avalonia.Media.Color)) {
                                // Assignment path for a resource that is already a Color.
                                targetTyped.Color = ((global::Avalonia.Media.Color)(value));
                            } else {
                                // null gives NullReferenceException; any other type gives
                                // InvalidCastException.
                                if ((value == null))
                                    throw new global::System.NullReferenceException();
                                else
                                    throw new global::System.InvalidCastException();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Factory for the brush whose color comes from the OtherGraphTitleFgColor resource.
        /// </summary>
        internal class OtherGraphTitleBrush {
            /// <summary>
            /// Returns a new SolidColorBrush, typed as object, colored from the
            /// OtherGraphTitleFgColor resource.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                object rootObject;
                if (param != null) {
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    // The root provider is optional; without one, context.RootObject is not set by
                    // this method.
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                // A separate brush per call, aliased by __parent and local below.
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                // Current parent during the lookup; removed again by PopParent.
                context.PushParent(__parent);
                // OtherGraphTitleFgColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // Lookup key for this brush; a resource that is not a Color makes ApplyColor throw
                // unless it is a binding or an unset marker.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("OtherGraphTitleFgColor");
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object providedValue = extension.ProvideValue(provider);
                context.ProvideTargetProperty = null;
                // Any exception thrown here propagates out of Build.
                OtherGraphTitleBrush.OtherGraphTitleSetters.ApplyColor(
                local,
                providedValue);
                context.PopParent();
                // Returns the configured brush instance.
                return __item;
            }
            /// <summary>
            /// Private helper reached only from OtherGraphTitleBrush.Build.
            /// </summary>
            private class OtherGraphTitleSetters {
                public static void ApplyColor(
                global::Avalonia.Media.SolidColorBrush instance,
                object boxedValue) {
                    global::Avalonia.Media.SolidColorBrush targetTyped = instance;
                    object value = boxedValue;
                    // An unset marker clears to AvaloniaProperty.UnsetValue rather than failing.
                    if ((boxedValue is global::Avalonia.UnsetValueType))
                        targetTyped.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                    else {
                        if ((value is global::Avalonia.Data.IBinding)) {
                            global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(value));
                            global::Avalonia.AvaloniaObjectExtensions.Bind(targetTyped, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        } else {
                            if ((value is global::Avalonia.Media.Color)) {
                                // A boxed Color is unboxed and assigned directly.
                                targetTyped.Color = ((global::Avalonia.Media.Color)(value));
                            } else {
                                if ((value == null))
                                    throw new global::System.NullReferenceException();
                                else
                                    throw new global::System.InvalidCastException();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Factory for the brush whose color comes from the MaterialPrimaryMidColor resource.
        /// </summary>
        internal class MaterialPrimaryMidBrush {
            /// <summary>
            /// Builds a new SolidColorBrush for MaterialPrimaryMidColor, in the same steps as the
            /// graph title brushes above.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                object rootObject;
                if (param != null) {
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        // The explicit cast throws InvalidCastException if the root is not a
                        // ResourceDictionary.
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                // The brush is pushed before its Color is looked up and popped once the Color is
                // applied.
                context.PushParent(__parent);
                // MaterialPrimaryMidColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // The key differs in form from the graph title keys, but the lookup works the same
                // way.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("MaterialPrimaryMidColor");
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // Yields whatever the extension produced, without any type check; ApplyColor
                // performs the checks.
                object providedValue = extension.ProvideValue(provider);
                context.ProvideTargetProperty = null;
                // Throws for null or unsupported types; otherwise Color is set, bound or unset.
                MaterialPrimaryMidBrush.MaterialPrimaryMidSetters.ApplyColor(
                local,
                providedValue);
                context.PopParent();
                return __item;
            }
            /// <summary>
            /// Private helper reached only from MaterialPrimaryMidBrush.Build.
            /// </summary>
            private class MaterialPrimaryMidSetters {
                public static void ApplyColor(
                global::Avalonia.Media.SolidColorBrush instance,
                object boxedValue) {
                    global::Avalonia.Media.SolidColorBrush targetTyped = instance;
                    object value = boxedValue;
                    if ((boxedValue is global::Avalonia.UnsetValueType))
                        targetTyped.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                    else {
                        if ((value is global::Avalonia.Data.IBinding)) {
                            global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(value));
                            // Attaches the binding to ColorProperty; the subscription is not kept.
                            global::Avalonia.AvaloniaObjectExtensions.Bind(targetTyped, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        } else {
                            if ((value is global::Avalonia.Media.Color)) {
                                targetTyped.Color = ((global::Avalonia.Media.Color)(value));
                            } else {
                                // The kind of exception tells a null result apart from a value of
                                // the wrong type.
                                if ((value == null))
                                    throw new global::System.NullReferenceException();
                                else
                                    throw new global::System.InvalidCastException();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Factory for a brush whose color comes from the DropDownLikeFlyoutBackgroundColor
        /// resource; the key differs from the class name.
        /// </summary>
        internal class DropDownFlyoutBackgroundBrush {
            /// <summary>
            /// Returns a new SolidColorBrush, typed as object, whose Color is resolved from
            /// DropDownLikeFlyoutBackgroundColor.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                object rootObject;
                if (param != null) {
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                // One new brush per call; nothing is shared with other Build calls.
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                context.PushParent(__parent);
                // DropDownLikeFlyoutBackgroundColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // The key here includes "Like", unlike the class name, so renaming one does not
                // rename the other.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("DropDownLikeFlyoutBackgroundColor");
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                // ColorProperty is exposed as the target only during the ProvideValue call below.
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object providedValue = extension.ProvideValue(provider);
                context.ProvideTargetProperty = null;
                // Delegates the type dispatch to this class's own setter helper.
                DropDownFlyoutBackgroundBrush.DropDownFlyoutBackgroundSetters.ApplyColor(
                local,
                providedValue);
                context.PopParent();
                return __item;
            }
            /// <summary>
            /// Private helper reached only from DropDownFlyoutBackgroundBrush.Build.
            /// </summary>
            private class DropDownFlyoutBackgroundSetters {
                public static void ApplyColor(
                global::Avalonia.Media.SolidColorBrush instance,
                object boxedValue) {
                    global::Avalonia.Media.SolidColorBrush targetTyped = instance;
                    object value = boxedValue;
                    // The unset marker gets UnsetValue written to ColorProperty instead of a
                    // Color.
                    if ((boxedValue is global::Avalonia.UnsetValueType))
                        targetTyped.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                    else {
                        if ((value is global::Avalonia.Data.IBinding)) {
                            global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(value));
                            global::Avalonia.AvaloniaObjectExtensions.Bind(targetTyped, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        } else {
                            if ((value is global::Avalonia.Media.Color)) {
                                // Assigns the Color once; the brush does not follow later edits to
                                // the resource through this path.
                                targetTyped.Color = ((global::Avalonia.Media.Color)(value));
                            } else {
                                if ((value == null))
                                    throw new global::System.NullReferenceException();
                                else
                                    throw new global::System.InvalidCastException();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Factory for the brush whose color comes from the HintColor resource.
        /// </summary>
        internal class HintBrush {
            /// <summary>
            /// Builds a new SolidColorBrush from the HintColor resource; param may be null.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                object rootObject;
                if (param != null) {
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    // Reads the root only when the provider supplies an IRootObjectProvider.
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                // Makes the brush the current parent while HintColor is resolved.
                context.PushParent(__parent);
                // HintColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // HintColor must name a resource whose value ApplyColor accepts, or Build throws.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("HintColor");
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object providedValue = extension.ProvideValue(provider);
                context.ProvideTargetProperty = null;
                // The result is unset, bound or assigned here, or an exception is thrown.
                HintBrush.HintSetters.ApplyColor(
                local,
                providedValue);
                context.PopParent();
                // Returns the brush typed as object.
                return __item;
            }
            /// <summary>
            /// Private helper reached only from HintBrush.Build.
            /// </summary>
            private class HintSetters {
                public static void ApplyColor(
                global::Avalonia.Media.SolidColorBrush instance,
                object boxedValue) {
                    global::Avalonia.Media.SolidColorBrush targetTyped = instance;
                    object value = boxedValue;
                    if ((boxedValue is global::Avalonia.UnsetValueType))
                        targetTyped.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                    else {
                        if ((value is global::Avalonia.Data.IBinding)) {
                            global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(value));
                            global::Avalonia.AvaloniaObjectExtensions.Bind(targetTyped, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        } else {
                            if ((value is global::Avalonia.Media.Color)) {
                                // Unboxes a Color result and assigns it.
                                targetTyped.Color = ((global::Avalonia.Media.Color)(value));
                            } else {
                                if ((value == null))
                                    throw new global::System.NullReferenceException();
                                else
                                    throw new global::System.InvalidCastException();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Factory for the brush whose color comes from the OkColor resource.
        /// </summary>
        internal class OkBrush {
            /// <summary>
            /// Returns a new SolidColorBrush, typed as object, colored from the OkColor resource.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                object rootObject;
                if (param != null) {
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        // A root of any type other than ResourceDictionary makes this cast throw.
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                // Pushed here and popped after ApplyColor, so the context is back to its earlier
                // parent state when Build returns normally.
                context.PushParent(__parent);
                // OkColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // Looks up OkColor; OkLightBrush below follows the same pattern for OkLightColor.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("OkColor");
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                object providedValue = extension.ProvideValue(provider);
                context.ProvideTargetProperty = null;
                // Throws NullReferenceException or InvalidCastException when the result is neither
                // unset, a binding nor a Color.
                OkBrush.OkSetters.ApplyColor(
                local,
                providedValue);
                context.PopParent();
                return __item;
            }
            /// <summary>
            /// Private helper reached only from OkBrush.Build.
            /// </summary>
            private class OkSetters {
                public static void ApplyColor(
                global::Avalonia.Media.SolidColorBrush instance,
                object boxedValue) {
                    global::Avalonia.Media.SolidColorBrush targetTyped = instance;
                    object value = boxedValue;
                    if ((boxedValue is global::Avalonia.UnsetValueType))
                        targetTyped.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                    else {
                        if ((value is global::Avalonia.Data.IBinding)) {
                            global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(value));
                            // Links ColorProperty to the binding instead of copying a value.
                            global::Avalonia.AvaloniaObjectExtensions.Bind(targetTyped, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
                        } else {
                            if ((value is global::Avalonia.Media.Color)) {
                                targetTyped.Color = ((global::Avalonia.Media.Color)(value));
                            } else {
                                // null and wrong-typed results throw different exceptions.
                                if ((value == null))
                                    throw new global::System.NullReferenceException();
                                else
                                    throw new global::System.InvalidCastException();
                            }
                        }
                    }
                }
            }
        }
        internal partial class OkLightBrush {
            /// <summary>
            /// Builds a new SolidColorBrush for the OkLightColor key, following the same context,
            /// parent and target steps as the other Build methods.
            /// </summary>
            public static object Build(global::System.IServiceProvider param) {
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(param, new object[] {
                            ThemeBrushes.ResourceProvider.Singleton} , "avares://OcctCoreGui/Theme/ComputexResources.axaml");
                object rootObject;
                if (param != null) {
                    // The root provider is optional; without one, context.RootObject is not set by
                    // this method.
                    rootObject = param.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if (rootObject != null) {
                        rootObject = (((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootObject).RootObject);
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)rootObject);
                    }
                }
                // One new brush per call, aliased by __parent and local.
                global::Avalonia.Media.SolidColorBrush __item = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush __parent = __item;
                context.PushParent(__parent);
                // OkLightColor
                global::Avalonia.Media.SolidColorBrush local = (__parent);
                // Looks up OkLightColor through the context that wraps param.
                global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("OkLightColor");
                XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = (context);
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // The extension receives the context as its IServiceProvider while ColorProperty
                // is the current target.
                object providedValue = extension.ProvideValue(provider);
                context.ProvideTargetProperty = null;
                // Passes the brush and the raw lookup result to the ApplyColor helper of
                // OkLightSetters.
                OkLightBrush.OkLightSetters.ApplyColor(
                local,
                providedValue);
                context.PopParent();
                // Returns the brush typed as object after the parent is popped.
                return __item;
            }
        }
    }
}
