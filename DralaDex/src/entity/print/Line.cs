/*
 * Holds one line element of a print layout: id, parent, four edge positions as strings, stroke
 * size and colour, and four integer actual* fields that the constructor sets to 0.
 */
using System.Drawing;

namespace DralaDex.entity.print
{
    class Line
    {
        public string id;
        public string parent;
        public string left;
        public string top;
        public string right;
        public string bottom;
        /// <summary>
        /// size is a float stroke width and is the only numeric input besides the zeroed actual*
        /// fields.
        /// </summary>
        public float size;
        public Color color;
        public int actualLeft;
        public int actualTop;
        public int actualWidth;
        public int actualHeight;

        public Line(string id, string parent, string left, string top, string right, string bottom, float size, Color color)
        {
            this.id = id;
            this.parent = parent;
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
            this.size = size;
            this.color = color;
            this.actualLeft = 0;
            this.actualTop = 0;
            this.actualWidth = 0;
            this.actualHeight = 0;
        }
    }
}
