/*
 * Keeps a graph's points sorted by Time_Value in a List and also links each point to its
 * Left_Neighbour and Right_Neighbour; Insert and Remove update both views together. Insert takes
 * its position from the private binary search find, which itself reads those neighbour links.
 * UpdatePoint moves a point only within its neighbours' times, so the order holds, and shifts the
 * anchors next to it by the same amount. Clone rebuilds a copy through Insert. UpdateData writes
 * the points and their anchors into the Points and ReferencePoints tables of a TimeGraphEditorData
 * set.
 */
using System;
using System.Collections.Generic;

using Agilent.TimeGraphEditor.Interface;

namespace Agilent.TimeGraphEditor.Editor.DataStruct
{
    [Serializable]
    public class PointList : IDisposable 
    {
        /// <summary>
        /// Ascending by Time_Value. find and UpdatePoint assume this order and neighbour links that
        /// agree with it.
        /// </summary>
        private List<TTPoint> m_pointList;

        public PointList()
        {
            m_pointList = new List<TTPoint>();
        }

        /// <summary>
        /// Live list: adding or removing through it skips the neighbour linking that Insert and
        /// Remove perform.
        /// </summary>
        public List<TTPoint> List
        {
            get { return m_pointList; }
        }

        /// <summary>
        /// Returns the index where the point lands. find gives -1 for a time at or after the last
        /// point, so the point is appended; it gives 0 for a time at or before the first point, so
        /// the point is prepended; otherwise it gives the slot between two points. Example: times
        /// 0, 10, 20 and a new point at 15 give index 2, linking the point between 10 and 20.
        /// </summary>
        public int Insert(TTPoint p )
        {
            // check time_value in range
            if (p.Time_Value < 0) { p.Time_Value = 0; }

            // tabelle leer
            if (m_pointList.Count == 0)
            {
                // The first point has no neighbours to link.
                m_pointList.Add(p);
                return 0;
            }
            int index = find(p);
            // knoten nach hinten eingefügt
            if (index<0 )
            {
                // Links the new point behind the current last point. After the Add, Count - 1 is
                // the new point's index.
                index = m_pointList.Count - 1; 
                p.Left_Neighbour = m_pointList[index];
                m_pointList[index].Right_Neighbour = p;

                m_pointList.Add(p);
                return m_pointList.Count - 1;
            }
            // knoten nach vorne eingefügt
            else if (index == 0)
            {
                p.Right_Neighbour = m_pointList[0];
                m_pointList[0].Left_Neighbour = p;

                m_pointList.Insert(0,p);
            }
            // knoten irgendwo einsortiert
            else
            {
                // The points at index - 1 and index are the ones the new point sits between. Both
                // links are rewired before List.Insert shifts the later indices.
                p.Left_Neighbour = m_pointList[index -1];
                p.Right_Neighbour = m_pointList[index];

                m_pointList[index - 1].Right_Neighbour = p;
                m_pointList[index].Left_Neighbour = p;

                m_pointList.Insert(index,p);
            }
            return index;
        }

        /// <summary>
        /// An index outside the list is ignored. The removed point's neighbours are linked to each
        /// other, or the new head or tail gets a null link. The head/tail condition is false only
        /// when the list holds a single point, which is then removed without relinking.
        /// </summary>
        public void Remove(int index)
        {
             // index prüfen
            if (index < 0 || index > List.Count-1) return;

            //head/tail check
            if ( (((index) != 0) || ((index) != m_pointList.Count - 1))  )
            {
                if (index == 0)
                {
                    TTPoint right = m_pointList[index + 1];
                    right.Left_Neighbour = null;
                }
                else if (index == m_pointList.Count - 1)
                {
                    TTPoint left = m_pointList[index - 1];
                    left.Right_Neighbour = null;
                }
                else
                {
                    TTPoint left = m_pointList[index - 1];
                    TTPoint right = m_pointList[index + 1];

                    left.Right_Neighbour = right;
                    right.Left_Neighbour = left;
                }
            }
            //remove point
            m_pointList.RemoveAt(index);
        }

        public void Clear()
        {
            m_pointList.Clear();
        }
        /// <summary>
        /// search a point by binearFind, but make no insertion, deletion and sorting 
        /// if the point lies at or behind the last point return -1
        /// </summary>
        public int GetIndex(TTPoint p)
        {
            return find(p);
        }

      
        /// <summary>
        /// change a Point value to x and y by index
        /// use AnchorNum parameter to decide if a Point or an Anchor must be actualize
        /// if anchornum = 0 --> change a Point value to x and y by index
        /// if anchornum = 1 --> change a FirstAnchor value to x and y by index
        /// if anchornum = 2 --> change a SecondAnchor value to x and y by index
        /// </summary>
        public int UpdatePoint(double x,double y,int index, int AnchorNum, double minValue, double maxValue)
        {
            // index
            if (index < 0 || index > List.Count - 1) return index;
            // The point is changed in place, so the neighbour links that reach it see the new
            // values.
            TTPoint tmpP = m_pointList[index];

            //Point bounding
            x = x < 0 ? 0 : x;

            // Moves the point itself. x is held between the left and right neighbours' times so
            // the sorted order stays intact; y is not clamped. Example: neighbours at 10 and 20
            // with x = 25 give x = 20.
            if (AnchorNum == 0) //punkt selbst ändern
            {
                // Taken before Y_Value changes, so the attached anchors move by the same amount as
                // the point. Example: y going from 40 to 50 moves a second anchor at 95 to 105,
                // which a maxValue of 100 clamps to 100.
                double diffValue = y - tmpP.Y_Value;

                // horizontalles verschieben innerhalb gültigen bereich
                if (m_pointList[index].Left_Neighbour != null && tmpP.Left_Neighbour.Time_Value > x)
                {
                    x = tmpP.Left_Neighbour.Time_Value;  
                }
                else if (m_pointList[index].Right_Neighbour != null && tmpP.Right_Neighbour.Time_Value < x)
                {
                    x = tmpP.Right_Neighbour.Time_Value;
                }

                tmpP.Time_Value = x;
                tmpP.Y_Value = y;

                // The anchors that shift are this point's SecondAnchor and the right neighbour's
                // FirstAnchor; this point's own FirstAnchor stays where it is.
                if (tmpP.SecondAnchor != null)
                {
                    tmpP.SecondAnchor.Y_Value += diffValue;
                    tmpP.SecondAnchor.Y_Value = tmpP.SecondAnchor.Y_Value < minValue ? minValue : tmpP.SecondAnchor.Y_Value;
                    tmpP.SecondAnchor.Y_Value = tmpP.SecondAnchor.Y_Value > maxValue ? maxValue : tmpP.SecondAnchor.Y_Value;

                }

                if(tmpP.Right_Neighbour != null)
                {
                    if(tmpP.Right_Neighbour.FirstAnchor != null)
                    {
                        tmpP.Right_Neighbour.FirstAnchor.Y_Value += diffValue;
                        tmpP.Right_Neighbour.FirstAnchor.Y_Value = tmpP.Right_Neighbour.FirstAnchor.Y_Value < minValue ? minValue : tmpP.Right_Neighbour.FirstAnchor.Y_Value;
                        tmpP.Right_Neighbour.FirstAnchor.Y_Value = tmpP.Right_Neighbour.FirstAnchor.Y_Value > maxValue ? maxValue : tmpP.Right_Neighbour.FirstAnchor.Y_Value;
                    }
                }
            }
            else if(AnchorNum == 1)
            {
                //update
                tmpP.FirstAnchor.Time_Value = x < 0 ? 0 : x;
                //auf maximal 100 begrenzen
                tmpP.FirstAnchor.Time_Value = x > 100  ? 100 : tmpP.FirstAnchor.Time_Value;

                // Anchor time is held to 0 to 100 and value to minValue to maxValue. This branch
                // needs the point to already have a FirstAnchor.
                tmpP.FirstAnchor.Y_Value = y < minValue ? minValue : y;
                tmpP.FirstAnchor.Y_Value = y > maxValue ? maxValue : tmpP.FirstAnchor.Y_Value;
            }
            else if (AnchorNum == 2)
            {
                //update
                tmpP.SecondAnchor.Time_Value = x < 0 ? 0 : x;

                //auf maximal 100 begrenzen
                tmpP.SecondAnchor.Time_Value = x > 100 ? 100 : tmpP.SecondAnchor.Time_Value;

                // Same bounds as for the first anchor. This branch needs the point to have a
                // SecondAnchor.
                tmpP.SecondAnchor.Y_Value = y < minValue ? minValue : y;
                tmpP.SecondAnchor.Y_Value = y > maxValue ? maxValue : tmpP.SecondAnchor.Y_Value;
            }
            // Index comes back unchanged in every branch; an AnchorNum other than 0, 1 or 2
            // changes nothing.
            return index;
        }

        /// <summary>
        /// Attaches p to every point whose time and value equal refTime and refValue exactly. p
        /// becomes FirstAnchor when its type is Anchor1 and SecondAnchor otherwise. With no match
        /// the list is unchanged, so the reference must carry the point's stored doubles and not
        /// rounded copies.
        /// </summary>
        public void InsertAnker(TTPoint p, double refTime, double refValue )
        {
            foreach (TTPoint point in m_pointList)
            {
                if (Convert.ToDouble(point.Time_Value).Equals(refTime))
                {
                    if ((Convert.ToDouble(point.Y_Value).Equals(refValue)))
                    {
                        if (p.PointType.Equals(PointType.Anchor1))
                        {
                            point.FirstAnchor = p;
                        }
                        else
                        {
                            point.SecondAnchor = p;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switching a point into Bezier adds its anchors, and switching it out of Bezier removes
        /// them, before the new type is stored; any other change only sets the type. An index
        /// outside the list changes nothing and is returned as given.
        /// </summary>
        public int ChangeConStyle(int index,PointType type)
        {
            if (index > -1 && index < List.Count)
            {
                if(!m_pointList[index].PointType.Equals(PointType.Bezier) && type.Equals(PointType.Bezier))
                {
                    m_pointList[index].AddAnchor();
                    
                }else if(m_pointList[index].PointType.Equals(PointType.Bezier) && !type.Equals(PointType.Bezier))
                {
                    m_pointList[index].RemoveAnchor();

                }

                m_pointList[index].PointType = type;
            }
            return index;
        }

        /// <summary>
        /// Builds new TTPoints, so the copy shares no point or anchor objects with this list. Since
        /// the source is sorted, each Insert appends at the end and rebuilds the neighbour links in
        /// the same order. Anchors are copied only when a point has both.
        /// </summary>
        public PointList Clone()
        {
            PointList clone = new PointList(); 

            foreach (TTPoint p in m_pointList)
            {
                double valTime = p.Time_Value;
                double valProz = p.Y_Value;

                if (p.FirstAnchor != null && p.SecondAnchor != null)
                {
                    double anchorTime1 = p.FirstAnchor.Time_Value;
                    double anchorValue1 = p.FirstAnchor.Y_Value;
                    double anchorTime2 = p.SecondAnchor.Time_Value;
                    double anchorValue2 = p.SecondAnchor.Y_Value;

                    clone.Insert(
                        new TTPoint(valTime, valProz, new TTPoint(anchorTime1, anchorValue1, PointType.Anchor1), new TTPoint(anchorTime2, anchorValue2, PointType.Anchor2),p.PointType));
                }
                else
                {
                    clone.Insert(new TTPoint(valTime, valProz, p.PointType));
                }

            }

            return clone;
        }

        /// <summary>
        /// Adds one Points row per point under GraphID, in list order. For each point with both
        /// anchors it also adds two ReferencePoints rows, tied to it by the point row's PointID.
        /// Anchor times and values are rounded to 5 decimal places; point times and values are
        /// written as stored.
        /// </summary>
        public Agilent.TimeGraphEditor.Interface.TimeGraphEditorData UpdateData(TimeGraphEditorData Set,int GraphID, string xPrecision, string yPrecision)
        {
            foreach (TTPoint point in m_pointList)
            {
                TimeGraphEditorData.PointsRow pr = Set.Points.NewPointsRow();

                pr.GraphID = GraphID;
                pr.Time = point.Time_Value;
                pr.Value = point.Y_Value;
                pr.PointType = point.PointType.ToString();

                Set.Points.Rows.Add(pr);

                if ((point.FirstAnchor != null ) && (point.SecondAnchor != null))
                {
                    int pointid = pr.PointID;

                    TimeGraphEditorData.ReferencePointsRow refPoints = Set.ReferencePoints.NewReferencePointsRow();

                    refPoints.PointID = pointid;
                    refPoints.Time = Math.Round(point.FirstAnchor.Time_Value,5);
                    refPoints.Value = Math.Round(point.FirstAnchor.Y_Value,5);
                    refPoints.PointType = point.FirstAnchor.PointType.ToString();

                    Set.ReferencePoints.Rows.Add(refPoints);

                    refPoints = Set.ReferencePoints.NewReferencePointsRow();

                    refPoints.PointID = pointid;
                    refPoints.Time = Math.Round(point.SecondAnchor.Time_Value,5);
                    refPoints.Value = Math.Round(point.SecondAnchor.Y_Value,5);
                    refPoints.PointType = point.SecondAnchor.PointType.ToString();

                    Set.ReferencePoints.Rows.Add(refPoints);
                }
            }

            return Set;
        }

        // binearsuche 
        private int find(TTPoint p)
        {
           int index = -1;
           // keine Element 
           if (m_pointList.Count == 0) return -1;
           // erstes und letztes Element
           TTPoint first = m_pointList[0];
           TTPoint last = m_pointList[m_pointList.Count - 1];

           if (p.Time_Value >= last.Time_Value) return -1; //rechts außerhalb
           if (p.Time_Value <= first.Time_Value) return 0; //links ausserhalb
           // With two points, p already lies strictly between them here, so it goes at index 1.
           if (m_pointList.Count == 2) return 1; // zwischen 2 elementen
           // suche draufhin durchfüheren
           int upper = m_pointList.Count - 1;
           int lower = 0;

           while (index < 0)
           {
               int middle = (upper + lower) / 2;
               TTPoint currentPoint = m_pointList[middle];
               if (p.Time_Value < currentPoint.Time_Value)
               {
                   // middle cannot be 0 here because p is above the first point's time, so a left
                   // neighbour exists.
                   if (p.Time_Value > currentPoint.Left_Neighbour.Time_Value)
                   {
                       index = middle;
                   }
                   upper = middle;
               }
               else if (p.Time_Value > currentPoint.Time_Value)
               {
                   // middle cannot be the last index here because p is below the last point's
                   // time, so a right neighbour exists.
                   if (p.Time_Value < currentPoint.Right_Neighbour.Time_Value) 
                   {
                       index = middle + 1;
                   }
                   lower = middle;
               }
               else
               {
                   // An equal time returns the existing point's index, so Insert places the new
                   // point in front of it.
                   index = middle;
               }
           }

           return index;
        }

        /// <summary>
        /// Clears and drops the list. The null check makes a second call do nothing.
        /// </summary>
        public void Dispose()
        {
            if (m_pointList != null)
            {
                m_pointList.Clear();
                m_pointList = null;
            }         
        }
    }
}
