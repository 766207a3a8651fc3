/*
 * Base class for plot objects: each public *Ex method checks visibility and only then calls a
 * virtual hook that subclasses override, so hidden objects draw nothing, get no hits and return
 * neutral results. Hit testing in Select works by drawing the object into a selection buffer and
 * asking the buffer whether a hit occurred. Selection, moving and moved changes are reported
 * through events. Bounding boxes come from a TransformationHandler, which can be taken from an
 * associated master object. GraphBaseObjectWithHint adds a HintObject whose selection state is
 * kept in step with the owner's.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects
{
    public class GraphBaseObject
    {
        protected bool m_visible;
        protected bool m_selected;
        protected bool m_movable;
        protected bool m_mouseWheelActive;
        protected string m_description = string.Empty;
        protected string m_hint = string.Empty;
        protected string m_hintTitle = string.Empty;
        protected object m_tag;
        /// <summary>
        /// When set, ActiveTransformationHandler returns this object's handler instead of the
        /// object's own.
        /// </summary>
        protected GraphBaseObject m_associatedTransformationMasterObject = null;

        /// <summary>
        /// Cleared at the start of every DrawEx, so it only holds rectangles from the most recent
        /// draw pass; it is exposed through ActiveTextRectangles.
        /// </summary>
        protected List<RectangleF> m_activeTextRectangles = new List<RectangleF>();
        protected TransformationHandler m_transformationHandler = new TransformationHandler();



        public event SelectStateChangedEventHandler SelectStateChanged;
        public event ObjectSelectedEventHandler ObjectSelected;
        public event ObjectMovingEventHandler ObjectMoving;
        public event ObjectMovedEventHandler ObjectMoved;
        public delegate void SelectStateChangedEventHandler(object sender);
        public delegate void ObjectSelectedEventHandler(object sender, SelectionInfo selectionInfo);
        public delegate void ObjectMovingEventHandler(object sender, SelectionElement selectionElement);
        public delegate void ObjectMovedEventHandler(object sender, SelectionElement selectionElement);

        /// <summary>
        /// A new object starts visible, unselected and not movable.
        /// </summary>
        public GraphBaseObject()
        {
            m_visible = true;
            m_selected = false;
            m_movable = false;
        }

        //the outer methods ensure that deactivated display objects do not have any effect
        public void PrepareDrawEx(IPaneManager paneManager, Graphics graphics)
        {
            if (m_visible == true)
            {
                PrepareDraw(paneManager, graphics);
            }
        }

        public void DrawEx(IPaneManager paneManager, Graphics graphics)
        {
            if (m_visible == true)
            {
                // The text rectangles are reset before Draw so rectangles from an earlier pass do
                // not pile up; a Select pass goes through DrawEx too, so it also resets them.
                m_activeTextRectangles.Clear();
                Draw(paneManager, graphics);
            }
        }

        public void SelectEx(IPaneManager paneManager, ISelectionBuffer selectionBuffer, List<SelectionElement> selectionElements)
        {
            if (m_visible == true)
            {
                Select(paneManager, selectionBuffer, selectionElements);
            }
        }

        /// <summary>
        /// A null cursor is returned for hidden objects, the same value the base hook returns.
        /// </summary>
        public Cursor CheckForCustomCursorEx(IPaneManager paneManager, ISelectionBuffer selectionBuffer)
        {
            if (m_visible == false)
            {
                return null;
            }
            return CheckForCustomCursor(paneManager, selectionBuffer);
        }

        public void HoverEx(IPaneManager paneManager, ISelectionBuffer selectionBuffer, List<SelectionElement> selectionElements)
        {
            if (m_visible == true)
            {
                Hover(paneManager, selectionBuffer, selectionElements);
            }
        }

        public void CheckContextMenuEx(IPaneManager paneManager, ISelectionBuffer selectionBuffer, List<SelectionElement> selectionElements)
        {
            if (m_visible == true)
            {
                CheckContextMenu(paneManager, selectionBuffer, selectionElements);
            }
        }

        /// <summary>
        /// Hidden objects report false without calling the hook.
        /// </summary>
        public bool ProcessMouseWheelEx(IPaneManager paneManager, MouseEventArgs e)
        {
            if (m_visible == true)
            {
                return ProcessMouseWheel(paneManager, e);
            }

            return false;
        }

        //virtual
        public virtual void PrepareDraw(IPaneManager paneManager, Graphics graphics)
        {
        }

        public virtual void Draw(IPaneManager paneManager, Graphics graphics)
        {
        }

        /// <summary>
        /// Default hit test: the buffer is cleared, the object is drawn into the buffer's graphics
        /// through DrawEx, and a hit found afterwards creates a SelectionElement. ObjectSelected is
        /// raised before the element is added to the caller's list.
        /// </summary>
        public virtual void Select(IPaneManager paneManager, ISelectionBuffer selectionBuffer, List<SelectionElement> selectionElements)
        {
            // The clear must come first, or a hit from something drawn into the buffer earlier
            // would be counted for this object.
            selectionBuffer.Clear();
            DrawEx(paneManager, selectionBuffer.SelectionGraphics);
            if (selectionBuffer.ContainsHit())
            {
                SelectionElement selectionElement = new SelectionElement(this);
                OnObjectSelected(selectionElement, paneManager, selectionBuffer);
                selectionElements.Add(selectionElement);
            }
        }

        public virtual Cursor CheckForCustomCursor(IPaneManager paneManager, ISelectionBuffer selectionBuffer)
        {
            return null;
        }

        public virtual void Hover(IPaneManager paneManager, ISelectionBuffer selectionBuffer, List<SelectionElement> selectionElements)
        {
        }

        public virtual void CheckContextMenu(IPaneManager paneManager, ISelectionBuffer selectionBuffer, List<SelectionElement> selectionElements)
        {
        }

        public virtual bool ProcessMouseWheel(IPaneManager paneManager, MouseEventArgs e)
        {
            return false;
        }

        public virtual void Move(IPaneManager paneManager, KeyEventArgs keyEvent, SelectionElement selectionElement, int xPixel, int yPixel, double xPhys, double yPhys)
        {
        }

        /// <summary>
        /// The base Move does nothing; Moved only raises ObjectMoved with the given element.
        /// </summary>
        public virtual void Moved(SelectionElement selectionElement)
        {
            OnObjectMoved(selectionElement);
        }

        public virtual void KeyDown(IPaneManager paneManager, KeyEventArgs keyEvent, int elementID)
        {
        }

        public virtual void KeyUp(IPaneManager paneManager, KeyEventArgs keyEvent, int elementID)
        {
        }

        /// <summary>
        /// Goes through the Selected property, so SelectStateChanged fires only if the object was
        /// selected.
        /// </summary>
        public virtual void UnselectAll()
        {
            Selected = false;
        }

        //triggering events
        protected virtual void OnSelectStateChanged()
        {
            if (SelectStateChanged != null)
            {
                SelectStateChanged(this);
            }
        }

        /// <summary>
        /// The buffer's X/Y pixel is converted to physical coordinates through the pane's
        /// converter, and the SelectionInfo carries both; this work is skipped when no handler is
        /// attached.
        /// </summary>
        protected virtual void OnObjectSelected(SelectionElement selectionElement, IPaneManager paneManager, ISelectionBuffer selectionBuffer)
        {
            if (ObjectSelected != null)
            {
                Point pixelPoint = new Point(selectionBuffer.X, selectionBuffer.Y);
                Point2D physPoint = paneManager.CoordinateConverter.ControlToPhysical(pixelPoint);
                SelectionInfo selectionInfo = new SelectionInfo(selectionElement, pixelPoint, physPoint);
                ObjectSelected(this, selectionInfo);
            }
        }

        protected virtual void OnObjectMoving(SelectionElement selectionElement)
        {
            if (ObjectMoving != null)
            {
                ObjectMoving(this, selectionElement);
            }
        }

        protected virtual void OnObjectMoved(SelectionElement selectionElement)
        {
            if (ObjectMoved != null)
            {
                ObjectMoved(this, selectionElement);
            }
        }

        //optional properties
        public virtual BoundingBox2D DataBoundingBox
        {
            //to be overriden if no BBox present
            get
            {
                // Uses the object's own handler, not ActiveTransformationHandler, so an associated
                // master object does not change this box.
                return m_transformationHandler.DataBoundingBox;
            }
        }

        public virtual BoundingBox2D TransformedBoundingBox
        {
            //to be overriden if no BBox present
            get
            {
                return m_transformationHandler.TransformedBoundingBox;
            }
        }

        //properties
        public virtual TransformationHandler TransformationHandler
        {
            get { return m_transformationHandler; }
            set { m_transformationHandler = value; }
        }

        /// <summary>
        /// Falls back to the object's own handler only when no master object is set; with a master,
        /// the master's handler is used.
        /// </summary>
        protected TransformationHandler ActiveTransformationHandler
        {
            get
            {
                if (m_associatedTransformationMasterObject == null)
                {
                    return m_transformationHandler;
                }
                return m_associatedTransformationMasterObject.TransformationHandler;
            }
        }

        public virtual bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }

        /// <summary>
        /// The setter raises SelectStateChanged only when the value actually changes, so setting
        /// the current value again is silent.
        /// </summary>
        public virtual bool Selected
        {
            get
            {
                return m_selected;
            }
            set
            {
                if (m_selected != value)
                {
                    m_selected = value;
                    OnSelectStateChanged();
                }
            }
        }

        public virtual string Hint
        {
            get { return m_hint; }
            set { m_hint = value; }
        }

        public virtual string HintTitle
        {
            get { return m_hintTitle; }
            set { m_hintTitle = value; }
        }

        public virtual string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        public virtual object Tag
        {
            get { return m_tag; }
            set { m_tag = value; }
        }

        /// <summary>
        /// Like the bounding box properties, this reads the object's own handler, not the master's.
        /// </summary>
        public virtual bool HasBoundingBox
        {
            get { return m_transformationHandler.HasBoundingBox; }
        }

        public List<RectangleF> ActiveTextRectangles
        {
            get { return m_activeTextRectangles; }
        }


        public virtual GraphBaseObject AssociatedTransformationMasterObject
        {
            get { return m_associatedTransformationMasterObject; }
            set { m_associatedTransformationMasterObject = value; }
        }


        public virtual bool MouseWheelActive
        {
            get { return m_mouseWheelActive; }
            set { m_mouseWheelActive = value; }
        }

        /// <summary>
        /// An auto-property that starts at 0.
        /// </summary>
        public virtual int ZIndex { get; set; }
    }

    //in preparation for TransformationHandler
    public class GraphBaseObjectWithHint : GraphBaseObject
    {
        /// <summary>
        /// Stays null unless a subclass creates it; the base CreateHintObject does nothing.
        /// </summary>
        protected HintObject m_hintObject;

        public HintObject HintObject
        {
            get { return m_hintObject; }
        }

        /// <summary>
        /// Same change guard and event as the base setter; the new state is also pushed to the hint
        /// object when one exists.
        /// </summary>
        public override bool Selected
        {
            get
            {
                return m_selected;
            }
            set
            {
                if (m_selected != value)
                {
                    m_selected = value;
                    OnSelectStateChanged();

                    //necessary due to other trigger mode
                    if (m_hintObject != null)
                    {
                        m_hintObject.Selected = m_selected;
                    }
                }
            }
        }

        public GraphBaseObjectWithHint()
        {
        }

        public virtual void CreateHintObject()
        {
        }

        /// <summary>
        /// Writes m_selected directly, not through the Selected setter, so no SelectStateChanged is
        /// raised and nothing is written back to the hint. Senders that are not a HintObject are
        /// ignored.
        /// </summary>
        public virtual void OnHintSelected(object sender)
        {
            HintObject hintObject = sender as HintObject;

            //update the internal selection state
            if (hintObject != null)
            {
                m_selected = hintObject.Selected;
            }
        }
    }
}
