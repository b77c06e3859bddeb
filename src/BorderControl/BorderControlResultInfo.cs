namespace CustomControl.BorderControl {

    using System.Drawing;

    /// <summary>
    /// BorderControlResultInfo class.  Holds the data relating to the border setup.
    /// </summary>
    public class BorderControlResultInfo {

        /// <summary>
        /// The _border color
        /// </summary>
        private Color _borderColor = Color.Red;

        /// <summary>
        /// The _dash cap
        /// </summary>
        private int _dashCap;

        /// <summary>
        /// The _dash style
        /// </summary>
        private int _dashStyle;

        /// <summary>
        /// The _end line cap
        /// </summary>
        private int _endLineCap;

        /// <summary>
        /// The _start line cap
        /// </summary>
        private int _startLineCap;

        /// <summary>
        /// The _width
        /// </summary>
        private int _width;

        /// <summary>
        /// Gets the X_ dash style.
        /// </summary>
        /// <value>The X_ dash style.</value>
        public int X_DashStyle {
            // The fields are written only in the constructor, which is internal, so instances come
            // only from this assembly and never change afterwards.
            get { return _dashStyle; }
        }

        /// <summary>
        /// Gets the X_ width.
        /// </summary>
        /// <value>The X_ width.</value>
        public int X_Width {
            get { return _width; }
        }

        /// <summary>
        /// Gets the X_ dash cap.
        /// </summary>
        /// <value>The X_ dash cap.</value>
        public int X_DashCap {
            get { return _dashCap; }
        }

        /// <summary>
        /// Gets the color of the X_ border.
        /// </summary>
        /// <value>The color of the X_ border.</value>
        public Color X_BorderColor {
            get { return _borderColor; }
        }

        /// <summary>
        /// Gets the X_ start line cap.
        /// </summary>
        /// <value>The X_ start line cap.</value>
        public int X_StartLineCap {
            get { return _startLineCap; }
        }

        /// <summary>
        /// Gets the X_ end line cap.
        /// </summary>
        /// <value>The X_ end line cap.</value>
        public int X_EndLineCap {
            get { return _endLineCap; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BorderControlResultInfo"/> class.
        /// </summary>
        /// <param name="dashStyle">The dash style.</param>
        /// <param name="width">The width.</param>
        /// <param name="dashCap">The dash cap.</param>
        /// <param name="borderColor">Color of the border.</param>
        /// <param name="startLineCap">The start line cap.</param>
        /// <param name="endLineCap">The end line cap.</param>
        internal BorderControlResultInfo(int dashStyle, int width, int dashCap, Color borderColor, int startLineCap, int endLineCap) {
            // Callers pass dashStyle, width, dashCap, color, startLineCap, endLineCap in that
            // order; most are plain ints, so two swapped arguments still compile and go unnoticed.
            // The order of these assignments has no effect.
            _dashCap = dashCap;
            _width = width;
            _dashStyle = dashStyle;
            // This always replaces the Red field default, since this is the only constructor, so
            // an instance never reports Red unless the caller passed it.
            _borderColor = borderColor;
            _startLineCap = startLineCap;
            _endLineCap = endLineCap;
        }
    }
}
