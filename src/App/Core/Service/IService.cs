/*
 * Lifecycle states and the name-and-state contract a service exposes.
 */
namespace Keyboard_GAP.App.Core.Service
{
    public enum ServiceState
    {
        Stopped,
        Starting,
        Running,
        Stopping,
    }

    public interface IService
    {
        string Name { get; }

        ServiceState State { get; }
    }
}
