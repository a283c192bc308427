using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

namespace SearchEngine
{
    /// <summary>
    /// Thread-safe wrapper over a plain Dictionary: every read and write takes the same lock, so
    /// check-then-act steps such as TryAdd and TryRemove happen as one unit with no other thread in
    /// between.
    /// </summary>
    public class ConcurrentDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey,TValue>>
    {
        private Dictionary<TKey, TValue> dictionary = new Dictionary<TKey, TValue>();
        private object lockobject = new object();



        /// <summary>
        /// Determines whether the <see cref="T:System.Collections.Generic.Dictionary`2"/> contains the specified key.
        /// </summary>
        /// <param name="key">The key to locate in the <see cref="T:System.Collections.Generic.Dictionary`2"/>.</param>
        /// <returns>
        /// true if the <see cref="T:System.Collections.Generic.Dictionary`2"/> contains an element with the specified key; otherwise, false.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// 	<paramref name="key"/> is null.
        /// </exception>
        internal bool ContainsKey(TKey key)
        {
            // The underlying Dictionary is not safe for a read that overlaps a write, so even
            // lookups must hold the lock.
            lock (this.lockobject) 
            {
                return dictionary.ContainsKey(key);
            }
        }


        /// <summary>
        /// Attempt to add the supplied key-value pair to the dictionary
        /// A key-value pair is added only if the supplied key does not exist in the dictionary
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns>
        /// true if the <see cref="T:System.Collections.Generic.Dictionary`2"/> does not contain an element with the specified key and the supplied key-value pair is successfully added; otherwise, false.
        /// </returns>
        internal bool TryAdd(TKey key, TValue value)
        {
            lock (this.lockobject)
            {
                // Checking first makes a duplicate key return false, where Dictionary.Add would
                // throw.
                if (dictionary.ContainsKey(key))
                    return false;
                dictionary.Add(key, value);
                return true;
            }
        }

        /// <summary>
        /// Gets the value associated with the specified key.
        /// </summary>
        /// <param name="key">The key whose value to get.</param>
        /// <param name="value">When this method returns, the value associated with the specified key, if the key is found; otherwise, the default value for the type of the value parameter. This parameter is passed uninitialized.</param>
        /// <returns>
        /// true if the object that implements <see cref="T:System.Collections.Generic.Dictionary`2"/> contains an element with the specified key; otherwise, false.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// 	<paramref name="key"/> is null.
        /// </exception>
        internal bool TryGetValue(TKey key, out TValue value)
        {
            lock (this.lockobject)
            {
                return dictionary.TryGetValue(key, out value);
            }
        }

        /// <summary>
        /// Attempts to remove and return the value that has the specified key from the <see cref="T:System.Collections.Generic.Dictionary`2"/>.
        /// </summary>
        /// <param name="key">The key of the element to remove and return.</param>
        /// <param name="value">When this method returns, the removed value.</param>
        /// <returns>
        /// true if the object that implements <see cref="T:System.Collections.Generic.Dictionary`2"/> contains an element with the specified key; otherwise, false.
        /// </returns>
        internal bool TryRemove(TKey key, out TValue value)
        {
            lock (this.lockobject)
            {
                // The lookup and the removal share one lock, so the value handed back is the one
                // actually removed; on a miss, value is left at its default.
                if (dictionary.TryGetValue(key, out value)) 
                {
                    return dictionary.Remove(key);
                }
                return false;
            }
        }

        /// <summary>
        /// Creates a copy of the contained items and returns their enumerator
        /// </summary>
        /// <returns></returns>
        private IEnumerator<KeyValuePair<TKey, TValue>> CreateEnumerator()
        {
            // The copy is filled under the lock but enumerated outside it, so callers can loop for
            // as long as they like without blocking writers and without failing when the store
            // changes mid-loop. A change made after the copy is not seen by that loop.
            Dictionary<TKey, TValue> dict = new Dictionary<TKey, TValue>();
            lock (this.lockobject) 
            {
                foreach (var kv in this.dictionary)
                {
                    dict.Add(kv.Key, kv.Value);
                }
            }
            // Each call costs a full copy, so enumerating a large store is O(n) in both time and
            // memory.
            return dict.GetEnumerator();
        }

        #region IEnumerable implementation
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return this.CreateEnumerator();
        }

        /// <summary>
        /// The non-generic enumerator goes through the same snapshot path, so both forms of
        /// enumeration behave the same.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.CreateEnumerator();
        }

        #endregion
    }
}
