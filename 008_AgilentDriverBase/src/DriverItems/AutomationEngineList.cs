/*
 * Routes automation item requests to whichever registered engine owns each item ID. A dictionary
 * from item ID to engine is built on first use from every engine's descriptors and dropped by
 * ReInit, so the next query rebuilds it. Each batch method does the same steps. It maps every
 * requested ID to its engine and then, for each engine in the order it was added, gathers that
 * engine's items together with their positions in the request. It calls the engine once with that
 * sub-batch and copies the engine's answers back to those positions. Positions whose ID no engine
 * owns get an UnknownID result.
 */
using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Holds engines in insertion order plus the ID lookup built from them; every public query
    /// method calls CreateCache before reading the lookup.
    /// </summary>
    public class AutomationEngineList
    {
        public AutomationEngineList ()
        {
        }

        //--------------------------------------------------------------------

        private void CreateCache ()
        {
            if (m_enginesByItemID != null)
            {
                return;
            }

            m_enginesByItemID = new Dictionary<string, IAutomationEngine>();

            foreach (IAutomationEngine engine in m_engines)
            {
                List<IAutomationItemDescriptor> itemDescriptors = engine.GetItemDescriptors ();
                
                foreach (IAutomationItemDescriptor itemDescriptor in itemDescriptors)
                {
                    if (m_enginesByItemID.ContainsKey(itemDescriptor.ID))
                    {
                        throw new Exception("Duplicate automation item ID '" + itemDescriptor.ID + "'");
                    }
                    m_enginesByItemID[itemDescriptor.ID] = engine;
                }
            }
        }

        //--------------------------------------------------------------------

        public void Add (IAutomationEngine engine)
        {
            // Null engines are ignored, so every entry in m_engines can be called without a null
            // check.
            if (engine == null)
            {
                return;
            }
                        
            m_engines.Add (engine);
        }


        //--------------------------------------------------------------------

        public void ReInit (out bool descriptionsChanged)
        {
            descriptionsChanged = false;

            //always recreate cache, as IDs might be different
            m_enginesByItemID = null;

            bool changed;
            foreach (IAutomationEngine engine in m_engines)
            {
                engine.ReInit (out changed);
                descriptionsChanged |= changed;
            }
        }

        //--------------------------------------------------------------------

        public List<IAutomationItemDescriptor> GetItemDescriptors()
        {
            CreateCache ();    
            
            List<IAutomationItemDescriptor> itemDescriptorList = new List<IAutomationItemDescriptor>();
        
            foreach (IAutomationEngine engine in m_engines)
            {
                itemDescriptorList.AddRange(engine.GetItemDescriptors());
            }
            return itemDescriptorList;
        }

        //--------------------------------------------------------------------

        public IAutomationItemDescriptor GetItemDescriptor(string itemID)
        {
            CreateCache();

            if (!m_enginesByItemID.ContainsKey(itemID))
            {
                return null;
            }

            return m_enginesByItemID[itemID].GetItemDescriptor(itemID);
        }

        //--------------------------------------------------------------------

        public void GetCurrentValues(string[] itemIDs, out IAutomationItemValue[] values, out IAutomationItemResult[] results)
        {
            CreateCache();

            values = new IAutomationItemValue[itemIDs.Length];
            results = new IAutomationItemResult[itemIDs.Length];

            // associate each item with the engine that implements it.
            IAutomationEngine[] enginesByItem = new IAutomationEngine[itemIDs.Length];
            int i;
            for (i = 0; i < itemIDs.Length; i++)
            {
                IAutomationEngine engine;
                if (m_enginesByItemID.TryGetValue(itemIDs[i], out engine))
                {
                    enginesByItem[i] = engine;
                }
                else
                {
                    enginesByItem[i] = null;
                }
            }

            // let each engine handle the items it implements
            foreach (IAutomationEngine engine in m_engines)
            {
                List<string> itemsForEngine = new List<string>();
                List<int> indicesEngineItems = new List<int>();

                for (i = 0; i < itemIDs.Length; i++)
                {
                    if (engine != enginesByItem[i])
                    {
                        continue;
                    }
                    itemsForEngine.Add(itemIDs[i]);
                    indicesEngineItems.Add(i);
                }

                IAutomationItemValue[] valuesEngine;
                IAutomationItemResult[] resultsEngine;
                // The engine's output arrays are read by sub-batch position, so they must be at
                // least as long as the array passed in.
                engine.GetCurrentValues(itemsForEngine.ToArray(), out valuesEngine, out resultsEngine);

                // collect the intermediate results from all engines
                for (int j = 0; j < itemsForEngine.Count; j++)
                {
                    int index = indicesEngineItems[j];
                    values[index] = valuesEngine[j];
                    results[index] = resultsEngine[j];
                }
            }

            // Only unowned positions are filled here; no engine call ever writes them because
            // registered engines are never null.
            for (i = 0; i < itemIDs.Length; i++)
            {
                if (enginesByItem[i] == null)
                {
                    values[i] = null;
                    results[i] = AutomationItemResult.UnknownID(itemIDs[i]);
                }
            }
        }

        //--------------------------------------------------------------------

        public bool SetWriteCacheValues(IAutomationItemValue[] values, out IAutomationItemResult[] results, AutomationItemResultEnum rollbackSeverity)
        {
            CreateCache();

            results = new IAutomationItemResult[values.Length];
            bool allOk = true;

            // associate each item with the engine that implements it.
            IAutomationEngine[] enginesByItem = new IAutomationEngine[values.Length];
            int i;
            for (i = 0; i < values.Length; i++)
            {
                IAutomationEngine engine;
                if (m_enginesByItemID.TryGetValue(values[i].ID, out engine))
                {
                    enginesByItem[i] = engine;
                }
                else
                {
                    enginesByItem[i] = null;
                }
            }

            // let each engine handle the items it implements
            foreach (IAutomationEngine engine in m_engines)
            {
                List<IAutomationItemValue> valuesForEngine = new List<IAutomationItemValue>();
                List<int> indicesEngineItems = new List<int>();

                for (i = 0; i < values.Length; i++)
                {
                    if (engine != enginesByItem[i])
                    {
                        continue;
                    }
                    valuesForEngine.Add(values[i]);
                    indicesEngineItems.Add(i);
                }

                IAutomationItemResult[] resultsEngine;
                if (!engine.SetWriteCacheValues(valuesForEngine.ToArray(), rollbackSeverity, out resultsEngine))
                {
                    allOk = false;
                }

                // collect the intermediate results from all engines
                for (int j = 0; j < indicesEngineItems.Count; j++)
                {
                    int index = indicesEngineItems[j];
                    results[index] = resultsEngine[j];
                }
            }

            for (i = 0; i < values.Length; i++)
            {
                if (enginesByItem[i] == null)
                {
                    results[i] = AutomationItemResult.UnknownID(values[i].ID);
                }
            }

            return allOk;
        }

        //--------------------------------------------------------------------

        public IAutomationItemResult ExecuteOnWriteCache(string itemID, IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters)
        {
            CreateCache();

            IAutomationEngine engine;
            if (m_enginesByItemID.TryGetValue(itemID, out engine))
            {
                return engine.ExecuteOnWriteCache(itemID, inParameters, out outParameters);
            }
            
            outParameters = null;
            return AutomationItemResult.UnknownID(itemID);
        }

        //--------------------------------------------------------------------

        public void CheckCurrent (string[] itemIDs, out IAutomationItemResult[] results)
        {
            CreateCache ();

            results = new IAutomationItemResult[itemIDs.Length];

            // associate each item with the engine that implements it.
            IAutomationEngine[] enginesByItem = new IAutomationEngine[itemIDs.Length];
            int i;
            for (i = 0; i < itemIDs.Length; i++)
            {
                IAutomationEngine engine;
                if (m_enginesByItemID.TryGetValue(itemIDs[i], out engine))
                {
                    enginesByItem[i] = engine;
                }
                else
                {
                    enginesByItem[i] = null;
                }
            }

            // let each engine handle the items it implements
            foreach (IAutomationEngine engine in m_engines)
            {
                List<string> itemsForEngine = new List<string>();
                List<int> indicesEngineItems = new List<int>();

                for (i = 0; i < itemIDs.Length; i++)
                {
                    if (engine != enginesByItem[i])
                    {
                        continue;
                    }
                    itemsForEngine.Add(itemIDs[i]);
                    indicesEngineItems.Add(i);
                }

                IAutomationItemResult[] resultsEngine;
                engine.CheckCurrent (itemsForEngine.ToArray(), out resultsEngine);

                // collect the intermediate results from all engines
                for (i = 0; i < itemsForEngine.Count; i++)
                {
                    int index = indicesEngineItems[i];
                    results[index] = resultsEngine[i];
                }
            }

            for (i = 0; i < itemIDs.Length; i++)
            {
                if (enginesByItem[i] == null)
                {
                    results[i] = AutomationItemResult.UnknownID(itemIDs[i]);
                }
            }
        }

        //--------------------------------------------------------------------

        public IAutomationItemResult[] CheckWriteCacheValidationResults(string[] itemIDs, IAutomationItemResult[] previousResults)
        {
            CreateCache();

            IAutomationItemResult[] results = new IAutomationItemResult[itemIDs.Length];

            // associate each item with the engine that implements it.
            IAutomationEngine[] enginesByItem = new IAutomationEngine[itemIDs.Length];
            for (int i = 0; i < itemIDs.Length; i++)
            {
                IAutomationEngine engine;
                if (m_enginesByItemID.TryGetValue(itemIDs[i], out engine))
                {
                    enginesByItem[i] = engine;
                }
                else
                {
                    enginesByItem[i] = null;
                }
            }

            // let each engine handle the items it implements
            foreach (IAutomationEngine engine in m_engines)
            {
                List<string> itemsForEngine = new List<string>();
                List<IAutomationItemResult> previousResultsForEngine = new List<IAutomationItemResult>();
                List<int> indicesEngineItems = new List<int>();

                for (int i = 0; i < itemIDs.Length; i++)
                {
                    if (engine != enginesByItem[i])
                    {
                        continue;
                    }
                    itemsForEngine.Add(itemIDs[i]);
                    previousResultsForEngine.Add(previousResults[i]);
                    indicesEngineItems.Add(i);
                }

                IAutomationItemResult[] resultsEngine = engine.CheckWriteCacheValidationResults(itemsForEngine.ToArray(), previousResultsForEngine.ToArray());

                // collect the intermediate results from all engines
                for (int i = 0; i < itemsForEngine.Count; i++)
                {
                    int index = indicesEngineItems[i];
                    results[index] = resultsEngine[i];
                }
            }

            for (int i = 0; i < itemIDs.Length; i++)
            {
                if (enginesByItem[i] == null)
                {
                    results[i] = AutomationItemResult.UnknownID(itemIDs[i]);
                }
            }

            return results;
        }

        #region VARIABLES

        /// <summary>
        /// Registration order here fixes the order in which engines are called and descriptors are
        /// listed.
        /// </summary>
        private readonly List<IAutomationEngine> m_engines = new List<IAutomationEngine>();
        /// <summary>
        /// Null means the lookup is not built yet; CreateCache builds it and ReInit resets it to
        /// null.
        /// </summary>
        private Dictionary<string, IAutomationEngine> m_enginesByItemID;
        #endregion VARIABLES
    }
}
