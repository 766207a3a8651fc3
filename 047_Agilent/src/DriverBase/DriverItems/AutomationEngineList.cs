/*
 * Combines several automation engines, each paired with its own data object, behind one interface
 * keyed by item ID. Add collects the engines. The first call to any query or action builds a map
 * from every item ID to its owning engine, and that map is never rebuilt, so all engines must be
 * added before then. Batched calls split the requested IDs by owning engine, call each engine once
 * with its share, and write the answers back at the requesting positions.
 */
using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
    public class AutomationEngineList
    {

        /// <summary>
        /// Pairs an engine with the data object handed back to it on every GetValues, SetValues,
        /// Execute and Check call.
        /// </summary>
        private class EngineInfo
        {

            public IAutomationEngine Engine;

            public object dataBO;

        }



        private List<EngineInfo> m_engines = new List<EngineInfo>();



        /// <summary>
        /// Null until CreateCache runs; it then maps each item ID to the entry of the engine that
        /// declares it.
        /// </summary>
        private Dictionary<string, EngineInfo> m_enginesByItemID;



        public AutomationEngineList()
        {
        }



        private void CreateCache()
        {

            // The map is built once, and later calls reuse it even if Add has added engines since.
            if (m_enginesByItemID != null)
            {
                return;
            }



            m_enginesByItemID = new Dictionary<string, EngineInfo>();



            foreach (EngineInfo info in m_engines)
            {

                List<IAutomationItemDescriptor> items = info.Engine.GetItemDescriptors();

                foreach (IAutomationItemDescriptor item in items)
                {

                    // An ID declared twice, whether by one engine or by two, makes the build
                    // throw.
                    if (m_enginesByItemID.ContainsKey(item.ID))
                    {
                        throw new Exception("Duplicate automation item ID '" + item.ID + "'");
                    }

                    m_enginesByItemID[item.ID] = info;

                }

            }

        }



        public void Add(IAutomationEngine engine,
                        object dataBO)
        {

            if (engine == null)
            {
                //ignore empty engines - that may allow for more conditional checks when creating this structure
                //and, this is also implemented to gracefully handle automation on deprecated control objects
                return;
            }

            EngineInfo info = new EngineInfo();

            info.Engine = engine;
            info.dataBO = dataBO;

            m_engines.Add(info);

        }



        /// <summary>
        /// The cache uses each engine's full descriptor list, but this method asks each engine only
        /// for the given category. It concatenates the results in the order the engines were added.
        /// </summary>
        public List<IAutomationItemDescriptor> GetItemDescriptors(object category)
        {

            this.CreateCache();

            List<IAutomationItemDescriptor> fullList = new List<IAutomationItemDescriptor>();



            foreach (EngineInfo info in m_engines)
            {
                fullList.AddRange(info.Engine.GetItemDescriptors(category));
            }


            return fullList;

        }



        public IAutomationItemDescriptor GetItemDescriptor(string itemID)
        {

            this.CreateCache();

            // An ID that no engine declared makes the dictionary indexer throw
            // KeyNotFoundException; the same holds for Execute and the batched methods.
            EngineInfo info = m_enginesByItemID[itemID];

            return info.Engine.GetItemDescriptor(itemID);

        }



        public void GetValues(string[] itemIDs,
                              out IAutomationItemValue[] values,
                              out IAutomationItemResult[] results)
        {

            this.CreateCache();

            values = new IAutomationItemValue[itemIDs.Length];
            results = new IAutomationItemResult[itemIDs.Length];


            foreach (EngineInfo info in m_engines)
            {

                List<string> enginesItemsIDs = new List<string>();
                List<int> indecies = new List<int>();

                // For IDs ["a","b","c"] where "a" and "c" belong to this engine, it receives
                // ["a","c"] and indecies holds [0,2], so its two answers land in slots 0 and 2.
                // Every engine is called, with an empty array if none of the IDs are its own.
                for (int i = 0; i < itemIDs.Length; i++)
                {
                    if (m_enginesByItemID[itemIDs[i]] == info)
                    {
                        enginesItemsIDs.Add(itemIDs[i]);
                        indecies.Add(i);
                    }
                }

                IAutomationItemValue[] engineValues;
                IAutomationItemResult[] engineResults;
                info.Engine.GetValues(enginesItemsIDs.ToArray(), info.dataBO, out engineValues, out engineResults);

                // Expects the engine to return arrays at least as long as the IDs it was given, in
                // the same order.
                for (int j = 0; j < enginesItemsIDs.Count; j++)
                {
                    int index = indecies[j];
                    values[index] = engineValues[j];
                    results[index] = engineResults[j];
                }

            }

        }



        public void SetValues(IAutomationItemValue[] values,
                              out IAutomationItemResult[] results)
        {

            this.CreateCache();

            results = new IAutomationItemResult[values.Length];


            foreach (EngineInfo info in m_engines)
            {

                List<IAutomationItemValue> enginesItemValues = new List<IAutomationItemValue>();
                List<int> indecies = new List<int>();

                // Values are routed by their own ID, so the results array lines up with the values
                // array.
                for (int i = 0; i < values.Length; i++)
                {
                    if (m_enginesByItemID[values[i].ID] == info)
                    {
                        enginesItemValues.Add(values[i]);
                        indecies.Add(i);
                    }
                }

                IAutomationItemResult[] engineResults;
                // Here the data object comes before the values, unlike the argument order used by
                // GetValues and Check.
                info.Engine.SetValues(info.dataBO, enginesItemValues.ToArray(), out engineResults);

                for (int j = 0; j < indecies.Count; j++)
                {
                    int index = indecies[j];
                    results[index] = engineResults[j];
                }

            }

        }



        public IAutomationItemResult Execute(string itemID,
                                             IAutomationItemValue[] inParameters,
                                             out IAutomationItemValue[] outParameters)
        {

            this.CreateCache();


            EngineInfo info = m_enginesByItemID[itemID];

            return info.Engine.Execute(info.dataBO, itemID, inParameters, out outParameters);

        }



        public void Check(string[] itemIDs,
                          out IAutomationItemResult[] results)
        {

            this.CreateCache();

            results = new IAutomationItemResult[itemIDs.Length];


            foreach (EngineInfo info in m_engines)
            {

                List<string> enginesItemsIDs = new List<string>();
                List<int> indecies = new List<int>();

                // Uses the same partitioning as GetValues: each engine checks only its own IDs,
                // and its results are scattered back to the original positions.
                for (int i = 0; i < itemIDs.Length; i++)
                {
                    if (m_enginesByItemID[itemIDs[i]] == info)
                    {
                        enginesItemsIDs.Add(itemIDs[i]);
                        indecies.Add(i);
                    }
                }

                IAutomationItemResult[] engineResults;
                info.Engine.Check(enginesItemsIDs.ToArray(), info.dataBO, out engineResults);

                for (int j = 0; j < indecies.Count; j++)
                {
                    int index = indecies[j];
                    results[index] = engineResults[j];
                }

            }

        }

    }

}
