/*
 * Event data for a service moving from one ServiceState to another, naming the service that
 * changed.
 */
namespace Keyboard_GAP.App.Core.Service
{
    using System;

    public class StateEventArgs : EventArgs
    {
        public StateEventArgs(IService sender, ServiceState from, ServiceState to)
        {
            Source = sender;
            FromState = from;
            ToState = to;
        }

        public ServiceState ToState { get; }

        public ServiceState FromState { get; }
        public IService Source { get; }
    }
}
