/*
 * Holds serialized XML in memory by storage class and instance until StoreToMedium writes it to
 * the persistence store of the serializer context. Put touches only memory, and Get checks memory
 * before the store.
 */
using System;
using System.Collections.Generic;

namespace Quavoria.Project
{
    /// <summary>
    /// Keeps the serialized objects until StoreToMedium writes them to the medium of the serializer context
    /// </summary>
    public static class PersistData
    {
        static private readonly object m_lock = new object();
        /// <summary>
        /// Keyed by the pair of storage class and instance name; a later Put for the same pair
        /// replaces the earlier XML.
        /// </summary>
        static private Dictionary<Tuple<string, string>, string> m_serialized = new Dictionary<Tuple<string, string>, string>();

        /// <summary>
        /// The context of the application, created from the settings, project and user on first use
        /// </summary>
        static internal ObjectSerializerContext Context
        {
            get
            {
                lock (m_lock)
                {
                    // The check and the creation happen inside one lock, so concurrent first
                    // callers run them one after another.
                    if (TheAppObjectSerializer.Context == null)
                    {
                        TheAppObjectSerializer.CreateSerializerContext(ApplicationSeaBase.TheBaseApplicationSea.Project, ApplicationSeaBase.TheBaseApplicationSea.User);
                    }
                    return TheAppObjectSerializer.Context;
                }
            }
        }

        static internal void Put(string storageClass, string instance, string xdoc)
        {
            lock (m_lock)
            {
                m_serialized[Tuple.Create(storageClass, instance)] = xdoc;
            }
        }

        /// <summary>
        /// Serialized object from memory, or else from the medium
        /// </summary>
        static internal bool Get(string storageClass, string instance, ref string xdoc)
        {
            ObjectSerializerContext context = Context;
            lock (m_lock)
            {
                // A memory hit returns XML that may not be on the medium yet, so unsaved changes
                // win over the stored copy.
                if (m_serialized.TryGetValue(Tuple.Create(storageClass, instance), out xdoc))
                    return true;
            }
            // The store load runs after the lock is released, so a slow medium does not hold up
            // Put or other memory reads.
            return context.PersistanceStore.Load(context.Application, context.User, storageClass, instance, ref xdoc);
        }

        /// <summary>
        /// Write what was serialized to the medium
        /// </summary>
        public static void StoreToMedium()
        {
            ObjectSerializerContext context = Context;
            lock (m_lock)
            {
                // Iterates over a copy because stored entries are removed from m_serialized inside
                // the loop, and changing a dictionary while enumerating it throws.
                foreach (KeyValuePair<Tuple<string, string>, string> item in new List<KeyValuePair<Tuple<string, string>, string>>(m_serialized))
                {
                    try
                    {
                        // Only stored entries leave memory. A failed one stays and is tried again
                        // on the next StoreToMedium, and one failure does not stop the rest.
                        if (context.PersistanceStore.Store(context.Application, context.User, item.Key.Item1, item.Key.Item2, item.Value))
                            m_serialized.Remove(item.Key);
                        else
                            UiMessage.Display("Could not store " + item.Key.Item1 + " " + item.Key.Item2, UiMessage.eType.Error);
                    }
                    catch (Exception ex)
                    {
                        UiMessage.Display("Could not store " + item.Key.Item1 + " " + item.Key.Item2, ex.Message, UiMessage.eType.Error);
                    }
                }
            }
        }
    }
}
