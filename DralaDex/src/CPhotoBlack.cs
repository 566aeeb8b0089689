/*
 * Runs the YM_Photo curve operation on one bitmap as a unit of work and reports completion through
 * a shared counter. The constructor keeps references to arrays, a bitmap, a counter and a lock
 * object that the caller owns. PhotoBlack swallows any exception from Curve, then decrements
 * num[0] under lock_num either way.
 */
using System.Collections; //包含ArrayList  类的命名空间  

using System.Drawing;

using YM_PhotoOperation;

namespace DralaDex
{
    class CPhotoBlack
    {
        ArrayList[] points = null;
        ArrayList[] points_x = null;
        Bitmap bitmap = null;
        int[] num = null;
        object lock_num = null;


        public CPhotoBlack(ArrayList[] points, ArrayList[] points_x, Bitmap bitmap, int[] num, object lock_num)
        {
            this.points = points;
            this.points_x = points_x;
            this.bitmap = bitmap;
            this.num = num;
            this.lock_num = lock_num;
        }
        public void PhotoBlack()
        {
            YM_Photo p = null;

            try
            {
                p = new YM_Photo();
                p.Curve(points, points_x, bitmap);
            }
            catch
            {
            }
            finally
            {
                // The lock stops instances that share num from losing decrements when they finish
                // at the same time.
                lock (lock_num)
                {
                    num[0]--;
                }
            }
        }
    }
}
