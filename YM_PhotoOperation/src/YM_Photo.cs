/*
 * Edits System.Drawing bitmaps pixel by pixel: clearing a background colour, shifting channels,
 * brightness and contrast, tone curves, converting RGB to Lab and back, and rotating images. The
 * editing methods read and write the passed bitmap in place through GetPixel and SetPixel, and can
 * report progress on a ProgressBar and/or ToolStripProgressBar while pumping the message loop. The
 * Lab helpers build on one another: GetAreaLAB averages RGBtoLAB_CIE results over rectangles, and
 * its list overload averages those rectangle results. The two rotation methods leave their input
 * alone and return a new bitmap that the caller owns.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;  // 引入动态数组的命名空间
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace YM_PhotoOperation
{
    /// <summary>
    /// The class has no fields, so its methods share no state and can be called in any order on any
    /// bitmap.
    /// </summary>
    public class YM_Photo
    {
        #region 调色方法（尽量当统计数据用）
        /// <summary>
        /// 根据基色进行去底操作
        /// </summary>
        /// <param name="leftX">左上角坐标X</param>
        /// <param name="leftY">左上角坐标Y</param>
        /// <param name="rightX">右下角坐标X</param>
        /// <param name="rightY">右下角坐标Y</param>
        /// <param name="img">要操作的图片</param>
        /// <param name="low">基色判断容差</param> 
        /// <param name="step">填充步长</param> 
        public void ScanClearBack(int leftX, int leftY, int rightX, int rightY, System.Drawing.Bitmap img, int low, int step, ProgressBar pbar, ToolStripProgressBar tpbar)
        {
            // Delegates to the full overload with opaque white as the fill colour.
            ScanClearBack(leftX, leftY, rightX, rightY, img, low, step, System.Drawing.Color.FromArgb(255, 255, 255), pbar, tpbar);
        }
        /// <summary>
        /// Clears up to two background colours, sampled at the corners (leftX, leftY) and (rightX,
        /// rightY), in three passes over the bitmap: an inward scan of each row from both ends, a
        /// downward scan of each column, then a softening pass over the recorded edge pixels.
        /// </summary>
        public void ScanClearBack(int leftX, int leftY, int rightX, int rightY, System.Drawing.Bitmap photo, int low, int step, Color newColor, ProgressBar pbar, ToolStripProgressBar tpbar)
        {
            // Out-of-range corners are pulled back inside the image. An over-large left corner
            // restarts at 1, while an over-large right corner becomes the last pixel: on a
            // 100-pixel-wide image, rightX = 150 becomes 99. Negative values are not checked, so
            // GetPixel rejects them.
            if (leftX >= photo.Width) { leftX = 1; }
            if (leftY >= photo.Height) { leftY = 1; }
            if (rightX >= photo.Width) { rightX = photo.Width - 1; }
            if (rightY >= photo.Height) { rightY = photo.Height - 1; }
            // 根据被扫描道具的位置来确定
            // 动态数组：想记录扫描的结果
            System.Collections.Generic.Dictionary<string, int> edges = new System.Collections.Generic.Dictionary<string, int>();

            // 横向扫描
            Color c1 = photo.GetPixel(leftX, leftY);
            // c1 and c2 are the two reference colours. Every pass compares each pixel against both
            // of them.
            int c1_R = Convert.ToInt32(c1.R);
            int c1_G = Convert.ToInt32(c1.G);
            int c1_B = Convert.ToInt32(c1.B);

            Color c2 = photo.GetPixel(rightX, rightY);
            int c2_R = Convert.ToInt32(c2.R);
            int c2_G = Convert.ToInt32(c2.G);
            int c2_B = Convert.ToInt32(c2.B);

            // Row pass. It moves the progress bars from 0 to 100 once, and the column pass below
            // moves them through 0 to 100 again.
            for (int y = 0; y < photo.Height; y++)
            {
                if (pbar != null || tpbar != null)
                {
                    // The percentage counts rows already done. For a height of 3, rows 0, 1 and 2
                    // give 33, 66 and 100.
                    int pro = (int)(((double)(y + 1) / (double)photo.Height) * 100);
                    if (pro > 100) { pro = 100; }
                    // The bars must accept values from 0 to 100. A ProgressBar throws if Value is
                    // set outside its Minimum and Maximum.
                    if (pbar != null) { pbar.Value = pro; }
                    if (tpbar != null) { tpbar.Value = pro; }
                    Application.DoEvents();//使操作系统处理其他任务 
                }
                // The left half of the row is scanned from column 0 up to and including Width/2.
                // The right-hand loop below stops just above Width/2, so the two halves do not
                // overlap.
                for (int x = 0; x <= photo.Width / 2; x++)
                {
                    Color c = photo.GetPixel(x, y);
                    int c_R = Convert.ToInt32(c.R);
                    int c_G = Convert.ToInt32(c.G);
                    int c_B = Convert.ToInt32(c.B);
                    // A pixel matches only if all three channel differences to one reference
                    // colour are strictly below low. So low = 0 matches nothing, and low = 1 needs
                    // an exact RGB match.
                    if ((Math.Abs(c_R - c1_R) < low && Math.Abs(c_G - c1_G) < low && Math.Abs(c_B - c1_B) < low)
                        || (Math.Abs(c_R - c2_R) < low && Math.Abs(c_G - c2_G) < low && Math.Abs(c_B - c2_B) < low))
                    {
                        // Matching pixels are overwritten right away. Later passes therefore read
                        // the new colour, which matches again only if it lies within low of c1 or
                        // c2.
                        photo.SetPixel(x, y, newColor);
                        continue;
                    }
                    else
                    {
                        // The first non-matching pixel counts as an edge. The dictionary is used
                        // as a set keyed "x_y", and its value is always 0. The ContainsKey check
                        // stops Add from throwing when the row and column passes reach the same
                        // pixel.
                        if (!edges.ContainsKey(x + "_" + y))
                        {
                            edges.Add(x + "_" + y, 0);
                        }

                        // After an edge, the next step − 1 pixels are still inspected: matches are
                        // cleared and other pixels are recorded. With step = 3 and an edge at x =
                        // 10, pixels 11 and 12 are checked. A step of 1 or less checks none.
                        for (int i = x + 1; i < x + step && i < photo.Width; i++)
                        {
                            c = photo.GetPixel(i, y);
                            c_R = Convert.ToInt32(c.R);
                            c_G = Convert.ToInt32(c.G);
                            c_B = Convert.ToInt32(c.B);
                            if ((Math.Abs(c_R - c1_R) < low && Math.Abs(c_G - c1_G) < low && Math.Abs(c_B - c1_B) < low)
                                || (Math.Abs(c_R - c2_R) < low && Math.Abs(c_G - c2_G) < low && Math.Abs(c_B - c2_B) < low))
                            {
                                photo.SetPixel(i, y, newColor);
                                continue;
                            }
                            else
                            {
                                if (!edges.ContainsKey(i + "_" + y))
                                {
                                    edges.Add(i + "_" + y, 0);
                                }
                            }
                        }
                        // Stops the row's left-side scan after the first edge and its tail, so the
                        // inside of a shape is never touched.
                        break;
                    }
                }
                // Same as the left scan but mirrored: it walks from the last column towards the
                // middle, and its tail runs leftwards.
                for (int x = photo.Width - 1; x > photo.Width / 2; x--)
                {
                    Color c = photo.GetPixel(x, y);
                    int c_R = Convert.ToInt32(c.R);
                    int c_G = Convert.ToInt32(c.G);
                    int c_B = Convert.ToInt32(c.B);
                    if ((Math.Abs(c_R - c1_R) < low && Math.Abs(c_G - c1_G) < low && Math.Abs(c_B - c1_B) < low)
                        || (Math.Abs(c_R - c2_R) < low && Math.Abs(c_G - c2_G) < low && Math.Abs(c_B - c2_B) < low))
                    {
                        photo.SetPixel(x, y, newColor);
                        continue;
                    }
                    else
                    {
                        if (!edges.ContainsKey(x + "_" + y))
                        {
                            edges.Add(x + "_" + y, 0);
                        }
                        // The tail moves leftwards here, bounded by x − step and by column 0.
                        for (int i = x - 1; i > x - step && i >= 0; i--)
                        {
                            c = photo.GetPixel(i, y);
                            c_R = Convert.ToInt32(c.R);
                            c_G = Convert.ToInt32(c.G);
                            c_B = Convert.ToInt32(c.B);
                            if ((Math.Abs(c_R - c1_R) < low && Math.Abs(c_G - c1_G) < low && Math.Abs(c_B - c1_B) < low)
                                || (Math.Abs(c_R - c2_R) < low && Math.Abs(c_G - c2_G) < low && Math.Abs(c_B - c2_B) < low))
                            {
                                photo.SetPixel(i, y, newColor);
                                continue;
                            }
                            else
                            {
                                if (!edges.ContainsKey(i + "_" + y))
                                {
                                    edges.Add(i + "_" + y, 0);
                                }
                            }
                        }
                        break;
                    }
                }
            }

            //纵向扫描
            for (int x = 0; x < photo.Width; x++)
            {
                // Column pass. It only walks downward from the top, so background under a shape's
                // lower edge is cleared only if the row pass reached it.
                if (pbar != null || tpbar != null)
                {
                    int pro = (int)(((double)(x + 1) / (double)photo.Width) * 100);
                    if (pro > 100) { pro = 100; }
                    if (pbar != null) { pbar.Value = pro; }
                    if (tpbar != null) { tpbar.Value = pro; }
                    Application.DoEvents();//使操作系统处理其他任务 
                }
                // The matching, edge recording and step tail mirror the row pass, but along y.
                for (int y = 0; y < photo.Height; y++)
                {
                    Color c = photo.GetPixel(x, y);
                    int c_R = Convert.ToInt32(c.R);
                    int c_G = Convert.ToInt32(c.G);
                    int c_B = Convert.ToInt32(c.B);
                    if ((Math.Abs(c_R - c1_R) < low && Math.Abs(c_G - c1_G) < low && Math.Abs(c_B - c1_B) < low)
                        || (Math.Abs(c_R - c2_R) < low && Math.Abs(c_G - c2_G) < low && Math.Abs(c_B - c2_B) < low))
                    {
                        photo.SetPixel(x, y, newColor);
                        continue;
                    }
                    else
                    {
                        if (!edges.ContainsKey(x + "_" + y))
                        {
                            edges.Add(x + "_" + y, 0);
                        }
                        // The tail runs down the column for step − 1 pixels, stopping at the last
                        // row.
                        for (int i = y + 1; i < y + step && i < photo.Height; i++)
                        {
                            c = photo.GetPixel(x, i);
                            c_R = Convert.ToInt32(c.R);
                            c_G = Convert.ToInt32(c.G);
                            c_B = Convert.ToInt32(c.B);
                            if ((Math.Abs(c_R - c1_R) < low && Math.Abs(c_G - c1_G) < low && Math.Abs(c_B - c1_B) < low)
                                || (Math.Abs(c_R - c2_R) < low && Math.Abs(c_G - c2_G) < low && Math.Abs(c_B - c2_B) < low))
                            {
                                photo.SetPixel(x, i, newColor);
                                continue;
                            }
                            else
                            {
                                if (!edges.ContainsKey(x + "_" + i))
                                {
                                    edges.Add(x + "_" + i, 0);
                                }
                            }
                        }
                        break;
                    }
                }
            }

            // 遍历字典列表
            foreach (KeyValuePair<string, int> kvp in edges)
            {
                // Turns the "x_y" key back into coordinates. It relies on both parts being plain
                // integers written by the passes above.
                string[] cordinate = kvp.Key.Split('_');
                int x = int.Parse(cordinate[0]);
                int y = int.Parse(cordinate[1]);
                //向左处理
                if (x - 1 >= 0)
                {
                    // 取出颜色基色
                    Color c = photo.GetPixel(x - 1, y);
                    // The left neighbour is the starting colour. Blending happens only if that
                    // neighbour exactly equals newColor in R, G and B.
                    int c_R = Convert.ToInt32(c.R);
                    int c_G = Convert.ToInt32(c.G);
                    int c_B = Convert.ToInt32(c.B);
                    //观察是填入去底颜色
                    if (c_R == newColor.R && c_G == newColor.G && c_B == newColor.B)
                    {
                        // Blends up to four pixels, starting at the edge and moving right (away
                        // from the cleared side), stopping at the image border.
                        for (int pi = 0; pi < 4 && x + pi < photo.Width; pi++)
                        {
                            Color color = photo.GetPixel(x + pi, y);
                            int color_R = Convert.ToInt32(color.R);
                            int color_G = Convert.ToInt32(color.G);
                            int color_B = Convert.ToInt32(color.B);
                            // Each pixel becomes the integer midpoint of the previous colour and
                            // itself. With newColor 255 and a run of pixels at 55, the run becomes
                            // 155, 105, 80, 67, a fading ramp.
                            int p_R = (c_R - color_R) / 2 + color_R;
                            int p_G = (c_G - color_G) / 2 + color_G;
                            int p_B = (c_B - color_B) / 2 + color_B;
                            if (p_R < 0) { p_R = 0; }
                            if (p_G < 0) { p_G = 0; }
                            if (p_B < 0) { p_B = 0; }
                            if (p_R > 255) { p_R = 255; }
                            if (p_G > 255) { p_G = 255; }
                            if (p_B > 255) { p_B = 255; }
                            photo.SetPixel(x + pi, y, System.Drawing.Color.FromArgb(p_R, p_G, p_B));
                            // The blended value becomes the "previous colour" for the next pixel.
                            // This is what makes the ramp cascade instead of halving every pixel
                            // toward white.
                            c_R = p_R;
                            c_G = p_G;
                            c_B = p_B;
                        }
                    }
                }
                //向右处理
                if (x + 1 < photo.Width)
                {
                    // 取出颜色基色
                    Color c = photo.GetPixel(x + 1, y);
                    int c_R = Convert.ToInt32(c.R);
                    int c_G = Convert.ToInt32(c.G);
                    int c_B = Convert.ToInt32(c.B);
                    //观察是填入去底颜色
                    if (c_R == newColor.R && c_G == newColor.G && c_B == newColor.B)
                    {
                        // Mirror case: the right neighbour is the fill colour, so the blend walks
                        // left from the edge for up to four pixels.
                        for (int pi = 0; pi < 4 && x - pi >= 0; pi++)
                        {
                            Color color = photo.GetPixel(x - pi, y);
                            int color_R = Convert.ToInt32(color.R);
                            int color_G = Convert.ToInt32(color.G);
                            int color_B = Convert.ToInt32(color.B);
                            int p_R = (c_R - color_R) / 2 + color_R;
                            int p_G = (c_G - color_G) / 2 + color_G;
                            int p_B = (c_B - color_B) / 2 + color_B;
                            if (p_R < 0) { p_R = 0; }
                            if (p_G < 0) { p_G = 0; }
                            if (p_B < 0) { p_B = 0; }
                            if (p_R > 255) { p_R = 255; }
                            if (p_G > 255) { p_G = 255; }
                            if (p_B > 255) { p_B = 255; }
                            photo.SetPixel(x - pi, y, System.Drawing.Color.FromArgb(p_R, p_G, p_B));
                            c_R = p_R;
                            c_G = p_G;
                            c_B = p_B;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 图片亮度
        /// </summary>
        /// <param name="r">红色的的最大最小值是-254--254</param>
        /// <param name="g">红色的的最大最小值是-254--254</param>
        /// <param name="b">红色的的最大最小值是-254--254</param>0=黑色，1＝255＝白色
        /// <param name="contrast">对比度10－20</param>
        /// <param name="value">亮度 -100--100</param>
        /// <param name="center">中间值0－255</param>
        public void PhotoAdjust(int r, int g, int b, int line, int contrast, int value, int center, Bitmap photo, Color noOperColor, ProgressBar pbar, ToolStripProgressBar tpbar)
        {
            // Contrast values from −2 to 2 are snapped away from zero: −1 becomes −2, and 0, 1 or
            // 2 become 2. So the factor contrast/10 is never between −0.2 and 0.2.
            if (contrast >= -2 && contrast < 0) contrast = -2;
            if (contrast >= 0 && contrast <= 2) contrast = 2;
            //按对比度10－20调整亮度
            int n1 = (int)(line - 127 * ((double)contrast / 10 - 1));
            // All three offsets share one formula, line − 127·(contrast/10 − 1), which keeps 127
            // roughly fixed when line is 0. With contrast 15, the offset is (int)(−63.5) = −63.
            int n2 = (int)(line - 127 * ((double)contrast / 10 - 1));
            int n3 = (int)(line - 127 * ((double)contrast / 10 - 1));
            for (int x = 0; x < photo.Width; x++)
            {
                if (pbar != null || tpbar != null)
                {
                    int pro = (int)(((double)(x + 1) / (double)photo.Width) * 100);
                    if (pro > 100) { pro = 100; }
                    if (pbar != null) { pbar.Value = pro; }
                    if (tpbar != null) { tpbar.Value = pro; }
                    Application.DoEvents();//使操作系统处理其他任务 
                }
                for (int y = 0; y < photo.Height; y++)
                {
                    Color color = photo.GetPixel(x, y);
                    // Pixels whose RGB equals noOperColor are skipped, and alpha is ignored in the
                    // comparison. Passing Color.Transparent turns the skip off.
                    if (noOperColor != Color.Transparent && color.R == noOperColor.R && color.G == noOperColor.G && color.B == noOperColor.B) continue;
                    // The channel offset goes through Math.Abs, so a sum below zero comes back
                    // positive rather than clamping. For example, 30 + (−50) gives 20.
                    int c_R = System.Math.Abs(Convert.ToInt32(color.R) + r);
                    int c_G = System.Math.Abs(Convert.ToInt32(color.G) + g);
                    int c_B = System.Math.Abs(Convert.ToInt32(color.B) + b);
                    if (c_R > 255) c_R = 255;
                    if (c_R < 0) c_R = 0;
                    if (c_G > 255) c_G = 255;
                    if (c_G < 0) c_G = 0;
                    if (c_B > 255) c_B = 255;
                    if (c_B < 0) c_B = 0;

                    //对比度操作
                    if (line != 0 || contrast!=10)
                    {
                        c_R = (int)(c_R * ((double)contrast / 10) + n1);
                        c_G = (int)(c_G * ((double)contrast / 10) + n2);
                        c_B = (int)(c_B * ((double)contrast / 10) + n3);
                        if (c_R > 255) c_R = 255;
                        if (c_R < 0) c_R = 0;
                        if (c_G > 255) c_G = 255;
                        if (c_G < 0) c_G = 0;
                        if (c_B > 255) c_B = 255;
                        if (c_B < 0) c_B = 0;
                    }
                    //对比度操作--end

                    //亮度操作
                    bool isExcute = false;
                    // The brightness step runs only for a nonzero value and a center from 0 to
                    // 254. A positive value affects pixels with any channel below center, and a
                    // negative value affects pixels with any channel above it.
                    if (value != 0 && center >= 0 && center < 255)
                    {
                        if (value >0)
                        {
                            if (c_R < center || c_G < center || c_B < center)
                            {
                                isExcute = true;
                            }
                        }
                        if (value <0)
                        {
                            if (c_R > center || c_G > center || c_B > center)
                            {
                                isExcute = true;
                            }
                        }
                        if (isExcute)
                        {
                            // Subtracts value from all three channels, again through Math.Abs.
                            // With value 30, the pixel (100, 200, 50) becomes (70, 170, 20), and
                            // with value −30 every channel rises by 30, capped at 255.
                            c_R = System.Math.Abs(c_R - value);
                            c_G = System.Math.Abs(c_G - value);
                            c_B = System.Math.Abs(c_B - value);
                            if (c_R > 255) c_R = 255;
                            if (c_R < 0) c_R = 0;
                            if (c_G > 255) c_G = 255;
                            if (c_G < 0) c_G = 0;
                            if (c_B > 255) c_B = 255;
                            if (c_B < 0) c_B = 0;
                        }
                    }

                    // Every pixel not skipped is written back with FromArgb(r, g, b), so its alpha
                    // becomes fully opaque.
                    photo.SetPixel(x, y, System.Drawing.Color.FromArgb(c_R, c_G, c_B));
                }
            }
        }

        /// <summary>
        /// Runs the brightness step of PhotoAdjust on its own. Pixels that are not selected keep
        /// their original colour, including alpha.
        /// </summary>
        public void PhotoLadder(int value, int center, Bitmap photo, ProgressBar pbar, ToolStripProgressBar tpbar)
        {
            // Returns at once without touching the bitmap or the progress bars when value is 0 or
            // center falls outside 0–254.
            if (value == 0 || center < 0 || center >= 255) return;
            for (int x = 0; x < photo.Width; x++)
            {
                if (pbar != null || tpbar != null)
                {
                    int pro = (int)(((double)(x + 1) / (double)photo.Width) * 100);
                    if (pro > 100) { pro = 100; }
                    if (pbar != null) { pbar.Value = pro; }
                    if (tpbar != null) { tpbar.Value = pro; }
                    Application.DoEvents();//使操作系统处理其他任务 
                }
                for (int y = 0; y < photo.Height; y++)
                {
                    Color color = photo.GetPixel(x, y);
                    bool isExcute = false;
                    // The tests compare raw byte channels against center, so a pixel is selected
                    // as soon as any one channel crosses it.
                    if (value > 0)
                    {
                        if (color.R < center || color.G < center || color.B < center)
                        {
                            isExcute = true;
                        }
                    }
                    if (value < 0)
                    {
                        if (color.R > center || color.G > center || color.B > center)
                        {
                            isExcute = true;
                        }
                    }
                    
                    if (isExcute)
                    {
                        // The same Abs-based subtraction as PhotoAdjust. With value −40, a channel
                        // of 230 becomes 270 and is capped at 255.
                        int c_R = System.Math.Abs(Convert.ToInt32(color.R) - value);
                        int c_G = System.Math.Abs(Convert.ToInt32(color.G) - value);
                        int c_B = System.Math.Abs(Convert.ToInt32(color.B) - value);
                        if (c_R > 255) c_R = 255;
                        if (c_R < 0) c_R = 0;
                        if (c_G > 255) c_G = 255;
                        if (c_G < 0) c_G = 0;
                        if (c_B > 255) c_B = 255;
                        if (c_B < 0) c_B = 0;
                        photo.SetPixel(x, y, System.Drawing.Color.FromArgb(c_R, c_G, c_B));
                    }
                }
            }
        }

        /// <summary>
        /// 图片对比度
        /// </summary>
        /// <param name="line">亮度</param>
        /// <param name="contrast">对比度：10－20</param>
        /// <param name="photo">被操作的图片</param>
        public void LineContrast(int line, int contrast, Bitmap photo, Color noOperColor, ProgressBar pbar, ToolStripProgressBar tpbar)
        {
            // Same snapping as PhotoAdjust: contrast from −2 to 2 never yields a factor between
            // −0.2 and 0.2, and −2 inverts the channels.
            if (contrast >= -2 && contrast < 0) contrast = -2;
            if (contrast >= 0 && contrast <= 2) contrast = 2;
            //按对比度10－20调整亮度
            int n1 = (int)(line - 127 * ((double)contrast / 10 - 1));
            int n2 = (int)(line - 127 * ((double)contrast / 10 - 1));
            int n3 = (int)(line - 127 * ((double)contrast / 10 - 1));
            for (int x = 0; x < photo.Width; x++)
            {
                if (pbar != null || tpbar != null)
                {
                    int pro = (int)(((double)(x + 1) / (double)photo.Width) * 100);
                    if (pro > 100) { pro = 100; }
                    if (pbar != null) { pbar.Value = pro; }
                    if (tpbar != null) { tpbar.Value = pro; }
                    Application.DoEvents();//使操作系统处理其他任务 
                }
                for (int y = 0; y < photo.Height; y++)
                {
                    Color color = photo.GetPixel(x, y);
                    // The noOperColor skip works as in PhotoAdjust: RGB only, and disabled by
                    // Color.Transparent.
                    if (noOperColor != Color.Transparent && color.R == noOperColor.R && color.G == noOperColor.G && color.B == noOperColor.B) continue;
                    // Each new channel is the old value times contrast/10 plus the shared offset,
                    // truncated toward zero, then capped to 0–255.
                    int new_R = (int)(color.R * ((double)contrast / 10) + n1);
                    int new_G = (int)(color.G * ((double)contrast / 10) + n2);
                    int new_B = (int)(color.B * ((double)contrast / 10) + n3);
                    if (new_R > 255) new_R = 255;
                    if (new_R < 0) new_R = 0;
                    if (new_G > 255) new_G = 255;
                    if (new_G < 0) new_G = 0;
                    if (new_B > 255) new_B = 255;
                    if (new_B < 0) new_B = 0;
                    photo.SetPixel(x, y, System.Drawing.Color.FromArgb(new_R, new_G, new_B));
                }
            }
        }

        /// <summary>
        /// 图片调色
        /// </summary>
        /// <param name="r">红色的的最大最小值是-254--254</param>
        /// <param name="g">红色的的最大最小值是-254--254</param>
        /// <param name="b">红色的的最大最小值是-254--254</param>
        /// <param name="photo">被操作的图片</param>
        public void PhotoColor(int r, int g, int b, Bitmap photo, Color noOperColor, ProgressBar pbar, ToolStripProgressBar tpbar)
        {
            // Adds the signed offsets r, g and b to each channel with no contrast or brightness
            // step, but uses the same noOperColor skip and progress reporting.
            for (int x = 0; x < photo.Width; x++)
            {
                if (pbar != null || tpbar != null)
                {
                    int pro = (int)(((double)(x + 1) / (double)photo.Width) * 100);
                    if (pro > 100) { pro = 100; }
                    if (pbar != null) { pbar.Value = pro; }
                    if (tpbar != null) { tpbar.Value = pro; }
                    Application.DoEvents();//使操作系统处理其他任务 
                }
                for (int y = 0; y < photo.Height; y++)
                {
                    Color color = photo.GetPixel(x, y);
                    if (noOperColor != Color.Transparent && color.R == noOperColor.R && color.G == noOperColor.G && color.B == noOperColor.B) continue;
                    // Math.Abs folds negative sums back up, so −60 on a channel of 20 gives 40,
                    // not 0. Sums above 255 are capped.
                    int new_R = System.Math.Abs(Convert.ToInt32(color.R) + r);
                    int new_G = System.Math.Abs(Convert.ToInt32(color.G) + g);
                    int new_B = System.Math.Abs(Convert.ToInt32(color.B) + b);
                    if (new_R > 255) new_R = 255;
                    if (new_R < 0) new_R = 0;
                    if (new_G > 255) new_G = 255;
                    if (new_G < 0) new_G = 0;
                    if (new_B > 255) new_B = 255;
                    if (new_B < 0) new_B = 0;
                    photo.SetPixel(x, y, System.Drawing.Color.FromArgb(new_R, new_G, new_B));
                }
            }
        }
        //获取点的LAB值
        public void GetAreaLAB(double[] LAB, List<System.Drawing.Point[]> points, Bitmap thePhoto)
        {
            // Each pair of points is a rectangle. Its mean Lab is added into LAB, and LAB is then
            // divided by the number of rectangles used. Because the sums add onto whatever LAB
            // already holds, a caller wanting a plain average passes a zeroed array.
            int count = 0; 
            foreach (System.Drawing.Point[] ps in points)
            {
                if (ps != null && ps.Length == 2)
                {
                    double[] LAB1 = new double[3]; 
                    GetAreaLAB(LAB1, ps[0].X, ps[0].Y, ps[1].X, ps[1].Y, thePhoto);
                    // A rectangle counts only if all three of its averaged components are nonzero.
                    // Entries that are null or do not hold exactly two points are skipped.
                    if (LAB1[0] != 0 && LAB1[1] != 0 && LAB1[2] != 0)
                    {
                        LAB[0] += LAB1[0];
                        LAB[1] += LAB1[1];
                        LAB[2] += LAB1[2];
                        count++;
                    }
                }

            }
            // If no rectangle counted, LAB keeps its incoming contents unchanged.
            if (count > 0)
            {
                LAB[0] = LAB[0] / count;
                LAB[1] = LAB[1] / count;
                LAB[2] = LAB[2] / count;
            }
        }

        public void GetAreaLAB(double[] LAB, int x1, int y1,int x2,int y2, Bitmap thePhoto)
        {
            // Scans columns x1 to x2 − 1 and rows y1 to y2 − 1. If x2 ≤ x1 or y2 ≤ y1, nothing is
            // read and LAB is left as it was.
            int count = 0;
            double[] LAB1 = new double[3];
            for (int x = x1; x < x2; x++)
            {
                for (int y = y1; y < y2; y++)
                {
                    double[] RGB = new double[3];
                    Color color = thePhoto.GetPixel(x, y);
                    RGB[0] = Convert.ToDouble(color.R);
                    RGB[1] = Convert.ToDouble(color.G);
                    RGB[2] = Convert.ToDouble(color.B);
                    RGBtoLAB_CIE(RGB, LAB1);
                    // LAB1 is rewritten for each pixel by RGBtoLAB_CIE. A pixel is included only
                    // if L, a and b are all nonzero, and the running sums again start from LAB's
                    // existing contents.
                    if (LAB1[0] != 0 && LAB1[1] != 0 && LAB1[2] != 0)
                    {
                        LAB[0] += LAB1[0];
                        LAB[1] += LAB1[1];
                        LAB[2] += LAB1[2];
                        count++;
                    }
                }
            }
            if (count > 0)
            {
                LAB[0] = LAB[0] / count;
                LAB[1] = LAB[1] / count;
                LAB[2] = LAB[2] / count;
            }
        }
        /// <summary>
        /// 单个颜色RGB到LAB
        /// </summary>
        /// <param name="RGB"></param>
        /// <param name="LAB"></param>
        public void RGBtoLAB_1(double[] RGB, double[] LAB)
        {
            // Feeds the 0–255 channels straight into the matrix, without the sRGB linearising step
            // used by RGBtoLAB_CIE, so its results differ from that method's.
            double var_X = 0.412453 * RGB[0] + 0.35758 * RGB[1] + 0.180423 * RGB[2];
            double var_Y = 0.212671 * RGB[0] + 0.71516 * RGB[1] + 0.072169 * RGB[2];
            double var_Z = 0.019334 * RGB[0] + 0.119193 * RGB[1] + 0.950227 * RGB[2];

            //反光体
            var_X = var_X / 242.36628;
            var_Y = var_Y / 255;
            var_Z = var_Z / 277.63227;
            double L;
            double var_Fx, var_Fy, var_Fz;
            if ((var_Y > 0.008856))
            {
                var_Fy = System.Math.Pow(var_Y, 1.0 / 3.0);
                L = 116 * (var_Fy) - 16;
                // The 0.5 is added without rounding, so only a later truncating cast rounds. White
                // (255, 255, 255) gives var_Y = 1 and so L = 100 + 0.5 = 100.5.
                LAB[0] = L + 0.5;//取整操作都加上0.5
            }
            else
            {
                var_Fy = 7.787 * (var_Y) + 16.0 / 116;
                L = 903.3 * var_Y; LAB[0] = L + 0.5;
            }

            if (var_X > 0.008856)
                var_Fx = System.Math.Pow(var_X, 1.0 / 3.0);
            else
                var_Fx = 7.787 * (var_X) + 16.0 / 116;


            if (var_Z > 0.008856)
                var_Fz = System.Math.Pow(var_Z, 1.0 / 3.0);
            else
                var_Fz = 7.787 * (var_Z) + 16.0 / 116;

            // The a and b values carry the same +0.5 offset as L.
            LAB[1] = 500 * (var_Fx - var_Fy) + 0.5;
            LAB[2] = 200 * (var_Fy - var_Fz) + 0.5;

        }
        /// <summary>
        /// 目前使用该方法，CIE公式对应的
        /// </summary>
        /// <param name="color"></param>
        /// <param name="LAB"></param>
        public void RGBtoLAB_CIE(Color color, double[] LAB)
        {
            // Copies the Color's bytes into a 0–255 array and uses the array overload. Alpha plays
            // no part.
            double[] RGB = new double[3];
            RGB[0] = color.R; RGB[1] = color.G; RGB[2] = color.B;
            RGBtoLAB_CIE(RGB,LAB);
        }
        public void RGBtoLAB_CIE(double[] RGB, double[] LAB)
        {
            // The input channels are expected in the range 0–255. Each is scaled to 0–1 and then
            // linearised with the sRGB curve: the power branch above 0.04045, the linear branch at
            // or below it.
            double R = RGB[0] / 255,
            G = RGB[1] / 255,
            B = RGB[2] / 255;

            if (R > 0.04045)
                R = System.Math.Pow(((R + 0.055) / 1.055), 2.4);
            else
                R = R / 12.92;

            if (G > 0.04045)
                G = System.Math.Pow(((G + 0.055) / 1.055), 2.4);
            else
                G = G / 12.92;

            if (B > 0.04045)
                B = System.Math.Pow(((B + 0.055) / 1.055), 2.4);
            else
                B = B / 12.92;

            // Scaling to 0–100 puts X, Y and Z on the same scale as the divisors below.
            R = R * 100.0;
            G = G * 100.0;
            B = B * 100.0;

            double X = R * 0.4124 + G * 0.3576 + B * 0.1805;
            double Y = R * 0.2126 + G * 0.7152 + B * 0.0722;
            double Z = R * 0.0193 + G * 0.1192 + B * 0.9505;

            // The divisors are the reference white. White input gives X ≈ 95.05, Y = 100, Z ≈
            // 108.9, so all three ratios come out close to 1.
            double refX = X / 95.047;
            double refY = Y / 100.0;
            double refZ = Z / 108.883;

            double fX, fY, fZ;
            // The low branch is the linear segment 7.787·t + 16/116, so black gives L = 0.
            if (refX > 0.008856)
                fX = System.Math.Pow(refX, 1.0 / 3.0);
            else
                fX = 7.787 * refX + 16.0 / 116.0;

            if (refY > 0.008856)
                fY = System.Math.Pow(refY, 1.0 / 3.0);
            else
                fY = 7.787 * refY + 16.0 / 116.0;

            if (refZ > 0.008856)
                fZ = System.Math.Pow(refZ, 1.0 / 3.0);
            else
                fZ = 7.787 * refZ + 16.0 / 116.0;


            // Example: mid grey (128, 128, 128) linearises to about 0.216, so refY ≈ 0.216, fY ≈
            // 0.6, and L ≈ 116 × 0.6 − 16 ≈ 53.6. White gives L = 100 with a and b close to 0.
            LAB[0] = 116.0 * fY - 16.0;
            LAB[1] = 500.0 * (fX - fY);
            LAB[2] = 200.0 * (fY - fZ);
        }
        // 根据RGB相对于XYZ空间亨特Lab（www.easyrgb.com 用C#实现）
        public void RGBtoLAB_hunter(double[] RGB, double[] LAB)
        {
            // Uses the same linearising and XYZ steps as RGBtoLAB_CIE, but then applies
            // square-root Hunter formulas instead of cube roots.
            double R = RGB[0] / 255,
            G = RGB[1] / 255,
            B = RGB[2] / 255;

            if (R > 0.04045)
                R = System.Math.Pow(((R + 0.055) / 1.055), 2.4);
            else
                R = R / 12.92;

            if (G > 0.04045)
                G = System.Math.Pow(((G + 0.055) / 1.055), 2.4);
            else
                G = G / 12.92;

            if (B > 0.04045)
                B = System.Math.Pow(((B + 0.055) / 1.055), 2.4);
            else
                B = B / 12.92;

            R = R * 100.0;
            G = G * 100.0;
            B = B * 100.0;

            double X = R * 0.4124 + G * 0.3576 + B * 0.1805;
            double Y = R * 0.2126 + G * 0.7152 + B * 0.0722;
            double Z = R * 0.0193 + G * 0.1192 + B * 0.9505;

            // Hunter L is 10·√Y, so white with Y = 100 gives L = 100. The a and b values divide by
            // √Y.
            LAB[0] = 10.0 * System.Math.Sqrt((Y));
            LAB[1] = 17.5 * ((1.02 * X - Y) / System.Math.Sqrt(Y));
            LAB[2] = 7 * ((Y - 0.847 * Z) / System.Math.Sqrt(Y));
        }
        /// <summary>
        /// LAB 转换成RGB （）
        /// </summary>
        /// <param name="LAB"></param>
        /// <param name="RGB"></param>

        public void LABtoRGB(double[] LAB, double[] RGB)//Lab颜色空间转换为RGB
        {
            // The input is Lab scaled to bytes: L from 0–255 is divided by 2.55, and a and b are
            // stored offset by 128, so 128 means zero.
            double var_L = LAB[0];
            double var_a = LAB[1];
            double var_b = LAB[2];
            // Example: L = 255 with a = b = 128 becomes L = 100, a = 0, b = 0.
            var_L /= 2.55;
            var_a -= 128;
            var_b -= 128;

            // The inverse uses only the cube and has no linear branch for dark values. X, Y and Z
            // stay relative to 1, with no reference-white factors.
            double var_Fy = (var_L + 16) / 116;
            double var_X = System.Math.Pow(var_Fy + var_a / 500, 3);
            double var_Y = System.Math.Pow(var_Fy, 3);
            double var_Z = System.Math.Pow(var_Fy - var_b / 200, 3);


            // These constants form the matrix from XYZ back to linear RGB. For X = Y = Z = 1, the
            // rows sum to about 1.0003, 0.99997 and 0.9995.
            double var_R = 3.079978 * var_X - 1.53715 * var_Y - 0.542555 * var_Z;
            double var_G = -0.921248 * var_X + 1.875992 * var_Y + 0.045225 * var_Z;
            double var_B = 0.052891 * var_X - 0.204043 * var_Y + 1.150671 * var_Z;

            // Applies the sRGB gamma curve, with exponent 0.41667 ≈ 1/2.4, above a small threshold
            // and a linear factor of 12.92 below it.
            if (var_R > 0.00304)
                var_R = 1.055 * (System.Math.Pow(var_R, 0.41667)) - 0.055;
            else
                var_R = 12.92 * var_R;

            if (var_G > 0.00304)
                var_G = 1.055 * (System.Math.Pow(var_G, 0.41667)) - 0.055;
            else
                var_G = 12.92 * var_G;

            if (var_B > 0.00304)
                var_B = 1.055 * (System.Math.Pow(var_B, 0.41667)) - 0.055;
            else
                var_B = 12.92 * var_B;

            // Nothing is clamped or rounded, so results can be fractional or fall outside 0–255.
            // The white example above gives roughly 255.03, 255.0 and 254.9.
            var_R *= 255;
            var_G *= 255;
            var_B *= 255;

            RGB[0] = var_R;
            RGB[1] = var_G;
            RGB[2] = var_B;
        }
        #endregion

        #region 曲线
        /// <summary>
        /// 图片处理
        /// </summary>
        /// <param name="arr_rgb"></param>
        /// <param name="arr_x"></param>
        /// <param name="img"></param>
        public void Curve(ArrayList[] arr_rgb, ArrayList[] arr_x, Bitmap img)
        {
            // Public entry point. It passes everything straight to pCurve, which edits img in
            // place.
            pCurve(arr_rgb, arr_x, img);
        }
        /// <summary>
        /// 根据像素点获得，灰度图，设置
        /// </summary>
        /// <param name="arr_rgb"></param>
        /// <param name="arr_x"></param>
        /// <param name="img"></param>
        private void pCurve(ArrayList[] arr_rgb, ArrayList[] arr_x, Bitmap img)
        {
            // Index k of both arrays is one curve: 0 is grey, 1 is red, 2 is green and 3 is blue.
            // arr_x[k] holds input levels, and arr_rgb[k] holds the Point at the same position.
            for (int i = 0; i < img.Width; i++)
            {
                for (int j = 0; j < img.Height; j++)
                {
                    Color c = img.GetPixel(i, j);
                    // Grey uses luma weights with truncation. For example, (200, 100, 50) gives
                    // 59.8 + 58.7 + 5.7 = 124.2, which becomes 124.
                    int gray = (int)((Convert.ToDouble(c.R) * 0.299 + Convert.ToDouble(c.G) * 0.587 + Convert.ToDouble(c.B) * 0.114));
                    int R = Convert.ToInt32(c.R);
                    int G = Convert.ToInt32(c.G);
                    int B = Convert.ToInt32(c.B);
                    int n1 = -1;
                    int n2 = -1;
                    int n3 = -1;
                    int n4 = -1;
                    // A curve with exactly 256 entries is skipped, and levels 0 and 255 are never
                    // looked up. IndexOf matches by Equals, so only boxed int entries equal to the
                    // level are found.
                    if (arr_x[0].Count != 256 && gray > 0 && gray < 255)
                        n1 = arr_x[0].IndexOf(gray);
                    if (arr_x[1].Count != 256 && R > 0 && R < 255)
                        n2 = arr_x[1].IndexOf(R);
                    if (arr_x[2].Count != 256 && G > 0 && G < 255)
                        n3 = arr_x[2].IndexOf(G);
                    if (arr_x[3].Count != 256 && B > 0 && B < 255)
                        n4 = arr_x[3].IndexOf(B);

                    int c1 = Convert.ToInt32(c.R);
                    int c2 = Convert.ToInt32(c.G);
                    int c3 = Convert.ToInt32(c.B);
                    if (n1 >= 0)
                    {
                        Point pt = (Point)arr_rgb[0][n1];
                        // The shift is 255 − Y − X of the matching Point. A point (100, 120) gives
                        // 255 − 120 − 100 = +35.
                        int value = 255 - pt.Y - pt.X;

                        // The grey curve shifts all three channels by the same amount. Each colour
                        // curve then adds its own shift to just its channel, so shifts add up, and
                        // the result is capped to 0–255 below.
                        c1 += value;
                        c2 += value;
                        c3 += value;

                    }

                    if (n2 >= 0)
                    {
                        Point pt = (Point)arr_rgb[1][n2];
                        int value = 255 - pt.Y - pt.X;

                        c1 += value;

                    }

                    if (n3 >= 0)
                    {
                        Point pt = (Point)arr_rgb[2][n3];
                        int value = 255 - pt.Y - pt.X;

                        c2 += value;

                    }

                    if (n4 >= 0)
                    {
                        Point pt = (Point)arr_rgb[3][n4];
                        int value = 255 - pt.Y - pt.X;

                        c3 += value;

                    }


                    // Caps the summed shifts. A red of 240 with +35 from grey and +10 from the red
                    // curve would be 285, which becomes 255.
                    if (c1 > 255) c1 = 255;
                    if (c1 < 0) c1 = 0;
                    if (c2 > 255) c2 = 255;
                    if (c2 < 0) c2 = 0;
                    if (c3 > 255) c3 = 255;
                    if (c3 < 0) c3 = 0;

                    img.SetPixel(i, j, Color.FromArgb(c1, c2, c3));
                }
            }

        }
        /// <summary>
        /// 图像旋转函数(五行代码，精华，瞬间旋转)
        /// </summary>
        /// <param name="bmp">原始图像</param>
        /// <param name="angle">旋转角度(0――360) 顺时针方向</param>
        /// <param name="bkColor">填充色</param>
        /// <returns>旋转后的图像</returns>
        public Bitmap KiRotate(Bitmap bmp, float angle, Color bkColor)
        {
            // Rotates clockwise by angle and returns a new bitmap sized to the rotated bounds.
            // Areas outside the image are filled with bkColor. The caller disposes both bitmaps.
            Bitmap dstBmp = null;
            int w = bmp.Width, h = bmp.Height;
            PixelFormat pf;
            // A Transparent fill forces 32bpp ARGB so the corners can stay see-through. Otherwise
            // the source format is kept, and Graphics.FromImage throws if that format is indexed.
            if (bkColor == Color.Transparent)
                pf = PixelFormat.Format32bppArgb;
            else
                pf = bmp.PixelFormat;
            // The source is first copied onto a same-size canvas cleared to bkColor. This gives
            // transparent or missing source pixels the fill colour before rotating.
            using (Bitmap tmpBmp = new Bitmap(w, h, pf))
            using (Graphics g = Graphics.FromImage(tmpBmp))
            {
                g.Clear(bkColor);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // DrawImageUnscaled draws at the image's own resolution-based size. If the source
                // DPI differs from the screen, it may not fill exactly w × h.
                g.DrawImageUnscaled(bmp, 0, 0);

                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                path.AddRectangle(new RectangleF(0f, 0f, w, h));
                System.Drawing.Drawing2D.Matrix mtrx = new System.Drawing.Drawing2D.Matrix();
                mtrx.Rotate(angle);
                // The bounding box of the rotated w × h rectangle sets the output size. For a 100
                // × 50 image at 90°, the box is about 50 × 100 starting near X = −50, and the
                // width and height are truncated to whole pixels.
                RectangleF rct = path.GetBounds(mtrx);
                path.Dispose();
                mtrx.Dispose();

                // The destination is cleared to bkColor before drawing.
                dstBmp = new Bitmap((int)rct.Width, (int)rct.Height, pf);
                using (Graphics g2 = Graphics.FromImage(dstBmp))
                {
                    g2.Clear(bkColor);
                    g2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    // The translation is applied after the rotation, moving the box's top-left
                    // corner (rct.X, rct.Y) to the origin. The extra −0.2 shifts the drawing by a
                    // fraction of a pixel.
                    g2.TranslateTransform(-rct.X - 0.2f, -rct.Y - 0.2f);
                    g2.RotateTransform(angle);
                    g2.DrawImageUnscaled(tmpBmp, 0, 0);
                }
            }
            // dstBmp is the only object that outlives the method. The temporary canvas and
            // Graphics objects are disposed by the using blocks.
            return dstBmp;
        }

        /// <summary>
        /// 把实体位图放在画布中间，以防裁剪
        /// </summary>
        /// <param name="bitmap">实体位图</param>
        /// <param name="angle">旋转角度</param>
        /// <returns></returns>
        public Bitmap RotateImage(Bitmap bitmap, int angle)
        {
            // In C#, % keeps the sign, so −90 stays −90. Then 360 − angle below becomes 450, which
            // draws the same as 90.
            angle = angle % 360;
            //弧度
            double radian = angle * Math.PI / 180.0;
            double cos = Math.Cos(radian);
            double sin = Math.Sin(radian);
            //原图的宽和高
            int w = bitmap.Width;
            int h = bitmap.Height;
            //目标位图
            int W = (int)(Math.Max(Math.Abs(w * cos - h * sin), Math.Abs(w * cos + h * sin)));
            int H = (int)(Math.Max(Math.Abs(w * sin - h * cos), Math.Abs(w * sin + h * cos)));
            Bitmap dsImage = new Bitmap(W, H);

            Graphics g = Graphics.FromImage(dsImage);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Centres the unrotated image on the canvas. When the canvas is narrower than the
            // image, the offset goes negative: at 90° the rectangle starts at (−25, 25), and its
            // centre (25, 50) is the canvas centre.
            Point point = new Point((W - w) / 2, (H - h) / 2);
            Rectangle rectangle = new Rectangle(point.X, point.Y, w, h);
            Point center = new Point(rectangle.X + rectangle.Width / 2, rectangle.Y + rectangle.Height / 2);
            // Moving to the centre, rotating, and moving back turns the drawing about the image
            // centre. RotateTransform(360 − angle) turns by −angle, the opposite direction to
            // KiRotate.
            g.TranslateTransform(center.X, center.Y);
            g.RotateTransform(360 - angle);
            g.TranslateTransform(-center.X, -center.Y);
            g.DrawImage(bitmap, rectangle);
            //重至绘图的所有变换
            g.ResetTransform();
            g.Save();
            g.Dispose();

            // The new bitmap uses the default 32bpp ARGB format, so uncovered corners stay
            // transparent. The input bitmap is not disposed.
            return dsImage;
        }
        #endregion
    }
}
