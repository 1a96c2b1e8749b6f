using System;

namespace ObleVel
{
    class GraphViewCls
    {
        // Pixel positions of the data start (xs,ys) and data end (xe,ye) corners.
        private double s_PosXs;
        private double s_PosYs;
        private double s_PosXe;
        private double s_PosYe;
        // Data range: x from s_DatXs to s_DatXe, y from s_DatYs to s_DatYe.
        private double s_DatXs;
        private double s_DatYs;
        private double s_DatXe;
        private double s_DatYe;
        // Pixel point of the last Get_XyDot/Get_XyLine, the start of the next line.
        private double s_LastX = 0;
        private double s_LastY = 0;

        public GraphViewCls()
        {
            Init_XyPos(0, 0, 0, 0);
            Init_XyData(0, 0, 0, 0);
        }

        public void Init_XyPos(double xs, double ys, double xe, double ye)
        {
            // Callers pass bottom-left then top-right, so y data grows upward on the screen.
            s_PosXs = xs;
            s_PosYs = ys;
            s_PosXe = xe;
            s_PosYe = ye;
        }

        public void Init_XyData(double xs, double ys, double xe, double ye)
        {
            s_DatXs = xs;
            s_DatYs = ys;
            s_DatXe = xe;
            s_DatYe = ye;
        }

        public void Get_AreaPos(out double x0, out double y0, out double x1, out double y1)
        {
            // Returned as upper-left (x0,y0) and lower-right (x1,y1) in screen coordinates.
            x0 = Math.Min(s_PosXs, s_PosXe);
            y0 = Math.Min(s_PosYs, s_PosYe);
            x1 = Math.Max(s_PosXs, s_PosXe);
            y1 = Math.Max(s_PosYs, s_PosYe);
        }

        public void Get_XyData(out double xs, out double ys, out double xe, out double ye)
        {
            xs = s_DatXs;
            ys = s_DatYs;
            xe = s_DatXe;
            ye = s_DatYe;
        }

        public void Get_XyDot(double x, double y, out double xp, out double yp)
        {
            Calc_XyPos(x, y, out xp, out yp);
            s_LastX = xp;
            s_LastY = yp;
        }

        public void Get_XyLine(double x, double y, out double x1, out double y1, out double x2, out double y2)
        {
            // The line runs from the previous point to this one, which becomes the next start.
            x1 = s_LastX;
            y1 = s_LastY;
            Calc_XyPos(x, y, out x2, out y2);
            s_LastX = x2;
            s_LastY = y2;
        }

        private void Calc_XyPos(double x, double y, out double xp, out double yp)
        {
            double x0, y0, x1, y1;
            xp = s_PosXs + (x - s_DatXs) * (s_PosXe - s_PosXs) / (s_DatXe - s_DatXs);
            yp = s_PosYs + (y - s_DatYs) * (s_PosYe - s_PosYs) / (s_DatYe - s_DatYs);
            // The callers draw the points as they are, so values beyond the data range are held
            // on the edge of the area instead of running over the scale and labels.
            Get_AreaPos(out x0, out y0, out x1, out y1);
            if (xp < x0) { xp = x0; }
            if (x1 < xp) { xp = x1; }
            if (yp < y0) { yp = y0; }
            if (y1 < yp) { yp = y1; }
        }
    }
}
