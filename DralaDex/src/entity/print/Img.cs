/*
 * Holds one image box of a print layout: id, parent, edge positions kept as strings, float width
 * and height, alignment, border size, padding and colour, and background colour. Four integer
 * actual* fields sit apart from the string positions and are zeroed by the constructor.
 */
using System.Drawing;

namespace DralaDex.entity.print
{
    class Img
    {
        public string id;
        public string parent;
        /// <summary>
        /// Edge positions stay unparsed strings, unlike width and height, which are floats.
        /// </summary>
        public string left;
        public string top;
        public string right;
        public string bottom;
        public float width;
        public float height;
        public string align;
        public string valign;
        public float borderSize;
        public float borderPadding;
        public Color borderColor;
        public Color backgroundColor;
        /// <summary>
        /// The actual* fields are not constructor parameters; every new Img starts with them at 0.
        /// </summary>
        public int actualLeft;
        public int actualTop;
        public int actualWidth;
        public int actualHeight;

        public Img(string id, string parent, string left, string top, string right, string bottom, float width, float height, string align, string valign, float borderSize, float borderPadding, Color borderColor, Color backgroundColor)
    {
        this.id=id;
        this.parent=parent;
        this.left=left;
        this.top=top;
        this.right=right;
        this.bottom=bottom;
        this.width=width;
        this.height=height;
        this.align=align;
        this.valign=valign;
        this.borderSize=borderSize;
        this.borderPadding=borderPadding;
        this.borderColor=borderColor;
        this.backgroundColor=backgroundColor;
        this.actualLeft=0;
        this.actualTop=0;
        this.actualWidth=0;
        this.actualHeight=0;

    }
}
}
