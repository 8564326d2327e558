using System;
using System.Collections.Generic;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;

/// <summary>
/// The service provider that the project's compiled XAML builds its objects with.
/// </summary>
public static class XamlIlContext
{
    /// <summary>
    /// Carries the parents being built, the target property of the value being provided, the root
    /// object, the base URI and the name scope. A service it does not answer itself is looked for
    /// in its static providers, then in the parent provider.
    /// </summary>
    public class Context<TTarget> : IServiceProvider, IAvaloniaXamlIlParentStackProvider, IProvideValueTarget,
        IRootObjectProvider, IUriContext
    {
        private readonly IServiceProvider? _parentServiceProvider;
        private readonly object[] _staticProviders;
        private readonly List<object> _parents = new();

        public Context(IServiceProvider? parentServiceProvider, object[] staticProviders, string baseUri)
        {
            _parentServiceProvider = parentServiceProvider;
            _staticProviders = staticProviders;
            BaseUri = new Uri(baseUri);
        }

        public TTarget? RootObject { get; set; }

        public object? IntermediateRoot { get; set; }

        public object? ProvideTargetProperty { get; set; }

        public NameScope AvaloniaNameScope { get; } = new();

        public Uri BaseUri { get; set; }

        public void PushParent(object parent) => _parents.Add(parent);

        public void PopParent() => _parents.RemoveAt(_parents.Count - 1);

        /// <summary>
        /// The pushed parents, innermost first, then the parents of the parent provider.
        /// </summary>
        public IEnumerable<object> Parents
        {
            get
            {
                var outer = _parentServiceProvider?.GetService(typeof(IAvaloniaXamlIlParentStackProvider))
                    as IAvaloniaXamlIlParentStackProvider;
                return Enumerable.Reverse(_parents).Concat(outer?.Parents ?? Enumerable.Empty<object>());
            }
        }

        object IProvideValueTarget.TargetObject => _parents.Count > 0 ? _parents[^1] : null!;

        object IProvideValueTarget.TargetProperty => ProvideTargetProperty!;

        object IRootObjectProvider.RootObject => RootObject!;

        object IRootObjectProvider.IntermediateRootObject => IntermediateRoot!;

        public object? GetService(Type serviceType)
        {
            if (serviceType == typeof(INameScope))
                return AvaloniaNameScope;
            if (serviceType.IsInstanceOfType(this))
                return this;
            foreach (var provider in _staticProviders)
                if (serviceType.IsInstanceOfType(provider))
                    return provider;
            return _parentServiceProvider?.GetService(serviceType);
        }
    }
}
