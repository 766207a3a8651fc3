/*
 * Combines several AutomationItemEngineSingleInstance objects into one item space and routes each
 * request to the engine that owns the item ID. Engines are registered with Add. A map from item ID
 * to owning engine is built lazily on the first query and dropped by ReInit, so it is rebuilt
 * afterwards from the engines' current descriptors. Batch calls split the input by owning engine,
 * call every registered engine once with its share in input order, and copy each engine's answers
 * back to the caller's positions. IDs that no engine declares get an UnknownID result instead of
 * reaching any engine.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public class AutomationItemEngine
    {
        /// <summary>
        /// Registered engines in Add order; this order decides the order in which engines are
        /// queried in every batch call.
        /// </summary>
        private List<AutomationItemEngineSingleInstance> m_engines = new List<AutomationItemEngineSingleInstance>();

        /// <summary>
        /// Lookup from item ID to owning engine; null means CreateCache must rebuild it before the
        /// next query.
        /// </summary>
        private Dictionary<string, AutomationItemEngineSingleInstance> m_enginesByItemID;

        public AutomationItemEngine()
        {
        }

        /// <summary>
        /// Builds the lookup only when it is null. An ID declared twice, whether by two engines or
        /// by the same one, throws, so a successfully built lookup maps each ID to a single engine.
        /// </summary>
        private void CreateCache()
        {
            if (m_enginesByItemID != null)  //m_enginesByItemID is reset to NULL on ReInit
                return;

            m_enginesByItemID = new Dictionary<string, AutomationItemEngineSingleInstance>();

            foreach (AutomationItemEngineSingleInstance engine in m_engines)
            {
                List<IAutomationItemDescriptor> items = engine.GetItemDescriptors();

                foreach (IAutomationItemDescriptor item in items)
                {
                    if (m_enginesByItemID.ContainsKey(item.ID))
                    {
                        throw new Exception("Duplicate automation item ID '" + item.ID + "'");
                    }

                    m_enginesByItemID[item.ID] = engine;
                }
            }
        }

        /// <summary>
        /// should only be called when still adding new phys. resources, after this we are Not allowed to change anything anymore
        /// </summary>
        public void Add(AutomationItemEngineSingleInstance engine)
        {
            // A null engine is ignored rather than stored.
            if (engine == null)
                return;

            m_engines.Add(engine);
        }

        /// <summary>
        /// Drops the lookup first so the next query rebuilds it from the reinitialised engines'
        /// descriptors. descriptionsChanged is true if at least one engine reported a change, and
        /// every engine is reinitialised even after an earlier one has reported a change.
        /// </summary>
        public void ReInit(out bool descriptionsChanged)
        {
            descriptionsChanged = false;
            m_enginesByItemID = null;

            foreach (AutomationItemEngineSingleInstance engine in m_engines)
            {
                bool changed;
                engine.ReInit(out changed);
                descriptionsChanged = descriptionsChanged || changed;
            }
        }

        /// <summary>
        /// Concatenates the descriptors of all engines in Add order. CreateCache runs first, so a
        /// duplicate ID throws here as well.
        /// </summary>
        public List<IAutomationItemDescriptor> GetItemDescriptors()
        {
            CreateCache();

            List<IAutomationItemDescriptor> result = new List<IAutomationItemDescriptor>();

            foreach (AutomationItemEngineSingleInstance engine in m_engines)
            {
                result.AddRange(engine.GetItemDescriptors());
            }

            return result;
        }

        /// <summary>
        /// Returns null for an unknown ID rather than an UnknownID result.
        /// </summary>
        public IAutomationItemDescriptor GetItemDescriptor(string itemID)
        {
            CreateCache();

            if (!m_enginesByItemID.ContainsKey(itemID))
                return null;

            return m_enginesByItemID[itemID].GetItemDescriptor(itemID);
        }

        /// <summary>
        /// Example: itemIDs ["a", "x", "b"], where a and b belong to engine E and x is unknown. E
        /// receives ["a", "b"] with indexes [0, 2]; its first answer goes to position 0 and its
        /// second to position 2. Position 1 gets a null value and UnknownID("x"). Each engine's
        /// output arrays are read in the order and length of the IDs passed to it.
        /// </summary>
        public void GetCurrentValues(string[] itemIDs, out IAutomationItemValue[] values, out Result32[] results)
        {
            CreateCache();

            values = new IAutomationItemValue[itemIDs.Length];
            results = new Result32[itemIDs.Length];

            // First pass: remember the owning engine for each position, or null for an unknown ID.
            AutomationItemEngineSingleInstance[] engines = new AutomationItemEngineSingleInstance[itemIDs.Length];
            for (int i = 0; i < itemIDs.Length; i++)
            {
                if (m_enginesByItemID.TryGetValue(itemIDs[i], out AutomationItemEngineSingleInstance engine))
                {
                    engines[i] = engine;
                }
                else
                {
                    engines[i] = null;
                }
            }

            // Every registered engine is called, with an empty array when none of the IDs belong
            // to it. A duplicate ID in the input is passed on once per occurrence.
            foreach (AutomationItemEngineSingleInstance engine in m_engines)
            {
                List<string> ids = new List<string>();
                List<int> indexes = new List<int>();

                for (int i = 0; i < itemIDs.Length; i++)
                {
                    if (object.ReferenceEquals(engine, engines[i]))
                    {
                        ids.Add(itemIDs[i]);
                        indexes.Add(i);
                    }
                }

                IAutomationItemValue[] tmpB;
                Result32[] tmpC;
                //execute the query for the items "belonging" to the current engine
                engine.GetCurrentValues(ids.ToArray(), out tmpB, out tmpC);

                for (int i = 0; i < ids.Count; i++)
                {
                    int index = indexes[i];
                    //map the result back to the original array
                    values[index] = tmpB[i];
                    results[index] = tmpC[i];
                }
            }

            // Unknown IDs were never sent to an engine, so their slots are filled here.
            for (int i = 0; i < itemIDs.Length; i++)
            {
                if (engines[i] == null)
                {
                    values[i] = null;
                    results[i] = Result.UnknownID(itemIDs[i]);
                }
            }
        }

        /// <summary>
        /// Works like GetCurrentValues but keys each entry by the value's own ID. Returns false
        /// when any engine reports failure for its batch. Unknown IDs get an UnknownID result but
        /// do not change the return value.
        /// </summary>
        public bool SetWriteCacheValues(IAutomationItemValue[] values, out Result32[] results, eResultEnum rollbackSeverity)
        {
            CreateCache();

            results = new Result32[values.Length];

            bool overallSuccess = true;

            AutomationItemEngineSingleInstance[] engines = new AutomationItemEngineSingleInstance[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                if (m_enginesByItemID.TryGetValue((values[i].ID), out AutomationItemEngineSingleInstance engine))
                {
                    engines[i] = engine;
                }
                else
                {
                    engines[i] = null;
                }
            }

            foreach (AutomationItemEngineSingleInstance engine in m_engines)
            {
                List<IAutomationItemValue> newValues = new List<IAutomationItemValue>();
                List<int> indexes = new List<int>();

                for (int i = 0; i < values.Length; i++)
                {
                    if (object.ReferenceEquals(engine, engines[i]))
                    {
                        newValues.Add(values[i]);
                        indexes.Add(i);
                    }
                }

                Result32[] tmpResults;

                //execute the assignment for the items "belonging" to the current engine
                bool success = engine.SetWriteCacheValues(newValues.ToArray(), rollbackSeverity, out tmpResults);
                // One failing engine makes the whole call return false, but the remaining engines
                // are still called.
                if (!success)
                    overallSuccess = false;

                for (int i = 0; i < indexes.Count; i++)
                {
                    int index = indexes[i];
                    //map the result back to the original array
                    results[index] = tmpResults[i];
                }
            }

            // Unknown IDs get their result here, after all engines have run.
            for (int i = 0; i < values.Length; i++)
            {
                if (engines[i] == null)
                {
                    results[i] = Result.UnknownID(values[i].ID);
                }
            }

            return overallSuccess;
        }

        /// <summary>
        /// Single-item call with no batching: the owning engine executes it. An unknown ID yields
        /// UnknownID with null output parameters.
        /// </summary>
        public Result32 ExecuteOnWriteCache(string itemID, IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters)
        {
            CreateCache();

            if (m_enginesByItemID.TryGetValue(itemID, out AutomationItemEngineSingleInstance engine))
            {
                return engine.ExecuteOnWriteCache(itemID, inParameters, out outParameters);
            }

            outParameters = null;
            return Result.UnknownID(itemID);

        }

        /// <summary>
        /// Follows the same split, call and map-back pattern as GetCurrentValues, but collects only
        /// results.
        /// </summary>
        public void CheckCurrent(string[] itemIDs, out Result32[] results)
        {
            CreateCache();

            results = new Result32[itemIDs.Length];

            AutomationItemEngineSingleInstance[] engines = new AutomationItemEngineSingleInstance[itemIDs.Length];
            for (int i = 0; i < itemIDs.Length; i++)
            {
                if (m_enginesByItemID.TryGetValue(itemIDs[i], out AutomationItemEngineSingleInstance engine))
                {
                    engines[i] = engine;
                }
                else
                {
                    engines[i] = null;
                }
            }

            foreach (AutomationItemEngineSingleInstance engine in m_engines)
            {
                List<string> ids = new List<string>();
                List<int> indexes = new List<int>();

                for (int i = 0; i < itemIDs.Length; i++)
                {
                    if (object.ReferenceEquals(engine, engines[i]))
                    {
                        ids.Add(itemIDs[i]);
                        indexes.Add(i);
                    }
                }

                Result32[] tmpResults;

                //execute the check for the items "belonging" to the current engine
                engine.CheckCurrent(ids.ToArray(), out tmpResults);

                for (int i = 0; i < indexes.Count; i++)
                {
                    int index = indexes[i];
                    //map the result back to the original array
                    results[index] = tmpResults[i];
                }
            }

            for (int i = 0; i < itemIDs.Length; i++)
            {
                if (engines[i] == null)
                {
                    results[i] = Result.UnknownID(itemIDs[i]);
                }
            }
        }

        /// <summary>
        /// previousResults is read at the same positions as itemIDs, so it must be at least as
        /// long. Each engine receives the previous results of its own items in the same order as
        /// their IDs. Unknown IDs get UnknownID whatever their previous result was.
        /// </summary>
        public Result32[] CheckWriteCacheValidationResults(string[] itemIDs, Result32[] previousResults)
        {
            CreateCache();

            Result32[] results = new Result32[itemIDs.Length];

            AutomationItemEngineSingleInstance[] engines = new AutomationItemEngineSingleInstance[itemIDs.Length];
            for (int i = 0; i < itemIDs.Length; i++)
            {
                if (m_enginesByItemID.TryGetValue(itemIDs[i], out AutomationItemEngineSingleInstance engine))
                {
                    engines[i] = engine;
                }
                else
                {
                    engines[i] = null;
                }
            }

            foreach (AutomationItemEngineSingleInstance engine in m_engines)
            {
                List<string> ids = new List<string>();
                List<Result32> previousResultsForEngine = new List<Result32>();
                List<int> indexes = new List<int>();

                for (int i = 0; i < itemIDs.Length; i++)
                {
                    if (object.ReferenceEquals(engine, engines[i]))
                    {
                        ids.Add(itemIDs[i]);
                        previousResultsForEngine.Add(previousResults[i]);
                        indexes.Add(i);
                    }
                }

                // This engine call returns its results instead of using an out parameter; they are
                // mapped back through indexes like in the other batch calls.
                Result32[] tmpResults = engine.CheckWriteCacheValidationResults(ids.ToArray(), previousResultsForEngine.ToArray());

                for (int i = 0; i < indexes.Count; i++)
                {
                    int index = indexes[i];
                    //map the result back to the original array
                    results[index] = tmpResults[i];
                }
            }

            for (int i = 0; i < itemIDs.Length; i++)
            {
                if (engines[i] == null)
                {
                    results[i] = Result.UnknownID(itemIDs[i]);
                }
            }

            return results;
        }

    }
}
