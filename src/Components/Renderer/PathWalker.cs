/*
 * Moves a point along a polyline at constant speed. The constructor precomputes the arrival time
 * at each vertex, and GetPosition finds the segment that contains a given time and interpolates
 * within it, returning (-1, -1) outside the path's time span.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Orinoco.Components.Renderer
{
    public class PathWalker
    {
        private double Speed;
        private List<Point> Path;
        /// <summary>
        /// TimeLines[i] is the time at which vertex i is reached, starting at 0 and rising by
        /// segment length divided by Speed; e.g. (0,0), (30,40), (30,100) at speed 10 gives 0, 5,
        /// 11.
        /// </summary>
        private List<double> TimeLines = new List<double>();

        public PathWalker(List<Point> Path_p, double Speed_p)
        {
            this.Path = Path_p;
            this.Speed = Speed_p;
            this.InitializeTimelines();
        }

        private static double Dist(Point p1, Point p2)
        {
            double dist = Math.Sqrt((p1.X - p2.X) * (p1.X - p2.X) + (p1.Y - p2.Y) * (p1.Y - p2.Y));
            return dist;
        }

        private void InitializeTimelines()
        {
            double timeCount = 0;
            TimeLines.Add(timeCount);

            for (int i = 1; i < Path.Count; i++)
            {
                timeCount = timeCount + Dist(Path[i-1], Path[i]) / Speed;
                TimeLines.Add(timeCount);
            }
        }

        private int GetSegmentIndex(double time_p)
        {
            int count = 0;
            foreach (double itTimeLine in TimeLines)
            {
                if (time_p < itTimeLine)
                {
                    // Returns the index of the segment whose end time is the first to exceed
                    // time_p, so time 7 in the example gives segment 1. Times below 0, times at or
                    // past the last arrival, and paths with fewer than two points give -1. A
                    // zero-length segment is never chosen, because an earlier end time already
                    // matched.
                    return count - 1;
                }

                count++;
            }
            return -1;
        }

        public Point GetPosition(double time_p)
        {
            Point position = new Point(-1, -1);

            int index = GetSegmentIndex(time_p);

            if (index != -1)
            {
                Point v1 = Path[index];
                Point v2 = Path[index + 1];

                double deltaX = v2.X - v1.X;
                double deltaY = v2.Y - v1.Y;

                double deltaTime = time_p - TimeLines[index];

                // This is the fraction of the segment already covered; for time 7 on segment 1 it
                // is 2 / 6, moving 20 of 60 pixels down to (30, 60).
                double coefficent = deltaTime / (TimeLines[index + 1] - TimeLines[index]);

                double moveX = deltaX * coefficent;
                double moveY = deltaY * coefficent;

                // Adding 0.5 before flooring rounds offsets of either sign to the nearest pixel.
                position.X = v1.X + (int)Math.Floor(moveX + 0.5);
                position.Y = v1.Y + (int)Math.Floor(moveY + 0.5);
            }

            return position;
        }
    }
}
