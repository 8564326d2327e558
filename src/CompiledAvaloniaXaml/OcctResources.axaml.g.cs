namespace CompiledAvaloniaXaml {
    using System;
    
    
    /// <summary>
    /// OcctResources
    /// </summary>
    public partial class ThemeBrushes {
        internal partial class BrushColorSetters {
            private class BrushColorSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
        internal class Depth2BgBrushFactory {
            
            public static global::System.Object Build(global::System.IServiceProvider serviceProvider) {
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {((object)(((global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons)(global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton))))} /* context chain */, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if ((serviceProvider != null)) {
                    object service;
                    service = serviceProvider.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if ((service != null)) {
                        service = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)(service)).RootObject;
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)(service));
                    }
                }
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush parent;
                context.PushParent(((global::Avalonia.Media.SolidColorBrush)(parent = brush)));
                
                global::Avalonia.Media.SolidColorBrush target = parent;
                object resourceValue;
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = context;
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                resourceValue = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(((object)("Depth2BgColor"))).ProvideValue(provider);
                context.ProvideTargetProperty = null;
                global::CompiledAvaloniaXaml.ThemeBrushes.Depth2BgBrushFactory.Depth2BgBrushSetter.ApplyColor(target, resourceValue);
                context.PopParent();
                return ((global::Avalonia.Media.SolidColorBrush)(brush));
            }
            
            private class Depth2BgBrushSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
        internal class Depth3BgBrushFactory {
            
            public static global::System.Object Build(global::System.IServiceProvider serviceProvider) {
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {((object)(((global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons)(global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton))))} /* context chain */, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if ((serviceProvider != null)) {
                    object service;
                    service = serviceProvider.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if ((service != null)) {
                        service = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)(service)).RootObject;
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)(service));
                    }
                }
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush parent;
                context.PushParent(((global::Avalonia.Media.SolidColorBrush)(parent = brush)));
                
                global::Avalonia.Media.SolidColorBrush target = parent;
                object resourceValue;
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = context;
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                resourceValue = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(((object)("Depth3BgColor"))).ProvideValue(provider);
                context.ProvideTargetProperty = null;
                global::CompiledAvaloniaXaml.ThemeBrushes.Depth3BgBrushFactory.Depth3BgBrushSetter.ApplyColor(target, resourceValue);
                context.PopParent();
                return ((global::Avalonia.Media.SolidColorBrush)(brush));
            }
            
            private class Depth3BgBrushSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
        internal class Depth4BgBrushFactory {
            
            public static global::System.Object Build(global::System.IServiceProvider serviceProvider) {
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {((object)(((global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons)(global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton))))} /* context chain */, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if ((serviceProvider != null)) {
                    object service;
                    service = serviceProvider.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if ((service != null)) {
                        service = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)(service)).RootObject;
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)(service));
                    }
                }
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush parent;
                context.PushParent(((global::Avalonia.Media.SolidColorBrush)(parent = brush)));
                
                global::Avalonia.Media.SolidColorBrush target = parent;
                object resourceValue;
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = context;
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                resourceValue = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(((object)("Depth4BgColor"))).ProvideValue(provider);
                context.ProvideTargetProperty = null;
                global::CompiledAvaloniaXaml.ThemeBrushes.Depth4BgBrushFactory.Depth4BgBrushSetter.ApplyColor(target, resourceValue);
                context.PopParent();
                return ((global::Avalonia.Media.SolidColorBrush)(brush));
            }
            
            private class Depth4BgBrushSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
        internal class SplashFgBrushFactory {
            
            public static global::System.Object Build(global::System.IServiceProvider serviceProvider) {
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {((object)(((global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons)(global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton))))} /* context chain */, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if ((serviceProvider != null)) {
                    object service;
                    service = serviceProvider.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if ((service != null)) {
                        service = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)(service)).RootObject;
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)(service));
                    }
                }
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush parent;
                context.PushParent(((global::Avalonia.Media.SolidColorBrush)(parent = brush)));
                
                global::Avalonia.Media.SolidColorBrush target = parent;
                object resourceValue;
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = context;
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                resourceValue = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(((object)("SplashFgColor"))).ProvideValue(provider);
                context.ProvideTargetProperty = null;
                global::CompiledAvaloniaXaml.ThemeBrushes.SplashFgBrushFactory.SplashFgBrushSetter.ApplyColor(target, resourceValue);
                context.PopParent();
                return ((global::Avalonia.Media.SolidColorBrush)(brush));
            }
            
            private class SplashFgBrushSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
        internal class TitleFgBrushFactory {
            
            public static global::System.Object Build(global::System.IServiceProvider serviceProvider) {
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {((object)(((global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons)(global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton))))} /* context chain */, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if ((serviceProvider != null)) {
                    object service;
                    service = serviceProvider.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if ((service != null)) {
                        service = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)(service)).RootObject;
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)(service));
                    }
                }
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush parent;
                context.PushParent(((global::Avalonia.Media.SolidColorBrush)(parent = brush)));
                
                global::Avalonia.Media.SolidColorBrush target = parent;
                object resourceValue;
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = context;
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                resourceValue = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(((object)("TitleFgColor"))).ProvideValue(provider);
                context.ProvideTargetProperty = null;
                global::CompiledAvaloniaXaml.ThemeBrushes.TitleFgBrushFactory.TitleFgBrushSetter.ApplyColor(target, resourceValue);
                context.PopParent();
                return ((global::Avalonia.Media.SolidColorBrush)(brush));
            }
            
            private class TitleFgBrushSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
        internal class Depth1FgBrushFactory {
            
            public static global::System.Object Build(global::System.IServiceProvider serviceProvider) {
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {((object)(((global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons)(global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton))))} /* context chain */, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if ((serviceProvider != null)) {
                    object service;
                    service = serviceProvider.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if ((service != null)) {
                        service = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)(service)).RootObject;
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)(service));
                    }
                }
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush parent;
                context.PushParent(((global::Avalonia.Media.SolidColorBrush)(parent = brush)));
                
                global::Avalonia.Media.SolidColorBrush target = parent;
                object resourceValue;
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = context;
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                resourceValue = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(((object)("Depth1FgColor"))).ProvideValue(provider);
                context.ProvideTargetProperty = null;
                global::CompiledAvaloniaXaml.ThemeBrushes.Depth1FgBrushFactory.Depth1FgBrushSetter.ApplyColor(target, resourceValue);
                context.PopParent();
                return ((global::Avalonia.Media.SolidColorBrush)(brush));
            }
            
            private class Depth1FgBrushSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
        internal class Depth2FgBrushFactory {
            
            public static global::System.Object Build(global::System.IServiceProvider serviceProvider) {
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {((object)(((global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons)(global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton))))} /* context chain */, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if ((serviceProvider != null)) {
                    object service;
                    service = serviceProvider.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if ((service != null)) {
                        service = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)(service)).RootObject;
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)(service));
                    }
                }
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush parent;
                context.PushParent(((global::Avalonia.Media.SolidColorBrush)(parent = brush)));
                
                global::Avalonia.Media.SolidColorBrush target = parent;
                object resourceValue;
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = context;
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                resourceValue = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(((object)("Depth2FgColor"))).ProvideValue(provider);
                context.ProvideTargetProperty = null;
                global::CompiledAvaloniaXaml.ThemeBrushes.Depth2FgBrushFactory.Depth2FgBrushSetter.ApplyColor(target, resourceValue);
                context.PopParent();
                return ((global::Avalonia.Media.SolidColorBrush)(brush));
            }
            
            private class Depth2FgBrushSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
        internal class Depth3FgBrushFactory {
            
            public static global::System.Object Build(global::System.IServiceProvider serviceProvider) {
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {((object)(((global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons)(global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton))))} /* context chain */, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if ((serviceProvider != null)) {
                    object service;
                    service = serviceProvider.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if ((service != null)) {
                        service = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)(service)).RootObject;
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)(service));
                    }
                }
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush parent;
                context.PushParent(((global::Avalonia.Media.SolidColorBrush)(parent = brush)));
                
                global::Avalonia.Media.SolidColorBrush target = parent;
                object resourceValue;
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = context;
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                resourceValue = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(((object)("Depth3FgColor"))).ProvideValue(provider);
                context.ProvideTargetProperty = null;
                global::CompiledAvaloniaXaml.ThemeBrushes.Depth3FgBrushFactory.Depth3FgBrushSetter.ApplyColor(target, resourceValue);
                context.PopParent();
                return ((global::Avalonia.Media.SolidColorBrush)(brush));
            }
            
            private class Depth3FgBrushSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
        internal class Depth4FgBrushFactory {
            
            public static global::System.Object Build(global::System.IServiceProvider serviceProvider) {
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {((object)(((global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons)(global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton))))} /* context chain */, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if ((serviceProvider != null)) {
                    object service;
                    service = serviceProvider.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if ((service != null)) {
                        service = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)(service)).RootObject;
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)(service));
                    }
                }
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush parent;
                context.PushParent(((global::Avalonia.Media.SolidColorBrush)(parent = brush)));
                
                global::Avalonia.Media.SolidColorBrush target = parent;
                object resourceValue;
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = context;
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                resourceValue = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(((object)("Depth4FgColor"))).ProvideValue(provider);
                context.ProvideTargetProperty = null;
                global::CompiledAvaloniaXaml.ThemeBrushes.Depth4FgBrushFactory.Depth4FgBrushSetter.ApplyColor(target, resourceValue);
                context.PopParent();
                return ((global::Avalonia.Media.SolidColorBrush)(brush));
            }
            
            private class Depth4FgBrushSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
        internal class PrimaryBgBrushFactory {
            
            public static global::System.Object Build(global::System.IServiceProvider serviceProvider) {
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {((object)(((global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons)(global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton))))} /* context chain */, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if ((serviceProvider != null)) {
                    object service;
                    service = serviceProvider.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if ((service != null)) {
                        service = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)(service)).RootObject;
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)(service));
                    }
                }
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush parent;
                context.PushParent(((global::Avalonia.Media.SolidColorBrush)(parent = brush)));
                
                global::Avalonia.Media.SolidColorBrush target = parent;
                object resourceValue;
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = context;
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                resourceValue = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(((object)("PrimaryColor"))).ProvideValue(provider);
                context.ProvideTargetProperty = null;
                global::CompiledAvaloniaXaml.ThemeBrushes.PrimaryBgBrushFactory.PrimaryBgBrushSetter.ApplyColor(target, resourceValue);
                context.PopParent();
                return ((global::Avalonia.Media.SolidColorBrush)(brush));
            }
            
            private class PrimaryBgBrushSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
        internal class PrimaryFgBrushFactory {
            
            public static global::System.Object Build(global::System.IServiceProvider serviceProvider) {
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(serviceProvider, new object[] {((object)(((global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons)(global::CompiledAvaloniaXaml.ThemeBrushes.ResourceSingletons.Singleton))))} /* context chain */, "avares://OcctCoreGui/Theme/OcctResources.axaml");
                if ((serviceProvider != null)) {
                    object service;
                    service = serviceProvider.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                    if ((service != null)) {
                        service = ((global::Avalonia.Markup.Xaml.IRootObjectProvider)(service)).RootObject;
                        context.RootObject = ((global::Avalonia.Controls.ResourceDictionary)(service));
                    }
                }
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                global::Avalonia.Media.SolidColorBrush parent;
                context.PushParent(((global::Avalonia.Media.SolidColorBrush)(parent = brush)));
                
                global::Avalonia.Media.SolidColorBrush target = parent;
                object resourceValue;
                global::XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> provider = context;
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                resourceValue = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension(((object)("PrimaryFgColor"))).ProvideValue(provider);
                context.ProvideTargetProperty = null;
                global::CompiledAvaloniaXaml.ThemeBrushes.PrimaryFgBrushFactory.PrimaryFgBrushSetter.ApplyColor(target, resourceValue);
                context.PopParent();
                return ((global::Avalonia.Media.SolidColorBrush)(brush));
            }
            
            private class PrimaryFgBrushSetter {
                
                public static void ApplyColor(global::Avalonia.Media.SolidColorBrush instance, global::System.Object value) {
                    global::Avalonia.Media.SolidColorBrush target = ((global::Avalonia.Media.SolidColorBrush)(instance));
                    object source = value;
                    if ((value is global::Avalonia.UnsetValueType)) {
                        target.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, global::Avalonia.AvaloniaProperty.UnsetValue);
                        return ;
                    }
                    if ((source is global::Avalonia.Data.IBinding)) {
                        global::Avalonia.Data.IBinding binding = ((global::Avalonia.Data.IBinding)(source));
                        global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Media.SolidColorBrush.ColorProperty, binding);
                        return ;
                    }
                    if ((source is global::Avalonia.Media.Color)) {
                        target.Color = ((global::Avalonia.Media.Color)(source));
                        return ;
                    }
                    if ((source == null)) {
                        throw new global::System.NullReferenceException();
                    }
                    throw new global::System.InvalidCastException();
                }
            }
        }
        
        #line hidden
    }
}
