/*
 * Holds one text element of a print layout: content, id, parent, edge positions as strings,
 * orientation, alignment, font size, name and style, and colour. Four integer actual* fields are
 * not constructor parameters and start at 0.
 */
using System.Drawing;


namespace DralaDex.entity.print
{
   class Text
    {
        public string id;
        public string parent;
        public string value;
        public string left;
        public string top;
        public string right;
        public string bottom;

        /// <summary>
        ///横排：0 竖排：1
        /// </summary>
 
        public bool vertical;

       public string align;
       public string valign;
        public float size;
        public string fontName;
        /// <summary>
        /// fontName and fontStyle are stored as strings, not as Font or FontStyle values.
        /// </summary>
        public string fontStyle;
        public Color color;
        public int actualLeft;
        public int actualTop;
        public int actualWidth;
        public int actualHeight;

    /// <summary>
    /// Copies every argument unchanged, including a null value or font name, and zeroes the actual*
    /// fields.
    /// </summary>
    public Text(string id,string parent, string value, string left, string top, string right, string bottom, bool vertical, string align, string valign, float size, string fontName, string fontStyle, Color color)
    {
        this.id=id;
        this.parent=parent;
        this.value = value;
        this.left= left;
        this.top=top;
        this.right=right;
        this.bottom=bottom;
        this.vertical=vertical;
        this.align= align;
        this.valign=valign;
        this.size= size;
        this.fontName=fontName;
        this.fontStyle=fontStyle;
        this.color=color;
        this.actualLeft=0;
        this.actualTop=0;
        this.actualWidth=0;
        this.actualHeight=0;
    }
    }
}
