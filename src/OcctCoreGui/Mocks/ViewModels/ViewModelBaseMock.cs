using ReactiveUI;

namespace OcctCoreGui.Mocks.ViewModels
{
    /// <summary>
    /// Base of the design-time view models; raises change notifications like the real ones.
    /// </summary>
    public class ViewModelBaseMock : ReactiveObject
    {
    }
}
