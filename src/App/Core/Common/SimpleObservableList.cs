/*
 * Wraps a List<T> and raises an event after each change. Handlers run synchronously on the thread
 * making the change, before the method returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Keyboard_GAP.App.Core.Common
{
    /// <summary>
    /// A list that raises ItemAdded and ItemRemoved for each item; Clear raises ItemRemoved per item.
    /// </summary>
    public class SimpleObservableList<T> : IEnumerable<T>
    {
        private readonly List<T> _items = new List<T>();

        public event EventHandler<T> ItemAdded;

        public event EventHandler<T> ItemRemoved;

        public int Count => _items.Count;

        public void Add(T item)
        {
            _items.Add(item);
            // Raised after the item is stored, so handlers already see the new Count.
            ItemAdded?.Invoke(this, item);
        }

        public bool Remove(T item)
        {
            // Removes only the first equal item and raises nothing when the item is absent; each
            // duplicate needs its own Remove call.
            if (!_items.Remove(item)) return false;
            ItemRemoved?.Invoke(this, item);
            return true;
        }

        public void Clear()
        {
            // Takes a copy before clearing, so handlers see the list already empty and may modify
            // it without disturbing this loop.
            var items = _items.ToArray();
            _items.Clear();
            foreach (var item in items) ItemRemoved?.Invoke(this, item);
        }

        /// <summary>
        /// Changing the list while it is being enumerated throws, as with List&lt;T&gt;.
        /// </summary>
        public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
