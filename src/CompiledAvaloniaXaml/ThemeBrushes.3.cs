/*
 * Builds theme brushes for a resource dictionary. Each nested builder's Build creates a new
 * SolidColorBrush and sets its Color from a static resource lookup of one fixed color key. Every
 * Build follows the same path: it creates a XAML context tied to the caller's service provider and
 * a fixed resource URI, adopts the caller's root ResourceDictionary when one is offered, and
 * pushes the brush as parent. It then resolves the key with ColorProperty as the target, hands the
 * result to a setter, and pops the brush. Nothing is cached, so each call yields a fresh brush.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        /// <summary>
        /// Produces a brush from the key MaterialPrimaryMidForegroundColor. The steps are commented
        /// here once. They repeat in each builder below, where only the key and the setter class
        /// change.
        /// </summary>
        internal class PrimaryMidForegroundBrushBuilder
        {
            /// <summary>
            /// Returns object, so callers must cast to SolidColorBrush. prov may be null; the brush
            /// is still built, but the context then gets no root object from the caller.
            /// </summary>
            public static object Build(IServiceProvider prov)
            {
                // The context wraps prov, so lookups can reach services the caller supplies. The
                // URI is the base location given for this resource file, and the one-element array
                // carries ResourceSingletons.Singleton into the context.
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                // With a null provider this block is skipped, and RootObject keeps whatever the
                // context constructor gave it.
                if(prov != null)
                {
                    // A provider without IRootObjectProvider returns null here, which leaves
                    // RootObject as it is rather than failing.
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    // The explicit cast requires the root to be a ResourceDictionary. Any other
                    // root type throws InvalidCastException, and Build then returns no brush.
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                // A new brush on every call, so two callers never share one instance built here.
                var retval = new SolidColorBrush();
                // Pushed before the lookup so that, while the extension runs, the brush is the
                // innermost parent the context exposes. The PopParent call below must balance it.
                context.PushParent(retval);
                // The key is fixed per builder. StaticResourceExtension resolves it once, at build
                // time, and does not track later changes to that resource.
                var colorResource = new StaticResourceExtension("MaterialPrimaryMidForegroundColor");
                // Set only for the duration of ProvideValue, so the extension can see which
                // property the value is meant for.
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                // The context itself is passed as the IServiceProvider, so the lookup sees the
                // root object, parent stack and target property set up above.
                var color = colorResource.ProvideValue((IServiceProvider)context);
                // Cleared straight after the lookup so that no later ProvideValue call on this
                // context sees a stale target.
                context.ProvideTargetProperty = null;
                // Routed through ApplyValue rather than assigned directly, because the lookup
                // result is typed object and may be an unset marker or a binding instead of a
                // Color.
                PrimaryMidForegroundBrushSetters.ApplyValue(retval, color);
                // Balances PushParent. If ProvideValue or ApplyValue throws, this line is not
                // reached; the exception leaves Build, and the local context goes with it.
                context.PopParent();
                return retval;
            }
            /// <summary>
            /// Holds the one conversion from an untyped lookup result to the brush's Color.
            /// </summary>
            private class PrimaryMidForegroundBrushSetters
            {
                /// <summary>
                /// Checks run in a fixed order: unset marker, then binding, then Color. The first
                /// match applies its value and returns.
                /// </summary>
                public static void ApplyValue(SolidColorBrush instance, object value)
                {
                    if (value is UnsetValueType)
                    {
                        // Writes UnsetValue at LocalValue priority. This clears any local Color,
                        // so the property falls back to its default or a lower-priority source.
                        instance.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                        return;
                    }
                    if (value is IBinding binding)
                    {
                        // Binds rather than copies, so the brush's Color follows the binding's
                        // source. The null argument passes no anchor.
                        instance.Bind(SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    // Anything that is neither unset nor a binding must unbox to Color. A value of
                    // another type throws InvalidCastException, and null throws
                    // NullReferenceException because Color is a value type.
                    instance.Color = (Color)value;
                }
            }
        }
        /// <summary>
        /// Resolves MaterialPrimaryDarkColor into a new brush, with the same context setup and
        /// setter logic as the first builder.
        /// </summary>
        internal class PrimaryDarkBrushBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if(prov != null)
                {
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                // The brush's Color keeps its default until ApplyValue runs two steps later.
                var retval = new SolidColorBrush();
                context.PushParent(retval);
                var colorResource = new StaticResourceExtension("MaterialPrimaryDarkColor");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                var color = colorResource.ProvideValue((IServiceProvider)context);
                context.ProvideTargetProperty = null;
                // Example: if MaterialPrimaryDarkColor resolves to a Color, the last branch of
                // ApplyValue assigns it. If it resolves to a binding, the brush tracks that
                // binding instead.
                PrimaryDarkBrushSetters.ApplyValue(retval, color);
                context.PopParent();
                return retval;
            }
            private class PrimaryDarkBrushSetters
            {
                public static void ApplyValue(SolidColorBrush instance, object value)
                {
                    // Tested first because the unset marker is neither a binding nor a Color, and
                    // it would fail the final cast.
                    if (value is UnsetValueType)
                    {
                        instance.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                        return;
                    }
                    if (value is IBinding binding)
                    {
                        instance.Bind(SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    instance.Color = (Color)value;
                }
            }
        }
        /// <summary>
        /// Resolves MaterialPrimaryDarkForegroundColor. Its only link to the other builders is the
        /// shared construction pattern, so changing this key leaves the others untouched.
        /// </summary>
        internal class PrimaryDarkForegroundBrushBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if(prov != null)
                {
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                var retval = new SolidColorBrush();
                context.PushParent(retval);
                var colorResource = new StaticResourceExtension("MaterialPrimaryDarkForegroundColor");
                // The target is ColorProperty in every builder here, which is why each setter
                // handles only Color.
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                var color = colorResource.ProvideValue((IServiceProvider)context);
                context.ProvideTargetProperty = null;
                PrimaryDarkForegroundBrushSetters.ApplyValue(retval, color);
                context.PopParent();
                return retval;
            }
            private class PrimaryDarkForegroundBrushSetters
            {
                public static void ApplyValue(SolidColorBrush instance, object value)
                {
                    if (value is UnsetValueType)
                    {
                        instance.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                        return;
                    }
                    // Reached only when the value was not the unset marker, since that branch
                    // returns first.
                    if (value is IBinding binding)
                    {
                        instance.Bind(SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    instance.Color = (Color)value;
                }
            }
        }
        /// <summary>
        /// Builds the brush for MaterialSecondaryLightColor. Build and its setter differ from the
        /// first builder only in this key and the setter class name.
        /// </summary>
        internal class SecondaryLightBrushBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if(prov != null)
                {
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    // Only a non-null service result replaces RootObject. A non-null result that
                    // does not implement IRootObjectProvider would throw InvalidCastException on
                    // the next line.
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                var retval = new SolidColorBrush();
                context.PushParent(retval);
                var colorResource = new StaticResourceExtension("MaterialSecondaryLightColor");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                var color = colorResource.ProvideValue((IServiceProvider)context);
                context.ProvideTargetProperty = null;
                SecondaryLightBrushSetters.ApplyValue(retval, color);
                context.PopParent();
                return retval;
            }
            private class SecondaryLightBrushSetters
            {
                public static void ApplyValue(SolidColorBrush instance, object value)
                {
                    if (value is UnsetValueType)
                    {
                        // Example: a lookup that yields the unset marker leaves this brush with no
                        // local Color, so Color reads back its default.
                        instance.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                        return;
                    }
                    if (value is IBinding binding)
                    {
                        instance.Bind(SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    instance.Color = (Color)value;
                }
            }
        }
        /// <summary>
        /// Resolves MaterialSecondaryLightForegroundColor, the foreground counterpart of the
        /// previous builder's key.
        /// </summary>
        internal class SecondaryLightForegroundBrushBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if(prov != null)
                {
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                var retval = new SolidColorBrush();
                context.PushParent(retval);
                var colorResource = new StaticResourceExtension("MaterialSecondaryLightForegroundColor");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                var color = colorResource.ProvideValue((IServiceProvider)context);
                // The target is reset before the setter runs, so ApplyValue works with no target
                // property set on the context.
                context.ProvideTargetProperty = null;
                SecondaryLightForegroundBrushSetters.ApplyValue(retval, color);
                context.PopParent();
                return retval;
            }
            private class SecondaryLightForegroundBrushSetters
            {
                public static void ApplyValue(SolidColorBrush instance, object value)
                {
                    if (value is UnsetValueType)
                    {
                        instance.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                        return;
                    }
                    if (value is IBinding binding)
                    {
                        instance.Bind(SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    instance.Color = (Color)value;
                }
            }
        }
        /// <summary>
        /// Resolves MaterialSecondaryMidColor. If the key is absent, the outcome depends on how
        /// StaticResourceExtension reports a missing resource, and no brush is returned if it
        /// throws.
        /// </summary>
        internal class SecondaryMidBrushBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if(prov != null)
                {
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                var retval = new SolidColorBrush();
                // The push here and the pop after the setter keep the context's parent stack the
                // same on entry and on a normal return.
                context.PushParent(retval);
                var colorResource = new StaticResourceExtension("MaterialSecondaryMidColor");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                var color = colorResource.ProvideValue((IServiceProvider)context);
                context.ProvideTargetProperty = null;
                SecondaryMidBrushSetters.ApplyValue(retval, color);
                context.PopParent();
                return retval;
            }
            private class SecondaryMidBrushSetters
            {
                public static void ApplyValue(SolidColorBrush instance, object value)
                {
                    if (value is UnsetValueType)
                    {
                        instance.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                        return;
                    }
                    if (value is IBinding binding)
                    {
                        // A binding attached here stays on this brush only, since every Build call
                        // creates its own brush.
                        instance.Bind(SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    instance.Color = (Color)value;
                }
            }
        }
        /// <summary>
        /// Resolves MaterialSecondaryMidForegroundColor through the same sequence.
        /// </summary>
        internal class SecondaryMidForegroundBrushBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if(prov != null)
                {
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                var retval = new SolidColorBrush();
                context.PushParent(retval);
                var colorResource = new StaticResourceExtension("MaterialSecondaryMidForegroundColor");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                var color = colorResource.ProvideValue((IServiceProvider)context);
                context.ProvideTargetProperty = null;
                // Any exception from the Color cast in the setter escapes Build before PopParent
                // is reached.
                SecondaryMidForegroundBrushSetters.ApplyValue(retval, color);
                context.PopParent();
                return retval;
            }
            private class SecondaryMidForegroundBrushSetters
            {
                public static void ApplyValue(SolidColorBrush instance, object value)
                {
                    if (value is UnsetValueType)
                    {
                        instance.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                        return;
                    }
                    if (value is IBinding binding)
                    {
                        instance.Bind(SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    instance.Color = (Color)value;
                }
            }
        }
        /// <summary>
        /// Resolves MaterialSecondaryDarkColor through the same sequence.
        /// </summary>
        internal class SecondaryDarkBrushBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if(prov != null)
                {
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                var retval = new SolidColorBrush();
                context.PushParent(retval);
                var colorResource = new StaticResourceExtension("MaterialSecondaryDarkColor");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                // Resolution happens inside Build, so a change to the dictionary after this call
                // does not update the brush unless the lookup returned a binding.
                var color = colorResource.ProvideValue((IServiceProvider)context);
                context.ProvideTargetProperty = null;
                SecondaryDarkBrushSetters.ApplyValue(retval, color);
                context.PopParent();
                return retval;
            }
            private class SecondaryDarkBrushSetters
            {
                public static void ApplyValue(SolidColorBrush instance, object value)
                {
                    if (value is UnsetValueType)
                    {
                        instance.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                        return;
                    }
                    if (value is IBinding binding)
                    {
                        instance.Bind(SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    instance.Color = (Color)value;
                }
            }
        }
        /// <summary>
        /// Resolves MaterialSecondaryDarkForegroundColor through the same sequence.
        /// </summary>
        internal class SecondaryDarkForegroundBrushBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if(prov != null)
                {
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                var retval = new SolidColorBrush();
                context.PushParent(retval);
                var colorResource = new StaticResourceExtension("MaterialSecondaryDarkForegroundColor");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                var color = colorResource.ProvideValue((IServiceProvider)context);
                context.ProvideTargetProperty = null;
                SecondaryDarkForegroundBrushSetters.ApplyValue(retval, color);
                context.PopParent();
                return retval;
            }
            private class SecondaryDarkForegroundBrushSetters
            {
                public static void ApplyValue(SolidColorBrush instance, object value)
                {
                    // Pattern checks like this one use exact runtime types, so a boxed Color skips
                    // both earlier branches and reaches the assignment.
                    if (value is UnsetValueType)
                    {
                        instance.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                        return;
                    }
                    if (value is IBinding binding)
                    {
                        instance.Bind(SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    instance.Color = (Color)value;
                }
            }
        }
        /// <summary>
        /// Resolves SplashBgColor. The key has no Material prefix, but the lookup and setter steps
        /// are identical.
        /// </summary>
        internal class SplashBgBrushBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if(prov != null)
                {
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                var retval = new SolidColorBrush();
                context.PushParent(retval);
                var colorResource = new StaticResourceExtension("SplashBgColor");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                // Only the key string differs from the other builders, so a renamed resource needs
                // just that literal changed.
                var color = colorResource.ProvideValue((IServiceProvider)context);
                context.ProvideTargetProperty = null;
                SplashBgBrushSetters.ApplyValue(retval, color);
                context.PopParent();
                return retval;
            }
            private class SplashBgBrushSetters
            {
                public static void ApplyValue(SolidColorBrush instance, object value)
                {
                    if (value is UnsetValueType)
                    {
                        instance.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                        return;
                    }
                    if (value is IBinding binding)
                    {
                        instance.Bind(SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    instance.Color = (Color)value;
                }
            }
        }
        /// <summary>
        /// Resolves TitleBgColor through the same sequence.
        /// </summary>
        internal class TitleBgBrushBuilder
        {
            public static object Build(IServiceProvider prov)
            {
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if(prov != null)
                {
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                var retval = new SolidColorBrush();
                context.PushParent(retval);
                var colorResource = new StaticResourceExtension("TitleBgColor");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                // The root object set earlier is what ties this lookup to the caller's dictionary.
                // With a null prov it runs without that root.
                var color = colorResource.ProvideValue((IServiceProvider)context);
                context.ProvideTargetProperty = null;
                TitleBgBrushSetters.ApplyValue(retval, color);
                context.PopParent();
                return retval;
            }
            private class TitleBgBrushSetters
            {
                public static void ApplyValue(SolidColorBrush instance, object value)
                {
                    if (value is UnsetValueType)
                    {
                        instance.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                        return;
                    }
                    if (value is IBinding binding)
                    {
                        instance.Bind(SolidColorBrush.ColorProperty, binding, null);
                        return;
                    }
                    // Last builder with its own nested setter. The next Build hands its value to a
                    // shared method instead.
                    instance.Color = (Color)value;
                }
            }
        }
        internal partial class BrushColorSetters
        {
            /// <summary>
            /// Same steps for Depth1BgColor. The resolved value goes to BrushColorSetter.ApplyColor
            /// rather than to a nested setter class, so the handling of unset markers, bindings and
            /// Colors is defined by that method.
            /// </summary>
            public static object Build(IServiceProvider prov)
            {
                var context = new XamlIlContext.Context<ResourceDictionary>(prov, new object[] {
                    ResourceSingletons.Singleton
                }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if(prov != null)
                {
                    var root = prov.GetService(typeof(IRootObjectProvider));
                    if(root != null)
                        context.RootObject = (ResourceDictionary)((IRootObjectProvider)root).RootObject;
                }
                var retval = new SolidColorBrush();
                context.PushParent(retval);
                var colorResource = new StaticResourceExtension("Depth1BgColor");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                var color = colorResource.ProvideValue((IServiceProvider)context);
                context.ProvideTargetProperty = null;
                // Called with the brush still pushed as parent and the target property already
                // cleared, the same state the nested setters run in.
                BrushColorSetter.ApplyColor(retval, color);
                context.PopParent();
                return retval;
            }
        }
    }
}
