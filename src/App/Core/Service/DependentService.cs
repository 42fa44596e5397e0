/*
 * Holds a reference to one IService given at construction.
 */
namespace Keyboard_GAP.App.Core.Service
{
    public class DependentService
    {
        public DependentService(IService service) => ServiceInstance = service;

        public IService ServiceInstance { get; }
    }
}
