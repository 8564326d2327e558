/*
 * Fills Avalonia style collections and resource dictionaries from four .axaml sources. Each source
 * has a Populate method that works on an object the caller supplies, and a Build method that
 * creates an empty object, populates it and returns it. Every Populate method creates a
 * XamlIlContext from the service provider, a namespace-info singleton and the source's avares URI,
 * then makes the target both root and intermediate root. It adds content in a fixed order, then
 * attaches and completes the context's name scope. Style sources push parents onto the context
 * around nested work; resource sources add numeric values directly and all other entries as
 * deferred factories.
 */
namespace CompiledAvaloniaXaml
{
    using System;
    using global::Avalonia;
    using global::Avalonia.Controls;
    using global::Avalonia.Markup.Xaml.XamlIl.Runtime;
    using global::Avalonia.Styling;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial class AvaloniaResources
    {
        /// <summary>
        /// Fills an existing Styles object with one merged resource dictionary and then one
        /// included style, so the caller can keep its own instance.
        /// </summary>
        public static void PopulateBaseStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles resources)
        {
            // The context pairs the caller's service provider with the source URI, and every
            // include below receives a service provider built from it.
            XamlIlContext.Context<global::Avalonia.Styling.Styles> __context =
                new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp,
                    new object[]
                    {
                        BaseStylesNamespaceInfo.Singleton,
                    },
                    "avares://OcctCoreGui/Styles/BaseStyles.axaml"
            );
            // Root and intermediate root both point at the caller's object, so all content lands
            // there and no new root is created.
            __context.RootObject = resources;
            __context.IntermediateRoot = resources;
            global::Avalonia.Styling.Styles __root = resources;
            // The root stays pushed while nested objects are created, so the providers made from
            // the context report it as their parent; the matching pop is just before the name
            // scope is set.
            __context.PushParent(__root);
            {
                // The dictionary is built fully before it is assigned to the target's Resources,
                // so the target never exposes a half-filled dictionary.
                global::Avalonia.Controls.ResourceDictionary dictionary =
                    new global::Avalonia.Controls.ResourceDictionary();
                // While this dictionary is pushed, each include sees it as its immediate parent;
                // it is popped before the style is added, so that include sees only the root.
                __context.PushParent(dictionary);
                // Each include gets a fresh root service provider from the current context. The
                // order of these five additions is the order of the merged list, which decides
                // which dictionary wins when keys repeat. A result that is not an
                // IResourceProvider throws InvalidCastException here.
                dictionary.MergedDictionaries.Add((global::Avalonia.Controls.IResourceProvider)IncludeBaseResources1(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
                dictionary.MergedDictionaries.Add((global::Avalonia.Controls.IResourceProvider)IncludeBaseResources2(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
                dictionary.MergedDictionaries.Add((global::Avalonia.Controls.IResourceProvider)IncludeBaseResources3(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
                dictionary.MergedDictionaries.Add((global::Avalonia.Controls.IResourceProvider)IncludeBaseResources4(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
                dictionary.MergedDictionaries.Add((global::Avalonia.Controls.IResourceProvider)IncludeBaseResources5(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
                __context.PopParent();
                __root.Resources = dictionary;
            }
            // The style is added after Resources is assigned. A result that is not an IStyle
            // throws InvalidCastException.
            __root.Add((global::Avalonia.Styling.IStyle)IncludeBaseStyle1(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
            __context.PopParent();
            // The name scope is attached only when the root is a StyledElement, but Complete runs
            // in every case, so the scope is sealed once loading ends.
            if ((object)__root is global::Avalonia.StyledElement __nameScopeRoot0)
                global::Avalonia.Controls.NameScope.SetNameScope(__nameScopeRoot0, __context.AvaloniaNameScope);
            __context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Each call returns a separate, newly filled Styles instance; nothing is cached between
        /// calls.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildBaseStyles(global::System.IServiceProvider sp)
        {
            global::Avalonia.Styling.Styles __resources = new global::Avalonia.Styling.Styles();
            PopulateBaseStyles(sp, __resources);
            return __resources;
        }

        /// <summary>
        /// Follows the same steps as PopulateBaseStyles but adds only one style, with no merged
        /// dictionary, so the target's Resources is left as it was.
        /// </summary>
        public static void PopulateTemplatedControls(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles resources)
        {
            XamlIlContext.Context<global::Avalonia.Styling.Styles> __context =
                new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp,
                    new object[]
                    {
                        TemplatedControlsNamespaceInfo.Singleton,
                    },
                    "avares://OcctCoreGui/TemplatedControls/TemplatedControls.axaml"
            );
            __context.RootObject = resources;
            __context.IntermediateRoot = resources;
            global::Avalonia.Styling.Styles __root = resources;
            __context.PushParent(__root);
            // The single include runs while the root is the only pushed parent; a result that is
            // not an IStyle throws InvalidCastException.
            __root.Add((global::Avalonia.Styling.IStyle)IncludeTemplatedControlStyle1(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(__context)));
            __context.PopParent();
            if ((object)__root is global::Avalonia.StyledElement __nameScopeRoot0)
                global::Avalonia.Controls.NameScope.SetNameScope(__nameScopeRoot0, __context.AvaloniaNameScope);
            __context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Creates an empty Styles, fills it through PopulateTemplatedControls and returns it, so
        /// every call yields its own instance.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildTemplatedControls(global::System.IServiceProvider sp)
        {
            global::Avalonia.Styling.Styles __resources = new global::Avalonia.Styling.Styles();
            PopulateTemplatedControls(sp, __resources);
            return __resources;
        }

        /// <summary>
        /// Adds eight deferred entries straight to the dictionary and pushes no parent, because
        /// nothing here is built while the method runs.
        /// </summary>
        public static void PopulateCommonResources(global::System.IServiceProvider sp, global::Avalonia.Controls.ResourceDictionary resources)
        {
            XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> __context =
                new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(sp,
                    new object[]
                    {
                        CommonResourcesNamespaceInfo.Singleton,
                    },
                    "avares://OcctCoreGui/Theme/CommonResources.axaml"
            );
            __context.RootObject = resources;
            __context.IntermediateRoot = resources;
            global::Avalonia.Controls.ResourceDictionary __root = resources;
            // AddDeferred stores a factory instead of a value, so the object is built on first
            // lookup of its key. Each factory captures this context, which keeps it alive after
            // the method returns. Populating the same dictionary twice fails on the first key
            // already present.
            resources.AddDeferred(
            "EnumToBooleanConverter",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_148.Build, __context));
            resources.AddDeferred(
            "IntToStringConverter",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_149.Build, __context));
            resources.AddDeferred(
            "DeviceTypeToOcctIconConverter",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_150.Build, __context));
            resources.AddDeferred(
            "SensorClassToMaterialIconKind",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_151.Build, __context));
            resources.AddDeferred(
            "BooleanVisibilityToOpacityConverter",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_152.Build, __context));
            resources.AddDeferred(
            "TemplateDictionaryConverter",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_153.Build, __context));
            resources.AddDeferred(
            "StabilityCertificateLevelToImageConverter",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_154.Build, __context));
            resources.AddDeferred(
            "TextCaseConverter",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_155.Build, __context));
            // The same name-scope step as in the style methods; Complete runs whether or not a
            // scope is attached.
            if ((object)__root is global::Avalonia.StyledElement __nameScopeRoot0)
                global::Avalonia.Controls.NameScope.SetNameScope(__nameScopeRoot0, __context.AvaloniaNameScope);
            __context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Creates an empty ResourceDictionary, fills it through PopulateCommonResources and
        /// returns it.
        /// </summary>
        public static global::Avalonia.Controls.ResourceDictionary BuildCommonResources(global::System.IServiceProvider sp)
        {
            global::Avalonia.Controls.ResourceDictionary __resources = new global::Avalonia.Controls.ResourceDictionary();
            PopulateCommonResources(sp, __resources);
            return __resources;
        }

        /// <summary>
        /// Adds four deferred entries and thirteen numeric entries that are stored at once. Lookups
        /// of the numeric keys therefore never run a factory.
        /// </summary>
        public static void PopulateComputexFontResources(global::System.IServiceProvider sp, global::Avalonia.Controls.ResourceDictionary resources)
        {
            XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> __context =
                new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(sp,
                    new object[]
                    {
                        ComputexFontResourcesNamespaceInfo.Singleton,
                    },
                    "avares://OcctCoreGui/Theme/ComputexFontResources.axaml"
            );
            __context.RootObject = resources;
            __context.IntermediateRoot = resources;
            global::Avalonia.Controls.ResourceDictionary __root = resources;
            resources.AddDeferred(
            "MainFont",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_156.Build, __context));
            resources.AddDeferred(
            "TitleFont",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_157.Build, __context));
            resources.AddDeferred(
            "OcctFont",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_158.Build, __context));
            resources.AddDeferred(
            "ExtraFont",
            XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(XamlClosure_159.Build, __context));
            // The d suffix stores each value as a boxed double; for example, 14d is a Double,
            // whereas a plain 14 would box an Int32 and would not match where a double is
            // expected.
            resources.Add(
            "DefaultFontSize",
            14d);
            resources.Add(
            "Headline1FontSize",
            32d);
            resources.Add(
            "Headline2FontSize",
            21d);
            resources.Add(
            "Headline3FontSize",
            18d);
            resources.Add(
            "Headline4FontSize",
            15d);
            resources.Add(
            "Headline5FontSize",
            14d);
            resources.Add(
            "Headline6FontSize",
            13d);
            resources.Add(
            "Subtitle1FontSize",
            15d);
            resources.Add(
            "Subtitle2FontSize",
            14d);
            resources.Add(
            "Body1FontSize",
            14d);
            resources.Add(
            "Body2FontSize",
            13d);
            resources.Add(
            "CaptionFontSize",
            12d);
            // This is a width, not a font size, but it is stored the same way: 155 becomes a boxed
            // double.
            resources.Add(
            "MainOcctTabHeaderWidth",
            155d);
            // The same name-scope step as in the other Populate methods.
            if ((object)__root is global::Avalonia.StyledElement __nameScopeRoot0)
                global::Avalonia.Controls.NameScope.SetNameScope(__nameScopeRoot0, __context.AvaloniaNameScope);
            __context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Creates an empty ResourceDictionary, fills it through PopulateComputexFontResources and
        /// returns it. Each call gives an independent dictionary, with its own deferred factories
        /// and its own context.
        /// </summary>
        public static global::Avalonia.Controls.ResourceDictionary BuildComputexFontResources(global::System.IServiceProvider sp)
        {
            global::Avalonia.Controls.ResourceDictionary __resources = new global::Avalonia.Controls.ResourceDictionary();
            PopulateComputexFontResources(sp, __resources);
            return __resources;
        }
    }
}
