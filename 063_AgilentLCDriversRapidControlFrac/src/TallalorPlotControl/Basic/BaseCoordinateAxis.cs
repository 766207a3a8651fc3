namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    /// <summary>
    /// TallalorPlotControl coordinate axis decoupling physical and controls.
    /// </summary>
    public abstract class BaseCoordinateAxis
    {
        /// <summary>
        /// Recalculate PhysicalToControlScale and alike
        /// </summary>
        protected abstract void Update();

        /// <summary>
        /// Initialize the axis with a minCoordinate and a maxCoordinate.
        /// minCoordinate always producs minimum, maxCoordinate producs maximum
        /// </summary>
        /// <param name="minPhysical">the physical minCoordinate</param>
        /// <param name="maxPhysical">the physical maxCoordinate</param>
        /// <param name="minPixel">minCoordinate pixel</param>
        /// <param name="maxPixel">max pixel</param>
        /// <param name="isReverseOriented">Is the axis orientation the reverse of the physical orientation</param>
        internal BaseCoordinateAxis(double minPhysical, double maxPhysical, int minPixel, int maxPixel,
            bool isReverseOriented)
        {
            // Calls the abstract Update from the base constructor. A derived override therefore
            // runs before the derived constructor body and its field initializers have run.
            Initialize(minPhysical, maxPhysical, minPixel, maxPixel, isReverseOriented);
        }

        /// <summary>
        /// Default Ctor available
        /// </summary>
        internal BaseCoordinateAxis()
            : this(0, 1, 0, 100, false)
        {
        }


        /// <summary>
        /// Every setter call leaves the scale factors stale until Update runs at the end. Setting
        /// the min/max properties separately, without an Initialize method, does not refresh the
        /// scales.
        /// </summary>
        public void Initialize(double minPhysical, double maxPhysical, int minPixel, int maxPixel, bool isReverseOriented)
        {
            IsReverseOriented = isReverseOriented;
            MinPhysical = minPhysical;
            MaxPhysical = maxPhysical;
            MinPixel = minPixel;
            MaxPixel = maxPixel;
            Update();
        }

        /// <summary>
        /// Keeps the pixel range and orientation and recomputes the scales for the new physical
        /// range.
        /// </summary>
        public void InitializePhysical(double minPhysical, double maxPhysical)
        {
            MinPhysical = minPhysical;
            MaxPhysical = maxPhysical;
            Update();
        }

        /// <summary>
        /// Keeps the physical range and orientation, for example after a resize.
        /// </summary>
        public void InitializePixel(int minPixel, int maxPixel)
        {
            MinPixel = minPixel;
            MaxPixel = maxPixel;
            Update();
        }

        /// <summary>
        /// returns true if the axis orientation is the reverse of the physical orientation
        /// </summary>
        public bool IsReverseOriented
        {
            get;
            protected set;
        }

        /// <summary>
        /// returns the minimum pixel coordinate assigned by the coordinate system
        /// </summary>
        public int MinPixel
        {
            get;
            protected set;
        }

        /// <summary>
        /// returns the maximum pixel coordinate assigned by the coordinate system
        /// </summary>
        public int MaxPixel
        {
            get;
            protected set;
        }

        /// <summary>
        /// returns the minimum physical coordinate
        /// </summary>
        public double MinPhysical
        {
            get;
            protected set;
        }

        /// <summary>
        /// returns the maximum physical coordinate
        /// </summary>
        public double MaxPhysical
        {
            get;
            protected set;
        }

        /// <summary>
        /// returns the PhysicalToPixelScale factor
        /// </summary>
        public double PhysicalToControlScale
        {
            get;
            protected set;
        }

        /// <summary>
        /// returns the ControlToPhysicalScale factor
        /// </summary>
        public double ControlToPhysicalScale
        {
            get;
            protected set;
        }
 

    }
}
