/*
 * Converts a composition-over-time graph into composition-over-delivered-volume samples and back,
 * using a flow graph as the rate. addGraph fills the Composition slot first and the Flow slot
 * second from InfoClass.GraphDict. SetUpCompFlow adds up the volume from time zero with
 * FormulaLibrary.linearIntegral over each straight flow segment. It records a VolumeStruct of
 * time, volume and composition at every composition point and at every flow point. CompCalc takes
 * such a list and a flow graph, solves for the time at which that flow has delivered each entry's
 * volume, and replaces the composition graph's points with the results. Before the first point of
 * either graph, segments start at time 0 at the graph's default value.
 */
using System;
using System.Collections.Generic;
using Agilent.TimeGraphEditor.Editor.DataStruct;
using Agilent.TimeGraphEditor.Interface;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    public class CompFlow:IAlgorithm
    {
        private InfoClass m_info;
        private Graph m_composition;
        private Graph m_flow;
        private string m_name;
        /// <summary>
        /// Holds the samples built by the latest SetUpCompFlow call.
        /// </summary>
        private List<VolumeStruct> m_imageList;

        public CompFlow(InfoClass info)
        {
            m_info = info;
            m_name = "CompFlow";
        }

        //---Interface---//
        public string name
        {
            get
            {
                return m_name;
            }
        }
        public Graph Composition
        {
            get
            {
                return m_composition;
            }
            set
            {
                m_composition = value;
            }
        }
        public Graph Flow
        {
            get
            {
                return m_flow;
            }
            set
            {
                m_flow = value;
            }
        }

        /// <summary>
        /// The first stored graph goes to Composition and the second to Flow; later calls change
        /// nothing. An ID not in GraphDict stores null, so that slot stays empty and the next call
        /// fills it.
        /// </summary>
        public void addGraph(int ID)
        {
            Graph tempGraph;
            m_info.GraphDict.TryGetValue(ID, out tempGraph);
            if (m_composition == null)
            {
                m_composition = tempGraph;
            }
            else if (m_flow == null)
            {
                m_flow = tempGraph;
            }
        }
        /// <summary>
        /// Construct a composition-accumulate volume image from the Composition-Flow Graph.
        /// </summary>
        public void SetUpCompFlow(InfoClass info, Graph Composition, Graph Flow)
        {
            List<VolumeStruct> imageList = new List<VolumeStruct>();
            List<TTPoint> compPoints = Composition.PointList.List;
            List<TTPoint> flowPoints = Flow.PointList.List;
            double defaultComp = Composition.DefaultValue;
            double defaultFlow = Flow.DefaultValue;

            // Index of the last flow segment whose full volume is already in oldVol. It carries
            // over between composition points, so each earlier segment is added only once as
            // composition times increase.
            int i = -1;
            double oldVol = 0.0;
            //Go through the composition graph, 
            //calculate the accumulated volume that every composition lasts
            foreach(TTPoint cP in compPoints)//for composition
            {
                double time = cP.Time_Value;
                double comp = cP.Y_Value;
                double volume = 0.0;
                // With no flow points, flow is taken as the default value constant from time zero.
                if (flowPoints.Count == 0)
                {
                    volume = (cP.Time_Value) * defaultFlow;
                }
                for (int j = 0; j < flowPoints.Count; j++)//go through the flow graph
                {
                    // At the first flow point at or after the composition time, only the part of
                    // that segment up to the time is added to the whole-segment volume already in
                    // oldVol.
                    if (flowPoints[j].Time_Value >= time)
                    {
                        TTPoint from = new TTPoint(0.0, defaultFlow, PointType.Line);
                        if (j > 0)
                        {
                            from = flowPoints[j - 1];
                        }
                        volume = oldVol + FormulaLibrary.linearIntegral(from, flowPoints[j], time);
                        break;
                    }
                    else
                    {
                        if (j > i)// for the part of flow behand the accumulation, add it to oldVol
                        {
                            TTPoint from = new TTPoint(0.0, defaultFlow, PointType.Line);
                            if (j > 0)
                            {
                                from = flowPoints[j - 1];
                            }
                            oldVol += FormulaLibrary.linearIntegral(from, flowPoints[j], flowPoints[j].Time_Value);
                            i = j;
                        }
                    }
                    // A composition time after the last flow point extends the last flow value as
                    // a constant; for example, oldVol 10, last point at t = 5 with flow 2 and time
                    // 8 give 10 + 3 × 2 = 16.
                    if (j == flowPoints.Count - 1)//check the last point
                    {
                        if (time > flowPoints[j].Time_Value)
                        {
                            double dt = time - flowPoints[j].Time_Value;
                            volume = (oldVol + dt * flowPoints[j].Y_Value);
                        }
                    }

                }
                imageList.Add(new VolumeStruct(time, volume, comp));
            }

            //iniitalize
            i = -1;
            oldVol = 0.0;

            //go through the flow graph
            //calculate the accumulated volume that every flow lasts
            foreach(TTPoint fP in flowPoints)
            {
                // Here i is the index of fP, and the volume at each flow point is the whole
                // accumulated volume up to its time.
                i++;

                TTPoint fromf = new TTPoint(0.0, defaultFlow, PointType.Line);
                if (i > 0)
                {
                    fromf = flowPoints[i - 1];
                }
                oldVol += FormulaLibrary.linearIntegral(fromf, flowPoints[i], flowPoints[i].Time_Value);
                double time = fP.Time_Value;
                double volume = oldVol;
                double comp = 0.0;
                //for composition
                if (compPoints.Count == 0)
                {
                    comp = defaultComp;
                }
                // Composition is interpolated on the segment that contains the flow time; for
                // example, from (2, 10) to (6, 30) at time 4 gives slope 5, intercept 0 and
                // composition 20. Times after the last composition point take its value.
                for (int j = 0; j < compPoints.Count; j++)
                {
                    if (compPoints[j].Time_Value >= time)
                    {
                        TTPoint to = compPoints[j];
                        TTPoint from = new TTPoint(0.0, defaultComp, PointType.Line);
                        if (j > 0)
                        {
                            from = compPoints[j - 1];
                        }
                        double dx = to.Time_Value - from.Time_Value;
                        double dy = to.Y_Value - from.Y_Value;
                        double slope = dy / dx;
                        double intercept = from.Y_Value - slope * from.Time_Value;
                        comp = slope * time + intercept;//calculate the composition for the time

                        break;
                    }
                    else
                    {
                        if (j == compPoints.Count - 1)//last point
                        {
                            comp = compPoints[j].Y_Value;
                        }
                    }
                }

                // Samples are appended in two blocks, composition points first and flow points
                // second, without sorting.
                imageList.Add(new VolumeStruct(time, volume, comp));//store the volume and the comp. into the list
            }

            m_imageList = imageList;//store the imagelist
        }
        /// <summary>
        /// For each sample, walks the flow segments from the start until the accumulated volume
        /// reaches the sample's volume, and keeps the sample's composition. The results go to
        /// m_composition, so a Composition graph must already be set.
        /// </summary>
        public void CompCalc(List<VolumeStruct> ImageList, Graph Flow)
        {
            PointList tempPtList = new PointList();
            List<TTPoint> ptLst = Flow.PointList.List;
            double deValue = Flow.DefaultValue;
            foreach (VolumeStruct vS in ImageList)
            {
                double time = 0.0;
                double comp = vS.Composition;
                double oldVol = 0.0;
                if (ptLst.Count == 0)
                {
                    // With no flow points, the time comes from the constant default flow: volume
                    // divided by rate.
                    time = vS.Volume / deValue;
                }
                for (int i = 0; i < ptLst.Count; i++)
                {
                    TTPoint from = new TTPoint(0.0, deValue, PointType.Line);
                    if (i > 0)
                    {
                        from = ptLst[i - 1];
                    }
                    // Volume delivered by the end of segment i; oldVol is reset for each sample,
                    // so every search starts at time zero.
                    double diffVol = oldVol + FormulaLibrary.linearIntegral(from, ptLst[i], ptLst[i].Time_Value);
                    if (diffVol >= vS.Volume)
                    {
                        double dx = ptLst[i].Time_Value - from.Time_Value;
                        double dy = ptLst[i].Y_Value - from.Y_Value;
                        double slope = dy / dx;
                        double intercept = from.Y_Value - slope * from.Time_Value;
                        double v_2 = vS.Volume - oldVol;
                        double t_1 = from.Time_Value;
                        //v_2 = 0.5k*(t_2^2-t_1^2)+from.y*(t_2-t_1)
                        //0.5*k*t_2^2+from.y*t_2+(-v_2-0.5*k*t_1^2-from.y*t_1)=0
                        if (slope == 0)
                        {
                            // With constant flow the intercept equals the flow, so this is t_1 +
                            // v_2 / flow; for example, t_1 2, flow 4 and v_2 8 give (8 + 8) / 4 =
                            // 4.
                            time = (v_2 + intercept * t_1) / intercept ;//time at constant flow
                        }
                        else
                        {
                            // This solves the quadratic in the comment above for t_2. A single
                            // non-negative root is taken. Otherwise the root closer to the middle
                            // of this segment is used.
                            double sqrt = 2.0 / slope * (v_2 + 0.5 * slope * Math.Pow(t_1, 2) + t_1 * intercept) + Math.Pow(intercept / slope, 2);
                            // Example: from (0, 2) to (4, 6) gives slope 1, intercept 2, t_1 0 and
                            // v_2 6, so the sqrt term is 2 × 6 + 4 = 16, the roots are 2 and -6,
                            // and time is 2. The area under 2 + t from 0 to 2 is 6, which checks
                            // the result.
                            double root1 = -(intercept / slope) + Math.Sqrt(sqrt);
                            double root2 = -(intercept / slope) - Math.Sqrt(sqrt);
                            if (root1 >= 0 && root2 < 0)
                            {
                                time = root1;
                            }
                            else if (root2 >= 0 && root1 < 0)
                            {
                                time = root2;
                            }
                            else
                            {
                                double mid = 0.5 * (t_1 + ptLst[i].Time_Value);
                                if (Math.Abs(root1 - mid) <= Math.Abs(root2 - mid))
                                {
                                    time = root1;
                                }
                                else
                                {
                                    time = root2;
                                }
                            }
                        }
                        oldVol = diffVol;
                        break;
                    }
                    else
                    {
                        oldVol = diffVol;
                        if (i == ptLst.Count - 1)//if it is the last point
                        {
                            // A volume beyond the last flow point is covered at that point's
                            // constant flow; for example, 4 units still needed at flow 2 add 2
                            // time units after the last point.
                            double t_2 = (vS.Volume - diffVol) / ptLst[i].Y_Value;
                            time = ptLst[i].Time_Value + t_2;
                        }
                    }
                }
                tempPtList.Insert(new TTPoint(time, comp, PointType.Line));
            }
            m_composition.PointList = tempPtList;
        }
    }
    /// <summary>
    /// Read-only sample pairing a time with the volume delivered by then and the composition at
    /// that time.
    /// </summary>
    public class VolumeStruct
    {
        private double m_time;
        private double m_volume;
        private double m_comp;
        public VolumeStruct(double time,double volume ,double composition)
        {
            m_time = time;
            m_volume = volume;
            m_comp = composition;
        }
        public double Time
        {
            get
            {
                return m_time;
            }
        }
        public double Volume
        {
            get
            {
                return m_volume;
            }
        }
        public double Composition
        {
            get
            {
                return m_comp;
            }
        }
    }
}
