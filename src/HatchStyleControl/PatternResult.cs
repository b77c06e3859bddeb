namespace CustomControl.HatchStyleControl {

    using System.Drawing;

    /// <summary>
    /// PatternResult is a class that returns data from the HatchStyleControl.
    /// </summary>
    public class PatternResult {

        /// <summary>
        /// The hatch style.
        /// </summary>
        private int m_HatchStyle;

        /// <summary>
        /// The hatch brush backcolor.
        /// </summary>
        private Color hatchBrushBgColor;

        /// <summary>
        /// The hatch brush forecolor.
        /// </summary>
        private Color hatchBrushForeColor;

        /// <summary>
        /// The selected hatch style object.
        /// </summary>
        private Rectangle m_SelectedHatchStyleObject;

        /// <summary>
        /// Gets the HatchStyle.
        /// </summary>
        /// <value>The HatchStyle.</value>
        public int HatchStyle {
            get {
                return m_HatchStyle;
            }
        }

        /// <summary>
        /// Gets the HatchBrushForeColor.
        /// </summary>
        /// <value>The HatchBrushForeColor.</value>
        public Color HatchBrushForeColor {
            get {
                return hatchBrushForeColor;
            }
        }

        /// <summary>
        /// Gets the HatchBrushBgColor.
        /// </summary>
        /// <value>The HatchBrushBgColor.</value>
        public Color HatchBrushBgColor {
            get {
                // Color is a struct, so the caller receives its own copy of the stored value.
                return hatchBrushBgColor;
            }
        }

        /// <summary>
        /// Gets the SelectedHatchStyleObject.
        /// </summary>
        /// <value>The SelectedHatchStyleObject.</value>
        public Rectangle SelectedHatchStyleObject {
            get {
                // Rectangle is a struct, so callers get a copy; changing its location or size on
                // the returned value leaves this result unchanged.
                return m_SelectedHatchStyleObject;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PatternResult"/> class.
        /// </summary>
        /// <param name="hatchStyle">The hatch style.</param>
        /// <param name="foreColor">Color of the fore.</param>
        /// <param name="bgColor">Color of the bg.</param>
        /// <param name="selectedObject">The selected object.</param>
        public PatternResult(int hatchStyle, Color foreColor, Color bgColor, Rectangle selectedObject) {
            // Each value is stored as given, with no range check on the hatch style. No member
            // writes these fields after construction, so a result never changes once built.
            m_HatchStyle = hatchStyle;
            hatchBrushForeColor = foreColor;
            hatchBrushBgColor = bgColor;
            m_SelectedHatchStyleObject = selectedObject;
        }
    }
}
