/*
 * A line through a stored point with a given slope, used to measure how far another point lies
 * from it.
 */
using System;

namespace ObviLio {
    class Line {
        double slope;
        double x;
        double y;

        public Line(double x,double y,double slope) {
            this.slope = slope;
            this.x = x;
            this.y = y;
        }

        public double K {
            get {
                return y - slope * x;
            }
        }

        public double DistanceFromPoint(double x0,double y0) {
            double distance = 0.0;
            // Beyond a slope magnitude of 100000 the line is treated as vertical, and the signed
            // horizontal offset x - x0 is returned instead of a perpendicular distance.
            if (slope > 100000.0 || slope < -100000.0) {
                distance=x-x0;
                return distance;
            }
            double x1 = (x0 + slope * y0 - slope * K) / (Math.Pow(slope, 2) + 1);
            double y1 = slope * x1 + K;
            distance = Math.Sqrt(Math.Pow(x1 - x0, 2) + Math.Pow(y1 - y0, 2));
            return distance;
        }
    }
}
