/*
 * Declares one XML-namespace provider for the compiled theme XAML and several empty subclasses of
 * it. Its mapping sends unprefixed type names to three Avalonia CLR namespaces held in two
 * assemblies. The subclasses add nothing, so each reports exactly the same mappings as its base.
 */
using System.Collections.Generic;
using Avalonia.Markup.Xaml.XamlIl.Runtime;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        /// <summary>
        /// The static provider that the compiled theme XAML is built with: the XML namespaces its
        /// files were written in, for resolving type names. The other provider names stand for
        /// this one.
        /// </summary>
        internal class ResourceSingletons : IAvaloniaXamlIlXmlNamespaceInfoProvider
        {
            /// <summary>
            /// The one shared instance. Each subclass instance runs the property initializer again
            /// and so owns a separate but equal dictionary.
            /// </summary>
            public static readonly ResourceSingletons Singleton = new();

            /// <summary>
            /// Read-only after construction: the property has no setter, and the dictionary is
            /// exposed through its read-only interface.
            /// </summary>
            public IReadOnlyDictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces { get; } =
                new Dictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>>
                {
                    [""] = new[]
                    {
                        new AvaloniaXamlIlXmlNamespaceInfo { ClrNamespace = "Avalonia.Controls", ClrAssemblyName = "Avalonia.Controls" },
                        new AvaloniaXamlIlXmlNamespaceInfo { ClrNamespace = "Avalonia.Media", ClrAssemblyName = "Avalonia.Base" },
                        new AvaloniaXamlIlXmlNamespaceInfo { ClrNamespace = "Avalonia.Styling", ClrAssemblyName = "Avalonia.Base" },
                    },
                };
        }

        internal class ResourceProvider : ResourceSingletons
        {
        }
    }

    internal class gc : ThemeBrushes.ResourceSingletons
    {
    }

    internal class BaseStylesNamespaceInfo : ThemeBrushes.ResourceSingletons
    {
    }

    internal class TemplatedControlsNamespaceInfo : ThemeBrushes.ResourceSingletons
    {
    }

    internal class CommonResourcesNamespaceInfo : ThemeBrushes.ResourceSingletons
    {
    }

    internal class ComputexFontResourcesNamespaceInfo : ThemeBrushes.ResourceSingletons
    {
    }
}
